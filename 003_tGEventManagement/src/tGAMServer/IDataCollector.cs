/*
 * Remote DC object that extends IManageableElement. It exposes its MOTs, descriptive info, its
 * parent node and method execution. Only the two execute calls take lTransID. The returned
 * IManagedObjectType, IDCInfo, IManagedNode and IFileRetriever values are remote references.
 */
namespace tGAMServer
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMServer/IDataCollector.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMServer/IDataCollector:1.0")]
	public interface IDataCollector : Ch.Elca.Iiop.Idl.IIdlEntity, tGAMServer.IManageableElement {
		/// <summary>
		/// Returns object references; getMOTsInShortForm returns plain ShortObjInfo structs for the
		/// same listing without references.
		/// </summary>
		[FromIdlName("getMOTs")]
		long getMOTs(int lSessionID, [IdlSequence(0)] out tGAMServer.IManagedObjectType[] seqMOTs);

		[FromIdlName("getMOTsInShortForm")]
		long getMOTsInShortForm(int lSessionID, [IdlSequence(0)] out tGCommon.ShortObjInfo[] seq);

		[FromIdlName("getMOTById")]
		long getMOTById(int lSessionID, int lMOTId, out tGAMServer.IManagedObjectType orMOT);

		[FromIdlName("getDCInfo")]
		long getDCInfo(int lSessionID, out tGAMServer.IDCInfo info);

		[FromIdlName("getVersion")]
		long getVersion(int lSessionID, out tGCommon.SVersion ver);

		[FromIdlName("getParent")]
		long getParent(int lSessionID, out tGAMServer.IManagedNode orMN);

		/// <summary>
		/// Blocks until the server returns the output struct in sOut.
		/// </summary>
		[FromIdlName("executeSyncMethod")]
		long executeSyncMethod(int lSessionID, int lTransID, MethodDefs.SMethodIn sIn, out MethodDefs.SMethodOut sOut);

		/// <summary>
		/// Returns only a reference id in lRefID, not the method output.
		/// </summary>
		[FromIdlName("executeASyncMethod")]
		long executeASyncMethod(int lSessionID, int lTransID, MethodDefs.SMethodIn sIn, out int lRefID);

		[FromIdlName("getFrameworkVersion")]
		long getFrameworkVersion(int lSessionID, out tGCommon.SVersion sVer);

		[FromIdlName("retrieveFiles")]
		long retrieveFiles(int lSessionID, out tGRemoteFileSystem.IFileRetriever orFR);

		/// <summary>
		/// ulCount comes back together with three narrow-string sequences for finished, pending and
		/// failed jobs.
		/// </summary>
		[FromIdlName("getDCJobStatus")]
		long getDCJobStatus(int lSessionID, out int ulCount, [WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] seqFinished, [WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] seqPending, [WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] seqFailed);

		/// <summary>
		/// The bRecursively flag is passed unchanged to the server.
		/// </summary>
		[FromIdlName("discoverNow")]
		long discoverNow(int lSessionID, bool bRecursively);
	}
}
