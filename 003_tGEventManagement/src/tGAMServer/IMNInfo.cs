/*
 * Read-only view of one MN, returned by AM_IInfoManager.getMNInfo. Its four calls have the same
 * signatures as IDCInfo's getConfigs, getUuidDynDCs, getDefaultSystemPolicy and getDCProperties.
 */
namespace tGAMServer
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMServer/IMNInfo.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMServer/IMNInfo:1.0")]
	public interface IMNInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
		[FromIdlName("getConfigs")]
		long getConfigs(int lSessionID, [IdlSequence(0)] out tGCommon.SConfigPair[] seqConfigs);

		/// <summary>
		/// UUIDs are returned as a sequence of narrow strings, like IDCInfo.getUuidDynDCs.
		/// </summary>
		[FromIdlName("getUuidDynMNs")]
		long getUuidDynMNs(int lSessionID, [WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] uuidSeqDynMNs);

		[FromIdlName("getDefaultSystemPolicy")]
		long getDefaultSystemPolicy(int lSessionID, out int lPolicyID);

		[FromIdlName("getMNProperties")]
		long getMNProperties(int lSessionID, [IdlSequence(0)] out tGCommon.SConfigPair[] seqProps);
	}
}
