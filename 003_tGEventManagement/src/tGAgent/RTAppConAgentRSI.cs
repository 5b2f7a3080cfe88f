/*
 * Declares the IIOP.NET mappings of three CORBA interfaces for an agent. IAgent and
 * IAgentMonitoring overlap in controlling DCs, file transfer and agent restarts. IAgent.getRegFile
 * hands out IDCRegFile references, whose contents are read through getLines. None of these
 * interfaces extends tGServer.IAccessControlled, and none of their operations takes a session ID.
 * Apart from deActivate and destroy, every operation returns a C# int, which maps to IDL long.
 * Every string is a narrow IDL string, marked WideChar(false) and StringValue.
 */
namespace tGAgent {
  using Ch.Elca.Iiop.Idl;
  using tGAgent;
  
  
  /// <summary>
  /// IAgent and IAgentMonitoring are unrelated IDL interfaces. A reference typed as one cannot be
  /// used as the other, even for the operations both declare.
  /// </summary>
  [RepositoryID("IDL:tGAgent/IAgent:1.0")]
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface IAgent : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("setAccessToken")]
    int setAccessToken([WideChar(false)] [StringValue] string newToken);
    [FromIdlName("setConnection")]
    int setConnection(bool bDialup);
    [FromIdlName("getManagedNodeInfo")]
    int getManagedNodeInfo(out ManagedNodeInfo info);
    [FromIdlName("getConfiguration")]
    int getConfiguration(out MNConfig config);
    [FromIdlName("setConfiguration")]
    int setConfiguration(MNConfig config);
    [FromIdlName("shutdown")]
    int shutdown();
    /// <summary>
    /// shutdownDC, startDC and unInstallDC select a DC by one UUID string. getDC takes a dynamic
    /// UUID, and getRegFile takes a static UUID plus a file name.
    /// </summary>
    [FromIdlName("shutdownDC")]
    int shutdownDC([StringValue] [WideChar(false)] string strUUID);
    [FromIdlName("startDC")]
    int startDC([WideChar(false)] [StringValue] string strUUID);
    [FromIdlName("getDCs")]
    int getDCs([IdlSequence(0)] out tGCommon.SObjectID[] seqObjectID);
    /// <summary>
    /// getDC returns a tGDC.IDC object reference, so later DC calls go to that remote object rather
    /// than through this agent.
    /// </summary>
    [FromIdlName("getDC")]
    int getDC([StringValue] [WideChar(false)] string strDynDCUUID, out tGDC.IDC orDC);
    /// <summary>
    /// The returned IDCRegFile is a separate remote object, read through getLines and carrying its
    /// own destroy operation.
    /// </summary>
    [FromIdlName("getRegFile")]
    int getRegFile([StringValue] [WideChar(false)] string strStatUUID, [WideChar(false)] [StringValue] string strRegFileName, out IDCRegFile orDCRegFile);
    [FromIdlName("releaseAgent")]
    int releaseAgent([StringValue] [WideChar(false)] string token);
    [FromIdlName("activate")]
    int activate();
    /// <summary>
    /// deActivate is the only IAgent operation with no return value, so it gives the caller no
    /// integer to check.
    /// </summary>
    [FromIdlName("deActivate")]
    void deActivate();
    [FromIdlName("getObjectState")]
    int getObjectState(out short sState);
    /// <summary>
    /// The IFileTransfer argument is an object reference, so the agent receives a handle to the
    /// caller's remote object rather than a copy.
    /// </summary>
    [FromIdlName("installNewDC")]
    int installNewDC(DCInstallInfo installInfo, tGFileTransfer.IFileTransfer orFT);
    [FromIdlName("unInstallDC")]
    int unInstallDC([WideChar(false)] [StringValue] string strUUID);
    [FromIdlName("rExecute")]
    int rExecute([StringValue] [WideChar(false)] string strExe, [WideChar(false)] [StringValue] string strArg, [StringValue] [WideChar(false)] string strEnv);
    [FromIdlName("getFileSystem")]
    int getFileSystem(out tGRemoteFileSystem.IRemoteFileSystem orFS);
    [FromIdlName("unInstall")]
    int unInstall(short usFlag);
    [FromIdlName("getSecuritySettings")]
    int getSecuritySettings(out bool bRemoteExec, out bool bRemoteInstall);
    [FromIdlName("checkServerConnection")]
    int checkServerConnection();
    [FromIdlName("setRemoteExecPath")]
    int setRemoteExecPath([StringValue] [WideChar(false)] string strPath);
    [FromIdlName("getRemoteExecPath")]
    int getRemoteExecPath([WideChar(false)] [StringValue] out string strPath);
    [FromIdlName("startUpdateAgent")]
    int startUpdateAgent();
    [FromIdlName("updateAgentPossible")]
    int updateAgentPossible();
    [FromIdlName("restartAgent")]
    int restartAgent();
    [FromIdlName("startRalvoVioAg")]
    int startRalvoVioAg();
    [FromIdlName("stopRalvoVioAg")]
    int stopRalvoVioAg();
    /// <summary>
    /// This returns two out values, the package reference and a home directory string;
    /// IAgentMonitoring declares the same operation.
    /// </summary>
    [FromIdlName("getPushTransferPkg")]
    int getPushTransferPkg(short options, out tGFileTransfer.IPushTransferPkg orPTPkg, [WideChar(false)] [StringValue] out string strHomeDir);
    [FromIdlName("getGetTransferPkg")]
    int getGetTransferPkg(short options, out tGFileTransfer.IGetTransferPkg orGTPkg);
    [FromIdlName("changeUUID")]
    int changeUUID([WideChar(false)] [StringValue] string uuidMN);
    [FromIdlName("getDCInfoSequence")]
    int getDCInfoSequence([IdlSequence(0)] out DCInfo[] dcInfos);
    [FromIdlName("getAdjustedInstallInfo")]
    int getAdjustedInstallInfo(short options, [IdlSequence(0)] InstallInfoEntry[] inInstallInfo, InstallType instType, [IdlSequence(0)] out InstallInfoEntry[] outInstallInfo);
    [FromIdlName("clearAllEvents")]
    int clearAllEvents([WideChar(false)] [StringValue] string uuidServer);
    [FromIdlName("clearAllMethodResults")]
    int clearAllMethodResults([WideChar(false)] [StringValue] string uuidServer);
    /// <summary>
    /// getEvents, getMethodResults and getRemExecResults share one shape: a server UUID and a size
    /// limit go in, and an out sequence plus an out count of what is left come back.
    /// </summary>
    [FromIdlName("getEvents")]
    int getEvents([StringValue] [WideChar(false)] string uuidServer, int ulmaxEventsSize, [IdlSequence(0)] out tGEventManagement_30.RawEventPackage[] seqEventPackages, out int ulEventsLeft);
    [FromIdlName("getMethodResults")]
    int getMethodResults([StringValue] [WideChar(false)] string uuidServer, int ulmaxMethodResultsSize, [IdlSequence(0)] out MethodDefs.SMethodOut[] seqMethodResults, out int ulmethodResultsLeft);
    [FromIdlName("getCurrentEnv")]
    int getCurrentEnv([IdlSequence(0)] [WideChar(false)] [StringValue] out string[] seqStrEnv);
    /// <summary>
    /// The reference ID is a C# long, mapped to IDL long long. execute and checkExecutionRefId are
    /// the only IAgent operations with a 64-bit argument.
    /// </summary>
    [FromIdlName("execute")]
    int execute(SRemoteExecInParam sExecParams, long llExecRefID);
    [FromIdlName("checkExecutionRefId")]
    int checkExecutionRefId(long llExecRefID);
    [FromIdlName("getRemExecResults")]
    int getRemExecResults([StringValue] [WideChar(false)] string uuidServer, int ulmaxMethodResultsSize, [IdlSequence(0)] out SRemoteExecOutParam[] seqRemExecResults, out int ulRemExecResultsLeft);
    [FromIdlName("clearAllRemExecResults")]
    int clearAllRemExecResults([WideChar(false)] [StringValue] string uuidServer);
    [FromIdlName("clearAllEvents24")]
    int clearAllEvents24([StringValue] [WideChar(false)] string uuidServer);
    /// <summary>
    /// getEvents24 returns tGEventManagement.RawEventPackage, while getEvents returns
    /// tGEventManagement_30.RawEventPackage. The types share a name but sit in different namespaces
    /// and cannot be swapped.
    /// </summary>
    [FromIdlName("getEvents24")]
    int getEvents24([WideChar(false)] [StringValue] string uuidServer, int ulmaxEventsSize, [IdlSequence(0)] out tGEventManagement.RawEventPackage[] seqEventPackages, out int ulEventsLeft);
    [FromIdlName("installNewDCs30")]
    int installNewDCs30([IdlSequence(0)] DCInstallInfo[] installInfos, [IdlSequence(0)] InstallInfoEntry[] fileInfos);
    [FromIdlName("discoverMos")]
    int discoverMos(int jobId, [IdlSequence(0)] DiscoverMosEntry[] mos);
    /// <summary>
    /// The two IdlSequence attributes, with order numbers 1 and 0, describe the two nesting levels
    /// of the jagged array. Together they make it a sequence of sequences of tGDC.NamedValue.
    /// </summary>
    [FromIdlName("getModuleInfos")]
    int getModuleInfos([IdlSequence(1), IdlSequence(0)] out tGDC.NamedValue[][] infos);
  }
  
  /// <summary>
  /// IAgentMonitoring reuses many IAgent operation names. Its startDC and stopDC take a static
  /// UUID, and it has stopDC where IAgent has shutdownDC.
  /// </summary>
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:tGAgent/IAgentMonitoring:1.0")]
  public interface IAgentMonitoring : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("getDCInfoSequence")]
    int getDCInfoSequence([IdlSequence(0)] out DCInfo[] dcInfos);
    [FromIdlName("stopDC")]
    int stopDC([StringValue] [WideChar(false)] string strStaticUuid);
    [FromIdlName("startDC")]
    int startDC([WideChar(false)] [StringValue] string strStaticUuid);
    [FromIdlName("startRalvoVioAg")]
    int startRalvoVioAg();
    [FromIdlName("stopRalvoVioAg")]
    int stopRalvoVioAg();
    [FromIdlName("isRalvoVioAgRunning")]
    int isRalvoVioAgRunning(out bool bIsRunning);
    [FromIdlName("getConnectedServer")]
    int getConnectedServer([WideChar(false)] [StringValue] out string strServer);
    [FromIdlName("shutdownAgent")]
    int shutdownAgent();
    [FromIdlName("restartAgent")]
    int restartAgent();
    [FromIdlName("getFileSystem")]
    int getFileSystem(out tGRemoteFileSystem.IRemoteFileSystem remoteFileSystem);
    [FromIdlName("getPushTransferPkg")]
    int getPushTransferPkg(short options, out tGFileTransfer.IPushTransferPkg orPTPkg, [StringValue] [WideChar(false)] out string strHomeDir);
    [FromIdlName("getGetTransferPkg")]
    int getGetTransferPkg(short options, out tGFileTransfer.IGetTransferPkg orGTPkg);
    /// <summary>
    /// destroy returns nothing, so no status can be checked after calling it.
    /// </summary>
    [FromIdlName("destroy")]
    void destroy();
    /// <summary>
    /// The ini parameter operations come in bool, int and string groups: list all keys, set a value
    /// by key, and get a value by key. writeIniFile is a separate call.
    /// </summary>
    [FromIdlName("getAllBoolIniParameterKeys")]
    int getAllBoolIniParameterKeys([WideChar(false)] [StringValue] [IdlSequence(0)] out string[] keys);
    [FromIdlName("getAllIntIniParameterKeys")]
    int getAllIntIniParameterKeys([WideChar(false)] [IdlSequence(0)] [StringValue] out string[] keys);
    [FromIdlName("getAllStringIniParameterKeys")]
    int getAllStringIniParameterKeys([StringValue] [WideChar(false)] [IdlSequence(0)] out string[] keys);
    [FromIdlName("setBoolIniParameter")]
    int setBoolIniParameter([StringValue] [WideChar(false)] string key, bool value);
    [FromIdlName("setIntIniParameter")]
    int setIntIniParameter([StringValue] [WideChar(false)] string key, int value);
    [FromIdlName("setStringIniParameter")]
    int setStringIniParameter([WideChar(false)] [StringValue] string key, [WideChar(false)] [StringValue] string value);
    [FromIdlName("getBoolIniParameter")]
    int getBoolIniParameter([WideChar(false)] [StringValue] string key, out bool value);
    [FromIdlName("getIntIniParameter")]
    int getIntIniParameter([WideChar(false)] [StringValue] string key, out int value);
    [FromIdlName("getStringIniParameter")]
    int getStringIniParameter([WideChar(false)] [StringValue] string key, [WideChar(false)] [StringValue] out string value);
    [FromIdlName("writeIniFile")]
    int writeIniFile();
    /// <summary>
    /// System.Diagnostics is not imported, so TraceListener here is not the framework's
    /// System.Diagnostics.TraceListener.
    /// </summary>
    [FromIdlName("registerTraceListener")]
    int registerTraceListener(TraceListener listener);
    [FromIdlName("unregisterTraceListener")]
    int unregisterTraceListener(TraceListener listener);
    [FromIdlName("registerSecondaryDcProcess")]
    int registerSecondaryDcProcess([StringValue] [WideChar(false)] string exeName, [WideChar(false)] [StringValue] string statUuidDc);
    /// <summary>
    /// The environment goes out as a sequence of EnvironmentEntry along with a short timeout. The
    /// exit code and output text come back through out parameters, apart from the returned int.
    /// </summary>
    [FromIdlName("remoteExecute")]
    int remoteExecute([StringValue] [WideChar(false)] string commandLine, [WideChar(false)] [StringValue] string directory, [IdlSequence(0)] EnvironmentEntry[] environment, short timeout, out int exitCode, [StringValue] [WideChar(false)] out string output);
    [FromIdlName("changeUUID")]
    int changeUUID([WideChar(false)] [StringValue] string uuidMN);
    [FromIdlName("getShortInfos")]
    int getShortInfos([IdlSequence(0)] out ShortInfo[] infos);
    [FromIdlName("getAllCTMDiagnosticInfos")]
    int getAllCTMDiagnosticInfos([StringValue] [WideChar(false)] out string strTaskList, [IdlSequence(0)] out CTMDiagnosticInfo[] ctmDiagnosticInfos);
    /// <summary>
    /// dispatchEvents and dispatchDcEvents each take a single tGEventManagement_30.RawEventPackage,
    /// not a sequence, despite the plural parameter name.
    /// </summary>
    [FromIdlName("dispatchEvents")]
    int dispatchEvents(tGEventManagement_30.RawEventPackage eventPackages);
    [FromIdlName("getModuleInfos")]
    int getModuleInfos([IdlSequence(1), IdlSequence(0)] out tGDC.NamedValue[][] infos);
    [FromIdlName("dispatchDcEvents")]
    int dispatchDcEvents(tGEventManagement_30.RawEventPackage eventPackages);
  }
  
  /// <summary>
  /// getLines returns its lines as a sequence together with a bMore flag, and destroy returns
  /// nothing.
  /// </summary>
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:tGAgent/IDCRegFile:1.0")]
  public interface IDCRegFile : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("getLines")]
    int getLines([WideChar(false)] [StringValue] [IdlSequence(0)] out string[] seqLines, out bool bMore);
    [FromIdlName("destroy")]
    void destroy();
  }
}
