/*
 * Read-only view of one DC, reached through AM_IInfoManager.getDCInfo or IDataCollector.getDCInfo.
 * Every call takes lSessionID and returns data through out parameters. Configurations and methods
 * each have a has/get pair. The method-detail calls are keyed by an lMethodID.
 */
namespace tGAMServer
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMServer/IDCInfo.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMServer/IDCInfo:1.0")]
	public interface IDCInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
		[FromIdlName("getInfo")]
		long getInfo(int lSessionID, out DCRegistration.SDCInfo info);

		/// <summary>
		/// A cheap yes/no check, with getConfigs returning the full sequence.
		/// </summary>
		[FromIdlName("hasConfigurations")]
		long hasConfigurations(int lSessionID, out bool bIndicator);

		[FromIdlName("getConfigs")]
		long getConfigs(int lSessionID, [IdlSequence(0)] out tGCommon.SConfigPair[] seqConfigs);

		[FromIdlName("hasMethods")]
		long hasMethods(int lSessionID, out bool bIndicator);

		[FromIdlName("getMethods")]
		long getMethods(int lSessionID, [IdlSequence(0)] out DCRegistration.SDCMethodDef[] seqMethods);

		/// <summary>
		/// Unlike getMethods, this takes an lMethodID and returns a single definition.
		/// </summary>
		[FromIdlName("getMethod")]
		long getMethod(int lSessionID, int lMethodID, out DCRegistration.SDCMethodDef methodDef);

		[FromIdlName("getMethodErrorCodes")]
		long getMethodErrorCodes(int lSessionID, int lMethodID, [IdlSequence(0)] out tGCommon.SIdNamePair[] seqCodes);

		/// <summary>
		/// Needs both the method id and one error code, such as a code from getMethodErrorCodes;
		/// the description is a wide string.
		/// </summary>
		[FromIdlName("getMethodErrorDescription")]
		long getMethodErrorDescription(int lSessionID, int lMethodID, int lErrorCode, [StringValue()] [WideChar(true)] out string wstrErrorDesc);

		/// <summary>
		/// UUIDs come back as a sequence of narrow strings.
		/// </summary>
		[FromIdlName("getUuidDynDCs")]
		long getUuidDynDCs(int lSessionID, [WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] uuidSeqDynDCs);

		/// <summary>
		/// Same signature as IMNInfo.getDefaultSystemPolicy.
		/// </summary>
		[FromIdlName("getDefaultSystemPolicy")]
		long getDefaultSystemPolicy(int lSessionID, out int lPolicyID);

		[FromIdlName("getDCProperties")]
		long getDCProperties(int lSessionID, [IdlSequence(0)] out tGCommon.SConfigPair[] seqProps);
	}
}
