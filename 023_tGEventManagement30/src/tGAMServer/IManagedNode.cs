/*
 * Declares the IIOP.NET mapping of the IDL interface tGAMServer::IManagedNode, so .NET code can
 * call a managed node's operations as CORBA requests over IIOP. It inherits IManageableElement and
 * IIdlEntity and adds operations to list, look up, add and remove data collectors, read and write
 * node settings, and start and track remote executions. Every operation takes an int session
 * identifier as its first argument, many take an lTransID next, and each returns a 64-bit value
 * with its other results in out parameters. Because arguments are marshalled by position and type,
 * the signatures must stay aligned with the IDL that peers use.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Interception;
using omg.org.CORBA;
using omg.org.IOP;
using omg.org.PortableInterceptor;




namespace tGAMServer {
#region interface IManagedNode : IManageableElement


/// <summary>
/// ConcreteInterface makes this a CORBA object-reference type, so callers hold a proxy and never a
/// copy. The repository id must match the IDL id exactly, because the ORB compares it when checking
/// and narrowing references.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryIDAttribute("IDL:tGAMServer/IManagedNode:1.0")]
public interface IManagedNode : tGAMServer.IManageableElement, Ch.Elca.Iiop.Idl.IIdlEntity {

	/// <summary>
	/// FromIdlName records the IDL operation each method maps to. A C# long is 64-bit and maps to
	/// IDL long long, and an int maps to the 32-bit IDL long, so changing any C# type here changes
	/// the bytes on the wire.
	/// </summary>
	[FromIdlName("removeDC")]
	long removeDC(
	 	int lSessionID
	 	,int lTransID
	 	,int lDCID
	        );

	/// <summary>
	/// IdlSequence(0) declares an unbounded sequence, so the array may have any length, including
	/// zero. Each element is a remote IDataCollector reference whose calls also travel over IIOP.
	/// </summary>
	[FromIdlName("getDCs")]
	long getDCs(
	 	int lSessionID
	 	,[IdlSequence(0)]out IDataCollector[] seqDCs
	        );

	[FromIdlName("getDCsInShortForm")]
	long getDCsInShortForm(
	 	int lSessionID
	 	,[IdlSequence(0)]out tGCommon.ShortObjInfo[] seq
	        );

	[FromIdlName("getDCById")]
	long getDCById(
	 	int lSessionID
	 	,int lDCID
	 	,out IDataCollector orDC
	        );

	/// <summary>
	/// Returns only a 16-bit count of added collectors. addNewDCs is the variant that takes an
	/// explicit list of SObjectID values to add.
	/// </summary>
	[FromIdlName("getNewDCs")]
	long getNewDCs(
	 	int lSessionID
	 	,int lTransID
	 	,out short nAdded
	        );

	/// <summary>
	/// The bool is sent to the server as an argument. The returned DCInfo structs are plain data,
	/// not remote references.
	/// </summary>
	[FromIdlName("lookupNewDCs")]
	long lookupNewDCs(
	 	int lSessionID
	 	,bool bShowRegisteredDCsOnly
	 	,[IdlSequence(0)]out tGAgent.DCInfo[] seqDCInfo
	        );

	[FromIdlName("addNewDCs")]
	long addNewDCs(
	 	int lSessionID
	 	,int lTransID
	 	,[IdlSequence(0)]tGCommon.SObjectID[] seqStatUuidDynUuid
	 	,out short nAdded
	        );

	/// <summary>
	/// StringValue with WideChar(false) marshals a narrow IDL string, not a wstring.
	/// IManagedObject.getName uses the wide form.
	/// </summary>
	[FromIdlName("getName")]
	long getName(
	 	int lSessionID
	 	,[StringValue][WideChar(false)]out string strName
	        );

	[FromIdlName("getInformation")]
	long getInformation(
	 	int lSessionID
	 	,out tGAgent.ManagedNodeInfo info
	        );

	[FromIdlName("getMNConfig")]
	long getMNConfig(
	 	int lSessionID
	 	,out tGAgent.MNConfig config
	        );

	[FromIdlName("setMNConfig")]
	long setMNConfig(
	 	int lSessionID
	 	,int lTransID
	 	,tGAgent.MNConfig config
	        );

	[FromIdlName("setAccessToken")]
	long setAccessToken(
	 	int lSessionID
	 	,int lTransID
	 	,int lAccessTokenID
	        );

	[FromIdlName("getAccessToken")]
	long getAccessToken(
	 	int lSessionID
	 	,out int lAccessTokenID
	        );

	/// <summary>
	/// Out parameters are filled in their declared order, so bEnabled precedes lInterval in the
	/// reply.
	/// </summary>
	[FromIdlName("getHeartBeat")]
	long getHeartBeat(
	 	int lSessionID
	 	,out bool bEnabled
	 	,out int lInterval
	        );

	[FromIdlName("setHeartBeat")]
	long setHeartBeat(
	 	int lSessionID
	 	,int lTransID
	 	,int lInterval
	        );

	[FromIdlName("setDialup")]
	long setDialup(
	 	int lSessionID
	 	,int lTransID
	 	,bool bDialup
	        );

	[FromIdlName("getDialup")]
	long getDialup(
	 	int lSessionID
	 	,out bool bDialup
	        );

	[FromIdlName("setCheckHbBackconnection")]
	long setCheckHbBackconnection(
	 	int lSessionID
	 	,int lTransID
	 	,int lEachNthHeartbeats
	        );

	[FromIdlName("getCheckHbBackconnection")]
	long getCheckHbBackconnection(
	 	int lSessionID
	 	,out int lEachNthHeartbeats
	        );

	[FromIdlName("setHbRetries")]
	long setHbRetries(
	 	int lSessionID
	 	,int lTransID
	 	,int lRetryCount
	 	,int lRetryIntervalSec
	        );

	[FromIdlName("getHbRetries")]
	long getHbRetries(
	 	int lSessionID
	 	,out int lRetryCount
	 	,out int lRetryIntervalSec
	        );

	[FromIdlName("setSVHandlerInterval")]
	long setSVHandlerInterval(
	 	int lSessionID
	 	,int lTransID
	 	,int ulInterval
	        );

	[FromIdlName("getSVHandlerInterval")]
	long getSVHandlerInterval(
	 	int lSessionID
	 	,out int ulInterval
	        );

	[FromIdlName("setIsPingEnabled")]
	long setIsPingEnabled(
	 	int lSessionID
	 	,int lTransID
	 	,bool bIsEnabled
	        );

	/// <summary>
	/// This getter still takes an lTransID. Callers must supply it because the request carries
	/// every in argument by position.
	/// </summary>
	[FromIdlName("getIsPingEnabled")]
	long getIsPingEnabled(
	 	int lSessionID
	 	,int lTransID
	 	,out bool bIsEnabled
	        );

	[FromIdlName("setPingTimeout")]
	long setPingTimeout(
	 	int lSessionID
	 	,int lTransID
	 	,int lTimeoutSec
	        );

	/// <summary>
	/// Besides the timeout, the reply carries two more ints, lMinSec and lMaxSec. The same
	/// three-out pattern is used by getPingRetries and getCorbaTimeout.
	/// </summary>
	[FromIdlName("getPingTimeout")]
	long getPingTimeout(
	 	int lSessionID
	 	,out int lTimeoutSec
	 	,out int lMinSec
	 	,out int lMaxSec
	        );

	[FromIdlName("setPingRetries")]
	long setPingRetries(
	 	int lSessionID
	 	,int lTransID
	 	,int lRetries
	        );

	[FromIdlName("getPingRetries")]
	long getPingRetries(
	 	int lSessionID
	 	,out int lRetries
	 	,out int lMin
	 	,out int lMax
	        );

	[FromIdlName("setCorbaTimeout")]
	long setCorbaTimeout(
	 	int lSessionID
	 	,int lTransID
	 	,int lTimeoutSec
	        );

	[FromIdlName("getCorbaTimeout")]
	long getCorbaTimeout(
	 	int lSessionID
	 	,out int lTimeoutSec
	 	,out int lMinSec
	 	,out int lMaxSec
	        );

	[FromIdlName("setTimeDeltaCheck")]
	long setTimeDeltaCheck(
	 	int lSessionID
	 	,int lTransID
	 	,bool bEnable
	 	,int lCheckIntervalInMinutes
	 	,int ulSecsThreshold
	        );

	[FromIdlName("getTimeDeltaCheck")]
	long getTimeDeltaCheck(
	 	int lSessionID
	 	,out bool bEnable
	 	,out int lCheckIntervalInMinutes
	 	,out int ulSecsThreshold
	        );

	/// <summary>
	/// The port travels as a signed 16-bit short, so any value above 32767 arrives negative. For
	/// example, 40000 reads as 40000 - 65536 = -25536.
	/// </summary>
	[FromIdlName("getFirstContactPort")]
	long getFirstContactPort(
	 	int lSessionID
	 	,out short usPort
	        );

	[FromIdlName("setFirstContactPort")]
	long setFirstContactPort(
	 	int lSessionID
	 	,int lTransID
	 	,short usPort
	        );

	[FromIdlName("getDefaultProgramLocation")]
	long getDefaultProgramLocation(
	 	int lSessionID
	 	,[StringValue][WideChar(false)]out string strRemExecDefDir
	        );

	[FromIdlName("setDefaultProgramLocation")]
	long setDefaultProgramLocation(
	 	int lSessionID
	 	,int lTransID
	 	,[StringValue][WideChar(false)]string strRemExecDefDir
	        );

	[FromIdlName("getTimezone")]
	long getTimezone(
	 	int lSessionID
	 	,out int lTZId
	        );

	[FromIdlName("setTimezone")]
	long setTimezone(
	 	int lSessionID
	 	,int lTransID
	 	,int lTZId
	        );

	[FromIdlName("getState")]
	long getState(
	 	int lSessionID
	 	,out short nState
	 	,out int tsLastCheck
	 	,out int tsLastChange
	        );

	/// <summary>
	/// Hands back a reference to an object defined in the tGRemoteFileSystem module. Operations on
	/// it are further remote calls.
	/// </summary>
	[FromIdlName("getFileSystem")]
	long getFileSystem(
	 	int lSessionID
	 	,out tGRemoteFileSystem.IRemoteFileSystem orFS
	        );

	[FromIdlName("rExecute")]
	long rExecute(
	 	int lSessionID
	 	,[StringValue][WideChar(false)]string strExe
	 	,[StringValue][WideChar(false)]string strArg
	 	,[StringValue][WideChar(false)]string strEnv
	        );

	[FromIdlName("restartDC")]
	long restartDC(
	 	int lSessionID
	 	,int lTransID
	 	,[StringValue][WideChar(false)]string uuidDC
	        );

	[FromIdlName("getSecuritySettings")]
	long getSecuritySettings(
	 	int lSessionID
	 	,out bool bRemoteExec
	 	,out bool bRemoteInstall
	        );

	[FromIdlName("retrieveFiles")]
	long retrieveFiles(
	 	int lSessionID
	 	,out tGRemoteFileSystem.IFileRetriever orFR
	        );

	[FromIdlName("restartAgent")]
	long restartAgent(
	 	int lSessionID
	 	,int lTransID
	        );

	/// <summary>
	/// The declared string attributes apply to each element, so every entry in the sequence is a
	/// narrow string.
	/// </summary>
	[FromIdlName("resyncNeeded")]
	long resyncNeeded(
	 	int lSID
	 	,[StringValue][IdlSequence(0)][WideChar(false)]out string[] resyncCandidates
	        );

	/// <summary>
	/// The comment goes out as a wide string (wstring), while the names in failedMEs come back as
	/// narrow strings.
	/// </summary>
	[FromIdlName("triggerResync")]
	long triggerResync(
	 	int lSID
	 	,[StringValue][WideChar(true)]string wstrUserComment
	 	,[StringValue][IdlSequence(0)][WideChar(false)]out string[] failedMEs
	        );

	[FromIdlName("getNodeProperties")]
	long getNodeProperties(
	 	int lSessionID
	 	,out int ulPropertyMask
	        );

	[FromIdlName("getCurrentEnvironment")]
	long getCurrentEnvironment(
	 	int lSID
	 	,[StringValue][WideChar(false)][IdlSequence(0)]out string[] seqStrEnv
	        );

	/// <summary>
	/// The 64-bit llExecRefID returned here is the key that getRemExecResultById and
	/// deleteRemExecResultsById take, in singular and sequence form.
	/// </summary>
	[FromIdlName("ExecuteRemote")]
	long ExecuteRemote(
	 	int lSID
	 	,tGAgent.SRemoteExecInParam sExecParams
	 	,out long llExecRefID
	        );

	[FromIdlName("getRemExecResultById")]
	long getRemExecResultById(
	 	int lSID
	 	,long llExecRefID
	 	,out tGAgent.SRemoteExecOutParam sRemExecResult
	        );

	[FromIdlName("getAllRemExecResults")]
	long getAllRemExecResults(
	 	int lSID
	 	,[IdlSequence(0)]out tGAgent.SRemoteExecOutParam[] seqRemExecResults
	        );

	/// <summary>
	/// The int starttime and endtime pair also bounds deleteRemExecResults, so the same range can
	/// be read and then deleted.
	/// </summary>
	[FromIdlName("getRemExecResults")]
	long getRemExecResults(
	 	int lSID
	 	,int starttime
	 	,int endtime
	 	,[IdlSequence(0)]out tGAgent.SRemoteExecOutParam[] seqRemExecResults
	        );

	[FromIdlName("deleteRemExecResultsById")]
	long deleteRemExecResultsById(
	 	int lSessionID
	 	,int lTransID
	 	,[IdlSequence(0)]long[] seqExecRefIDs
	        );

	[FromIdlName("deleteRemExecResults")]
	long deleteRemExecResults(
	 	int lSessionID
	 	,int lTransID
	 	,int starttime
	 	,int endtime
	        );

	/// <summary>
	/// Takes no filter, only the session and transaction ids.
	/// </summary>
	[FromIdlName("deleteAllRemExecResults")]
	long deleteAllRemExecResults(
	 	int lSessionID
	 	,int lTransID
	        );

}

#endregion interface IManagedNode


}
