/*
 * Operations shared by IRefCfg, IRefCfgDC and IRefCfgMOT, which all extend this interface, which
 * in turn extends tGServer.IAccessControlled. Reads take only lSID; rename, setConfigSequence and
 * update also take lTransID.
 */
namespace tGAMRefCfg
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMRefCfg/IRefCfgBase.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMRefCfg/IRefCfgBase:1.0")]
	public interface IRefCfgBase : Ch.Elca.Iiop.Idl.IIdlEntity, tGServer.IAccessControlled {
		[FromIdlName("getInfo")]
		long getInfo(int lSID, out tGCommon.ShortObjInfo info);

		/// <summary>
		/// The name is marshalled as a wide IDL string.
		/// </summary>
		[FromIdlName("rename")]
		long rename(int lSID, int lTransID, [WideChar(true)] [StringValue()] string name);

		[FromIdlName("getConfigSequence")]
		long getConfigSequence(int lSID, [IdlSequence(0)] out tGAMServer.SConfigurationInfo[] seqCfg);

		/// <summary>
		/// Unlike IRefCfg.setRefCfgDCs, the sequence is an in parameter, so nothing comes back in
		/// it.
		/// </summary>
		[FromIdlName("setConfigSequence")]
		long setConfigSequence(int lSID, int lTransID, [IdlSequence(0)] tGAMServer.SConfigurationInfo[] seqCfg);

		[FromIdlName("update")]
		long update(int lSID, int lTransID, bool bReset);

		/// <summary>
		/// Returns a remote object reference, so calls on orHistory go to the server.
		/// </summary>
		[FromIdlName("getHistory")]
		long getHistory(int lSID, out tGHistoryManagement.IHistory orHistory);
	}
}
