namespace tGActionManagement
{
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// Interface definition: IActionSet.
    /// </summary>
    /// <remarks>
    /// <para>A IActionSet.</para>
    /// <para><c>
    /// module tGActionManagement {
    ///   interface IActionSet : ::tGServer::IAccessControlled {
    ///     long createEscalationLevel (
    ///       [in] long lSessionID,
    ///       [in] long aInsertAfterEscalationLevelId,
    ///       [out] ::tGActionManagement::IEscalationLevel pInterface
    ///     );
    ///     long exchangeEscalationLevel (
    ///       [in] long lSessionID,
    ///       [in] long aEscalationLevelId1,
    ///       [in] long aEscalationLevelId2
    ///     );
    ///     long destroyEscalationLevel (
    ///       [in] long lSessionID,
    ///       [in] long lInstanceId
    ///     );
    ///     long getEscalationLevelInterface (
    ///       [in] long lSessionID,
    ///       [in] long lInstanceId,
    ///       [out] ::tGActionManagement::IEscalationLevel pInterface
    ///     );
    ///     long setName (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] wstring wstrName
    ///     );
    ///     long setDescription (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] wstring wstrDescription
    ///     );
    ///     long setRestartEscalationLevel (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] long lRestartEscalationLevel
    ///     );
    ///     long setRestartEscalationCount (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] long lRestartEscalationCount
    ///     );
    ///     long getSActionSet (
    ///       [in] long lSessionID,
    ///       [out] ::tGActionManagement::SActionSet aSActionSet
    ///     );
    ///     long getShortInfo (
    ///       [in] long lSessionID,
    ///       [out] ::tGCommon::SIdWNamePair aShortInfo
    ///     );
    ///     long getHistory (
    ///       [out] ::tGHistoryManagement::IHistory orHistory
    ///     );
    ///     long getProcessHistory (
    ///       [in] short modus,
    ///       [out] sequence&lt;::ExecHist::SExecHistEntry&gt; seqHistory
    ///     );
    ///     long getProcessHistoryExt (
    ///       [in] long startDate,
    ///       [in] long endDate,
    ///       [in] short modus,
    ///       [out] sequence&lt;::ExecHist::SExecHistEntry&gt; seqHistory
    ///     );
    ///   };
    /// };
    ///  </c></para>
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    [RepositoryIDAttribute("IDL:tGActionManagement/IActionSet:1.0")]
    public interface IActionSet : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// The new level is placed after the level whose id is given, and its reference is returned
        /// through pInterface. The returned long is the server's status code, not the new level's
        /// id.
        /// </summary>
        [FromIdlNameAttribute("createEscalationLevel")]
        long createEscalationLevel(int lSessionID, int aInsertAfterEscalationLevelId, out IEscalationLevel pInterface);
        
        /// <summary>
        /// Swaps the positions of two existing levels identified by their ids. Both ids must belong
        /// to this action set.
        /// </summary>
        [FromIdlNameAttribute("exchangeEscalationLevel")]
        long exchangeEscalationLevel(int lSessionID, int aEscalationLevelId1, int aEscalationLevelId2);
        
        /// <summary>
        /// Removes the level with the given instance id. Any IEscalationLevel reference still held
        /// for it should not be used after this call.
        /// </summary>
        [FromIdlNameAttribute("destroyEscalationLevel")]
        long destroyEscalationLevel(int lSessionID, int lInstanceId);
        
        /// <summary>
        /// Looks up an existing level by instance id without creating one. pInterface is only
        /// meaningful when the returned status reports success.
        /// </summary>
        [FromIdlNameAttribute("getEscalationLevelInterface")]
        long getEscalationLevelInterface(int lSessionID, int lInstanceId, out IEscalationLevel pInterface);
        
        /// <summary>
        /// WideChar(true) marshals this as an IDL wstring, matching the operation's declaration. If
        /// it is switched to false, the string is sent as a narrow string, and the server will
        /// misread the argument or reject the request.
        /// </summary>
        [FromIdlNameAttribute("setName")]
        long setName(int lSessionID, int lTransID, [WideChar(true), StringValue()] string wstrName);
        
        [FromIdlNameAttribute("setDescription")]
        long setDescription(int lSessionID, int lTransID, [StringValue(), WideChar(true)] string wstrDescription);
        
        /// <summary>
        /// Sets which escalation level processing restarts from. The value is a level id as used by
        /// the other level operations on this interface.
        /// </summary>
        [FromIdlNameAttribute("setRestartEscalationLevel")]
        long setRestartEscalationLevel(int lSessionID, int lTransID, int lRestartEscalationLevel);
        
        /// <summary>
        /// Sets how many times escalation restarts. The count is passed through unchanged, so any
        /// range checking happens on the server.
        /// </summary>
        [FromIdlNameAttribute("setRestartEscalationCount")]
        long setRestartEscalationCount(int lSessionID, int lTransID, int lRestartEscalationCount);
        
        /// <summary>
        /// Returns the whole action set as one structure in a single round trip. This is cheaper
        /// than several separate getters when more than one field is needed.
        /// </summary>
        [FromIdlNameAttribute("getSActionSet")]
        long getSActionSet(int lSessionID, out SActionSet aSActionSet);
        
        /// <summary>
        /// Returns only the id and wide name pair. This is a lighter call than getSActionSet when
        /// just an identifier is needed.
        /// </summary>
        [FromIdlNameAttribute("getShortInfo")]
        long getShortInfo(int lSessionID, out tGCommon.SIdWNamePair aShortInfo);
        
        /// <summary>
        /// Takes no session id, unlike the other operations here. The returned IHistory is a remote
        /// reference, so each call on it is another round trip.
        /// </summary>
        [FromIdlNameAttribute("getHistory")]
        long getHistory(out tGHistoryManagement.IHistory orHistory);
        
        /// <summary>
        /// modus is forwarded as a short to the server, which interprets it. The result is an
        /// unbounded sequence and may be empty.
        /// </summary>
        [FromIdlNameAttribute("getProcessHistory")]
        long getProcessHistory(short modus, [IdlSequence(0)] out ExecHist.SExecHistEntry[] seqHistory);
        
        /// <summary>
        /// startDate and endDate are 32-bit values passed straight through. They narrow the history
        /// returned by getProcessHistory to a range, and modus has the same meaning as in that
        /// method.
        /// </summary>
        [FromIdlNameAttribute("getProcessHistoryExt")]
        long getProcessHistoryExt(int startDate, int endDate, short modus, [IdlSequence(0)] out ExecHist.SExecHistEntry[] seqHistory);
    }
    
    /// <summary>
    /// Interface definition: IActionType.
    /// </summary>
    /// <remarks>
    /// <para>A IActionType.</para>
    /// <para><c>
    /// module tGActionManagement {
    ///   interface IActionType : ::tGServer::IAccessControlled {
    ///     long setSActionType (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] ::tGActionManagement::SActionType aSActionType
    ///     );
    ///     long setName (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] wstring aName
    ///     );
    ///     long setDescription (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] wstring aDescription
    ///     );
    ///     long setJobOnly (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] boolean aJobOnly
    ///     );
    ///     long setMayBeCanceled (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] boolean aMayBeCanceled
    ///     );
    ///     long setProviderInfo (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] string aProviderInfo
    ///     );
    ///     long getSActionType (
    ///       [in] long lSessionID,
    ///       [out] ::tGActionManagement::SActionType aSActionType
    ///     );
    ///     long getShortInfo (
    ///       [in] long lSessionID,
    ///       [out] ::tGCommon::SIdWNamePair aShortInfo
    ///     );
    ///   };
    /// };
    ///  </c></para>
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    [RepositoryIDAttribute("IDL:tGActionManagement/IActionType:1.0")]
    public interface IActionType : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Replaces the whole action type in one call. lTransID ties the change to the server-side
        /// transaction, as it does for the individual setters below.
        /// </summary>
        [FromIdlNameAttribute("setSActionType")]
        long setSActionType(int lSessionID, int lTransID, SActionType aSActionType);
        
        /// <summary>
        /// The name is an IDL wstring, so WideChar(true) is required. The order of the two
        /// attributes has no effect on marshalling.
        /// </summary>
        [FromIdlNameAttribute("setName")]
        long setName(int lSessionID, int lTransID, [StringValue(), WideChar(true)] string aName);
        
        [FromIdlNameAttribute("setDescription")]
        long setDescription(int lSessionID, int lTransID, [WideChar(true), StringValue()] string aDescription);
        
        /// <summary>
        /// This is an IDL boolean and is marshalled as a single octet.
        /// </summary>
        [FromIdlNameAttribute("setJobOnly")]
        long setJobOnly(int lSessionID, int lTransID, bool aJobOnly);
        
        /// <summary>
        /// This is an IDL boolean and is marshalled as a single octet.
        /// </summary>
        [FromIdlNameAttribute("setMayBeCanceled")]
        long setMayBeCanceled(int lSessionID, int lTransID, bool aMayBeCanceled);
        
        /// <summary>
        /// Unlike the name and description setters on this interface, the provider info is declared
        /// as a narrow IDL string, so it is marked WideChar(false). Characters outside the
        /// negotiated narrow code set may not survive transfer.
        /// </summary>
        [FromIdlNameAttribute("setProviderInfo")]
        long setProviderInfo(int lSessionID, int lTransID, [StringValue(), WideChar(false)] string aProviderInfo);
        
        [FromIdlNameAttribute("getSActionType")]
        long getSActionType(int lSessionID, out SActionType aSActionType);
        
        [FromIdlNameAttribute("getShortInfo")]
        long getShortInfo(int lSessionID, out tGCommon.SIdWNamePair aShortInfo);
    }
    
    /// <summary>
    /// Interface definition: IEscalationLevel.
    /// </summary>
    /// <remarks>
    /// <para>A IEscalationLevel.</para>
    /// <para><c>
    /// module tGActionManagement {
    ///   interface IEscalationLevel : ::tGServer::IAccessControlled {
    ///     long setDuration (
    ///       [in] long lSessionID,
    ///       [in] long duration
    ///     );
    ///     long addAction (
    ///       [in] long lSessionID,
    ///       [in] long aActionId,
    ///       [in] long aInsertAfterActionId
    ///     );
    ///     long exchangeAction (
    ///       [in] long lSessionID,
    ///       [in] long aActionId1,
    ///       [in] long aActionId2
    ///     );
    ///     long removeAction (
    ///       [in] long lSessionID,
    ///       [in] long aActionId
    ///     );
    ///     long getSEscalationLevel (
    ///       [in] long lSessionID,
    ///       [out] ::tGActionManagement::SEscalationLevel aSEscalationLevel
    ///     );
    ///   };
    /// };
    ///  </c></para>
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    [RepositoryIDAttribute("IDL:tGActionManagement/IEscalationLevel:1.0")]
    public interface IEscalationLevel : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Carries no transaction id, unlike most setters on the other interfaces here. The change
        /// is tied only to the session.
        /// </summary>
        [FromIdlNameAttribute("setDuration")]
        long setDuration(int lSessionID, int duration);
        
        /// <summary>
        /// Inserts the action with the given id after aInsertAfterActionId within this level. Both
        /// ids refer to actions, not to escalation levels.
        /// </summary>
        [FromIdlNameAttribute("addAction")]
        long addAction(int lSessionID, int aActionId, int aInsertAfterActionId);
        
        /// <summary>
        /// Swaps the positions of two actions already in this level.
        /// </summary>
        [FromIdlNameAttribute("exchangeAction")]
        long exchangeAction(int lSessionID, int aActionId1, int aActionId2);
        
        /// <summary>
        /// Removes the action from this level only. Removing it here does not remove the action
        /// from other levels.
        /// </summary>
        [FromIdlNameAttribute("removeAction")]
        long removeAction(int lSessionID, int aActionId);
        
        /// <summary>
        /// Returns a snapshot of the level. Later changes made through this interface are not
        /// reflected in a structure that has already been returned.
        /// </summary>
        [FromIdlNameAttribute("getSEscalationLevel")]
        long getSEscalationLevel(int lSessionID, out SEscalationLevel aSEscalationLevel);
    }
    
    /// <summary>
    /// Interface definition: IOperationMode.
    /// </summary>
    /// <remarks>
    /// <para>A IOperationMode.</para>
    /// <para><c>
    /// module tGActionManagement {
    ///   interface IOperationMode : ::tGServer::IAccessControlled {
    ///     long setSOperationMode (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] ::tGActionManagement::SOperationMode aSOperationMode
    ///     );
    ///     long setName (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] wstring aName
    ///     );
    ///     long setDescription (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] wstring aDescription
    ///     );
    ///     long setStatus (
    ///       [in] long lSessionID,
    ///       [in] long lTransID,
    ///       [in] boolean aStatus
    ///     );
    ///     long getSOperationMode (
    ///       [in] long lSessionID,
    ///       [out] ::tGActionManagement::SOperationMode aSOperationMode
    ///     );
    ///     long getHistory (
    ///       [out] ::tGHistoryManagement::IHistory orHistory
    ///     );
    ///   };
    /// };
    ///  </c></para>
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    [RepositoryIDAttribute("IDL:tGActionManagement/IOperationMode:1.0")]
    public interface IOperationMode : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Replaces the whole operation mode in one call, within the transaction given by lTransID.
        /// </summary>
        [FromIdlNameAttribute("setSOperationMode")]
        long setSOperationMode(int lSessionID, int lTransID, SOperationMode aSOperationMode);
        
        [FromIdlNameAttribute("setName")]
        long setName(int lSessionID, int lTransID, [StringValue(), WideChar(true)] string aName);
        
        [FromIdlNameAttribute("setDescription")]
        long setDescription(int lSessionID, int lTransID, [WideChar(true), StringValue()] string aDescription);
        
        /// <summary>
        /// aStatus is an IDL boolean, and its meaning is defined by the server.
        /// </summary>
        [FromIdlNameAttribute("setStatus")]
        long setStatus(int lSessionID, int lTransID, bool aStatus);
        
        [FromIdlNameAttribute("getSOperationMode")]
        long getSOperationMode(int lSessionID, out SOperationMode aSOperationMode);
        
        /// <summary>
        /// Like IActionSet.getHistory, this takes no session id and returns a remote IHistory
        /// reference.
        /// </summary>
        [FromIdlNameAttribute("getHistory")]
        long getHistory(out tGHistoryManagement.IHistory orHistory);
    }
}
namespace tGAgent
{
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// Interface definition: IAgent.
    /// </summary>
    /// <remarks>
    /// <para>The interface ::tGAgent::IAgent is implemented by the TIDOS agents.</para>
    /// <para>It represents the methods supported by the local AGENT component.</para>
    /// <para>Methods:</para>
    /// <para><c>setAccessToken</c> sets the new access token of the current session. (See ::tGServer::Iaccescontrolled::setAccessToken.)
    /// <c>SManagedNodeInfo</c> contains detailed information about the configuration of the managed node.</para>
    /// <para><c>getManagedNodeInfo</c> returns the information about the managed node. (If available) </para>
    /// <para><c>getConfiguration/setConfiguration</c> get and set the configuration of the managed node. A connection on demand to the server will be established, if
    ///  required by the managed node configuration.</para>
    /// <para><c>shutdown</c> shutting down all running DCs and AGENT itself.</para>
    /// <para><c>shutdownDC</c> end of specific DC.</para>
    /// <para><c>startDC</c> start of specific DC.</para>
    /// <para><c>getDCs</c> gets list of all installed DCs.</para>
    /// <para><c>getDC</c> returns the ::tGDC::IDC Object reference to specified DC.</para>
    /// <para><c>getRegFile</c> opens a specified register file.</para>
    /// <para><c>releaseAgent</c> releases the AGENT object on AGENT's hosting server.</para>
    /// <para><c>activate</c> activates AGENT, sets isActivated to TRUE.</para>
    /// <para><c>deActivate</c> deactivates AGENT, sets isActivated to FALSE.</para>
    /// <para><c>getObjectState</c> returns the current state of AGENT, INACTIVE, ACTIVE, TO_BE_ACTIVATED.</para>
    /// <para><c>installNewDC</c> install a DC on current MN and returns the file transfer handle.</para>
    /// <para><c>unInstallDC</c> unintalls a DC on current MN.</para>
    /// <para><c>rExecute</c> this is an extended remote execute method.</para>
    /// <para><c>getFileSystem</c> returns an IRemoteFileSystem object supporting file and directory operations on the MN.</para>
    /// <para><c>
    /// // IDL
    ///   interface IAgent
    ///   {
    ///   /** sets the new access token of the current session.
    ///    *  See ::tGServer::Iaccescontrolled::setAccessToken
    ///    */
    ///   long setAccessToken(in string newToken);
    /// 
    ///   /**
    ///    * starts dialup connection to the server.
    ///    * @param info also starts the isidialup application (managed node).
    ///    */
    ///   long setConnection(in boolean info);
    /// 
    ///   /**
    ///    * returns the information about the managed node. (If available)
    ///    */
    ///   long getManagedNodeInfo(out ::tGAgent::ManagedNodeInfo info);
    /// 
    ///   /** 
    ///    * gets the configuration of the managed node. A connection on demand to the server will be established, if
    ///    * required by the managed node configuration.
    ///    */
    ///   long getConfiguration(out ::tGAgent::MNConfig config);
    /// 
    ///   /** 
    ///    * sets the configuration of the managed node. A connection on demand to the server will be established, if
    ///    * required by the managed node configuration.
    ///    */
    ///   long setConfiguration(in ::tGAgent::MNConfig config);
    /// 
    ///   /**
    ///    * shuting down all running DCs and AGENT itself.
    ///    */
    ///   long shutdown();
    /// 
    ///   /**
    ///    * end of specific DC.
    ///    * @param UUID: DC for shut down
    ///    */
    ///   long shutdownDC(in ::tGType::T_STRING strUUID);
    /// 
    ///   /**
    ///    * start of specific DC.
    ///    * @param UUID: DC for shut down
    ///    */
    ///   long startDC(in ::tGType::T_STRING strUUID);
    /// 
    ///   /**
    ///    * gets list of all installed DCs.
    ///    */
    ///   long getDCs(out ::tGType::T_OBJECTID_SEQUENCE seqObjectID);
    /// 
    ///   /**
    ///    * returns the ::tGDC::IDC Object reference to specified DC.
    ///    * @param dynUUID: dynamic UUID of Data collector.
    ///    * @param orDC: Object reference to Dc object reference.
    ///    */
    ///   long getDC (in ::tGType::T_STRING strDynDCUUID, out ::tGDC::IDC orDC);
    /// 
    ///   /**
    ///    * opens a specified register file.
    ///    * @param strStatUUID UUID of Data collector.
    ///    * @param strRegFileName NT registry FileName.
    ///    * @param orDCRegFile DC Registry File object reference.
    ///    */
    ///   long getRegFile (in ::tGType::T_STRING strStatUUID, in ::tGType::T_STRING strRegFileName, out IDCRegFile orDCRegFile);
    /// 
    ///   /**
    ///    * Releases the AGENT object on AGENT's hosting server
    ///    */
    ///   long releaseAgent (in ::tGType::T_STRING token); 
    /// 
    ///   /**
    ///    * activates AGENT, sets isActivated to TRUE.
    ///    * Activation has not any effect on AGENT's behavior.
    ///    */
    ///   long activate();
    /// 
    ///   /**
    ///    * deactivates AGENT, sets isActivated to FALSE.
    ///    * Deactivation has not any effect on AGENT's behavior.
    ///    */
    ///   void deActivate();
    /// 
    ///   /**
    ///    * returns the current state of AGENT, INACTIVE, ACTIVE, TO_BE_ACTIVATED.
    ///    */
    ///   long getObjectState(out short sState);
    /// 
    ///   /**
    ///    * install a DC on current MN and returns the file transfer handle.
    ///    * The managed node uuid has to be set before, see ::tGAgent::IAgent::changeUUID.
    ///    */
    ///   long installNewDC(in ::tGAgent::DCInstallInfo installInfo, out ::tGFileTransfer::IFileTransfer orFT);
    /// 
    ///   /**
    ///    * unintalls a DC on current MN.
    ///    */
    ///   long unInstallDC(in ::tGType::T_STRING strUUID);
    /// 
    ///   /**
    ///    * this is an extended remote execute method. 
    ///    */
    ///   long rExecute(
    ///     in ::tGType::T_STRING strExe,
    ///     in ::tGType::T_STRING strArg,
    ///     in ::tGType::T_STRING strEnv
    ///   );
    /// 
    /// 
    ///   /**
    ///    * returns an IRemoteFileSystem object supporting file and directory operations on the MN 
    ///    * This is the replacement for ::tGAgent::IAgent::getGetTransferPkg and ::tGAgent::IAgent::getPushtTransferPkg
    ///    */
    ///   long getFileSystem(out ::tGRemoteFileSystem::IRemoteFileSystem orFS);
    /// 
    ///   /**
    ///    * Uninstall agent.
    ///    */
    ///   long unInstall(in short usFlag);
    /// 
    ///   /**
    ///    * Gets additional security information for an agent.
    ///    */
    ///   long getSecuritySettings(out boolean bRemoteExec, out boolean bRemoteInstall);
    /// 
    ///   /**
    ///    * Print message and halt shutdown client process.
    /// 
    ///   long checkServerConnection();
    /// 
    ///   /** 
    ///    * Sets remote exec path which overwrites env path {C0..CZ} so that no reboot is necessary.
    ///    */
    ///   long setRemoteExecPath(in ::tGType::T_STRING strPath);
    /// 
    ///   /**
    ///    * reads remote exec path which overwrites env path {C0..CZ} so that no reboot is necessary.
    ///    */
    ///   long getRemoteExecPath(out ::tGType::T_STRING strPath);
    /// 
    ///   long startUpdateAgent();
    /// 
    ///   long updateAgentPossible();
    ///   long restartAgent();
    /// 
    ///   /**
    ///    * Start RalvoVioAg.exe程序
    ///    */
    ///   long startRalvoVioAg();
    /// 
    ///   /**
    ///    * Stop all RalvoVioAg.exe程序
    ///    */
    ///   long stopRalvoVioAg();
    /// 
    ///  // Migration
    ///   /**
    ///    * returns push transfer pkg with local work dir path
    ///    */
    ///   long getPushTransferPkg(in short options, out ::tGFileTransfer::IPushTransferPkg orPTPkg, out ::tGType::T_STRING strHomeDir);
    /// 
    ///   /**
    ///    * returns get transfer pkg 
    ///    */
    ///   long getGetTransferPkg(in short options, out ::tGFileTransfer::IGetTransferPkg orGTPkg);
    /// 
    ///   /* changes AGENTs UUID to specified value and modifies the file "DCConfig.ini",
    ///   * directory \MN\AGENT\Etc.
    ///   */
    ///   long changeUUID(in ::tGType::T_STRING uuidMN);
    /// 
    ///   long getDCInfoSequence(out ::tGType::DCInfos dcInfos);
    /// 
    ///   long getAdjustedInstallInfo(
    ///     in short options,
    ///     in ::tGType::T_INSTALLINFO_SEQUENCE inInstallInfo,
    ///     in InstallType instType,
    ///     out ::tGType::T_INSTALLINFO_SEQUENCE outInstallInfo
    ///   );
    /// 
    ///   // Event and MethodResult interface
    ///   /*
    ///    * removes all Events from the MN
    ///    */
    ///   long clearAllEvents(in ::tGType::T_STRING uuidServer);
    /// 
    ///   /*
    ///    * removes all pending Method Results from the MN
    ///    */
    ///   long clearAllMethodResults(in ::tGType::T_STRING uuidServer);
    /// 
    ///   /*
    ///    * transfers max. MaxEventsSize bytes of ::tGEventManagement::SEvent events
    ///    * data to the client.    
    ///    */
    ///   long getEvents(
    ///     in ::tGType::T_STRING uuidServer,
    ///     in ::tGType::T_INT ulmaxEventsSize,
    ///     out ::tGEventManagement_30::T_RAWEVENTPACKAGE_SEQUENCE seqEventPackages,
    ///     out ::tGType::T_INT ulEventsLeft
    ///   );
    /// 
    ///   /*
    ///    * transfers max. MaxMethodResultSize bytes of SMethodOut method results data
    ///    * to the client.
    ///    */
    ///   long getMethodResults(
    ///     in ::tGType::T_STRING uuidServer,
    ///     in ::tGType::T_INT ulmaxMethodResultsSize,
    ///     out ::tGActionListWrap30::SMETHODOUT_Seq seqMethodResults,
    ///     out ::tGType::T_INT ulmethodResultsLeft
    ///   );
    /// 
    ///   /*
    ///    * returns the current environment
    ///    */
    ///   long getCurrentEnv(out ::tGType::T_STRING_SEQUENCE seqStrEnv);
    /// 
    /// // Remote Exec Interface
    ///   /*
    ///    * ExecuteProcess: start remote execution
    ///    * lAgentExecRefID:  execution reference ID (client)
    ///    * sExecParams: [in] parameters for remote execution
    ///    */
    ///   long execute(in tGAgent::SRemoteExecInParam sExecParams, in long llExecRefID);
    /// 
    ///   long checkExecutionRefId (in long llExecRefID);
    /// 
    ///   /*
    ///    *  transfers max. states. bytes of SRemExecOut method results data
    ///    *  to the client.
    ///    */
    ///   long getRemExecResults(
    ///     in ::tGType::T_STRING uuidServer,
    ///     in ::tGType::T_INT ulmaxMethodResultsSize,
    ///     out ::tGAgent::SREMEXECOUT_Seq seqRemExecResults,
    ///     out ::tGType::T_INT ulRemExecResultsLeft
    ///   );
    /// 
    ///   /* removes all pending RemExec Results from the MN */
    ///     long clearAllRemExecResults(in ::tGType::T_STRING uuidServer);
    /// 
    /// // the following are the same as their non 24 counterparts, until the d7prod version 24 build is obsolete
    ///   long clearAllEvents24(in ::tGType::T_STRING uuidServer);
    ///   long getEvents24(
    ///     in ::tGType::T_STRING uuidServer,
    ///     in ::tGType::T_INT ulmaxEventsSize,
    ///     out ::tGEventManagement::T_RAWEVENTPACKAGE_SEQUENCE seqEventPackages,
    ///     out ::tGType::T_INT ulEventsLeft
    ///   );
    /// 
    /// // this operation installs a set of DCs at once (instead of invoking installNewDC multiple times)
    ///    long installNewDCs30(in ::tGAgent30::DCInstallInfo_seq installInfos, out ::tGType::T_INSTALLINFO_SEQUENCE fileInfos);
    /// 
    ///   long discoverMos(in long jobId, in ::tGAgent30::DiscoverMosSeq mos);
    /// 
    ///   /**
    ///    * provides a list of modules contained in this agent
    ///    */
    ///   long getModuleInfos(out ::tGType::NamedValues_seq infos);
    /// 
    ///   }
    ///  
    /// 
    /// streamable  SManagedNodeInfo
    /// {
    ///      string uuid;
    ///      string DNSHostName;
    ///      string ServerIP;
    ///      string localIP;
    ///      ulong lState;
    ///      ulong lPing;
    ///      string ConnectionMethod;
    ///      ulong lRefRate;
    ///      ulong lApplicationPort;
    ///      ulong lGUIPort;
    ///      ulong lHBPort;
    /// };
    ///  
    /// // Component Data
    ///   
    /// [uuid("0800519CAEE4D111A57F00104B3ECE4A")]
    /// 
    /// interface IDCRegFile 
    /// {
    ///   long getLines(
    ///     out ::tGType::T_STRING_SEQUENCE seqLines,
    ///     out ::tGType::T_BOOLEAN bMore
    ///   );
    ///   void destroy();
    /// };
    /// </c></para>
    /// </remarks>
    [RepositoryIDAttribute("IDL:tGAgent/IAgent:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    public interface IAgent : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// newToken is a narrow IDL string, marked WideChar(false). It applies to the current
        /// session, and later calls run under the new token.
        /// </summary>
        [FromIdlNameAttribute("setAccessToken")]
        int setAccessToken([WideChar(false), StringValue()] string newToken);
        
        /// <summary>
        /// The parameter name differs from the IDL name info. This is harmless, because IIOP sends
        /// parameters by position, not by name.
        /// </summary>
        [FromIdlNameAttribute("setConnection")]
        int setConnection(bool bDialup);
        
        [FromIdlNameAttribute("getManagedNodeInfo")]
        int getManagedNodeInfo(out ManagedNodeInfo info);
        
        /// <summary>
        /// May open an on-demand connection to the server if the node configuration requires one,
        /// so the call can block for longer than a purely local call.
        /// </summary>
        [FromIdlNameAttribute("getConfiguration")]
        int getConfiguration(out MNConfig config);
        
        /// <summary>
        /// Like getConfiguration, this may trigger an on-demand server connection before the call
        /// returns.
        /// </summary>
        [FromIdlNameAttribute("setConfiguration")]
        int setConfiguration(MNConfig config);
        
        /// <summary>
        /// Stops all running data collectors and the agent itself. Any reference to this agent is
        /// unusable once the call returns.
        /// </summary>
        [FromIdlNameAttribute("shutdown")]
        int shutdown();
        
        /// <summary>
        /// strUUID selects the data collector to stop, and its companion startDC starts it again by
        /// the same id.
        /// </summary>
        [FromIdlNameAttribute("shutdownDC")]
        int shutdownDC([WideChar(false), StringValue()] string strUUID);
        
        [FromIdlNameAttribute("startDC")]
        int startDC([WideChar(false), StringValue()] string strUUID);
        
        /// <summary>
        /// Returns an unbounded sequence of object ids, which is empty when no data collectors are
        /// installed.
        /// </summary>
        [FromIdlNameAttribute("getDCs")]
        int getDCs([IdlSequence(0)] out tGCommon.SObjectID[] seqObjectID);
        
        /// <summary>
        /// Takes the dynamic UUID of the data collector, not the static one used by getRegFile.
        /// </summary>
        [FromIdlNameAttribute("getDC")]
        int getDC([StringValue(), WideChar(false)] string strDynDCUUID, out tGDC.IDC orDC);
        
        /// <summary>
        /// The returned IDCRegFile holds server-side state. Read it with getLines until bMore is
        /// false, then call destroy to release it.
        /// </summary>
        [FromIdlNameAttribute("getRegFile")]
        int getRegFile([WideChar(false), StringValue()] string strStatUUID, [StringValue(), WideChar(false)] string strRegFileName, out IDCRegFile orDCRegFile);
        
        /// <summary>
        /// token identifies the agent to release on its hosting server.
        /// </summary>
        [FromIdlNameAttribute("releaseAgent")]
        int releaseAgent([WideChar(false), StringValue()] string token);
        
        [FromIdlNameAttribute("activate")]
        int activate();
        
        /// <summary>
        /// Declared void in IDL, so no status code comes back, unlike activate, whose result can be
        /// checked.
        /// </summary>
        [FromIdlNameAttribute("deActivate")]
        void deActivate();
        
        /// <summary>
        /// sState reports one of the states INACTIVE, ACTIVE or TO_BE_ACTIVATED. The numeric values
        /// are defined by the server.
        /// </summary>
        [FromIdlNameAttribute("getObjectState")]
        int getObjectState(out short sState);
        
        /// <summary>
        /// The node UUID must already be set through changeUUID before this call.
        /// </summary>
        [FromIdlNameAttribute("installNewDC")]
        int installNewDC(DCInstallInfo installInfo, out tGFileTransfer.IFileTransfer orFT);
        
        [FromIdlNameAttribute("unInstallDC")]
        int unInstallDC([WideChar(false), StringValue()] string strUUID);
        
        /// <summary>
        /// strExe, strArg and strEnv are all narrow strings, passed through unchanged to the agent.
        /// </summary>
        [FromIdlNameAttribute("rExecute")]
        int rExecute([WideChar(false), StringValue()] string strExe, [StringValue(), WideChar(false)] string strArg, [WideChar(false), StringValue()] string strEnv);
        
        /// <summary>
        /// The returned IRemoteFileSystem is a remote reference whose operations run on the managed
        /// node.
        /// </summary>
        [FromIdlNameAttribute("getFileSystem")]
        int getFileSystem(out tGRemoteFileSystem.IRemoteFileSystem orFS);
        
        [FromIdlNameAttribute("unInstall")]
        int unInstall(short usFlag);
        
        /// <summary>
        /// Both flags are returned together, and they are only meaningful when the returned status
        /// reports success.
        /// </summary>
        [FromIdlNameAttribute("getSecuritySettings")]
        int getSecuritySettings(out bool bRemoteExec, out bool bRemoteInstall);
        
        [FromIdlNameAttribute("checkServerConnection")]
        int checkServerConnection();
        
        /// <summary>
        /// The path set here takes effect without a reboot, and getRemoteExecPath reads it back.
        /// </summary>
        [FromIdlNameAttribute("setRemoteExecPath")]
        int setRemoteExecPath([WideChar(false), StringValue()] string strPath);
        
        [FromIdlNameAttribute("getRemoteExecPath")]
        int getRemoteExecPath([StringValue(), WideChar(false)] out string strPath);
        
        [FromIdlNameAttribute("startUpdateAgent")]
        int startUpdateAgent();
        
        [FromIdlNameAttribute("updateAgentPossible")]
        int updateAgentPossible();
        
        [FromIdlNameAttribute("restartAgent")]
        int restartAgent();
        
        [FromIdlNameAttribute("startRalvoVioAg")]
        int startRalvoVioAg();
        
        [FromIdlNameAttribute("stopRalvoVioAg")]
        int stopRalvoVioAg();
        
        /// <summary>
        /// Returns the push package and the agent's local work directory in one call. strHomeDir is
        /// a narrow string.
        /// </summary>
        [FromIdlNameAttribute("getPushTransferPkg")]
        int getPushTransferPkg(short options, out tGFileTransfer.IPushTransferPkg orPTPkg, [StringValue(), WideChar(false)] out string strHomeDir);
        
        [FromIdlNameAttribute("getGetTransferPkg")]
        int getGetTransferPkg(short options, out tGFileTransfer.IGetTransferPkg orGTPkg);
        
        /// <summary>
        /// Changes the agent's UUID and updates its configuration file on the node. installNewDC
        /// depends on this having been called first.
        /// </summary>
        [FromIdlNameAttribute("changeUUID")]
        int changeUUID([StringValue(), WideChar(false)] string uuidMN);
        
        [FromIdlNameAttribute("getDCInfoSequence")]
        int getDCInfoSequence([IdlSequence(0)] out DCInfo[] dcInfos);
        
        /// <summary>
        /// The input and output are both unbounded sequences of install entries. instType and
        /// options are forwarded to the agent, which returns its adjusted view of the install
        /// information.
        /// </summary>
        [FromIdlNameAttribute("getAdjustedInstallInfo")]
        int getAdjustedInstallInfo(short options, [IdlSequence(0)] InstallInfoEntry[] inInstallInfo, InstallType instType, [IdlSequence(0)] out InstallInfoEntry[] outInstallInfo);
        
        [FromIdlNameAttribute("clearAllEvents")]
        int clearAllEvents([WideChar(false), StringValue()] string uuidServer);
        
        [FromIdlNameAttribute("clearAllMethodResults")]
        int clearAllMethodResults([StringValue(), WideChar(false)] string uuidServer);
        
        /// <summary>
        /// At most ulmaxEventsSize bytes of event data are returned per call. ulEventsLeft reports
        /// what remains, so call repeatedly until it reaches zero to drain the queue.
        /// </summary>
        [FromIdlNameAttribute("getEvents")]
        int getEvents([WideChar(false), StringValue()] string uuidServer, int ulmaxEventsSize, [IdlSequence(0)] out tGEventManagement_30.RawEventPackage[] seqEventPackages, out int ulEventsLeft);
        
        /// <summary>
        /// This is paged like getEvents: ulmaxMethodResultsSize caps the bytes per call, and
        /// ulmethodResultsLeft counts what is still pending.
        /// </summary>
        [FromIdlNameAttribute("getMethodResults")]
        int getMethodResults([WideChar(false), StringValue()] string uuidServer, int ulmaxMethodResultsSize, [IdlSequence(0)] out MethodDefs.SMethodOut[] seqMethodResults, out int ulmethodResultsLeft);
        
        [FromIdlNameAttribute("getCurrentEnv")]
        int getCurrentEnv([IdlSequence(0), WideChar(false), StringValue()] out string[] seqStrEnv);
        
        /// <summary>
        /// llExecRefID is the client's reference for this run. Results fetched later through
        /// getRemExecResults are matched back by that reference.
        /// </summary>
        [FromIdlNameAttribute("execute")]
        int execute(SRemoteExecInParam sExecParams, long llExecRefID);
        
        [FromIdlNameAttribute("checkExecutionRefId")]
        int checkExecutionRefId(long llExecRefID);
        
        /// <summary>
        /// This is paged like getEvents. Keep calling until ulRemExecResultsLeft is zero to collect
        /// every pending result.
        /// </summary>
        [FromIdlNameAttribute("getRemExecResults")]
        int getRemExecResults([WideChar(false), StringValue()] string uuidServer, int ulmaxMethodResultsSize, [IdlSequence(0)] out SRemoteExecOutParam[] seqRemExecResults, out int ulRemExecResultsLeft);
        
        [FromIdlNameAttribute("clearAllRemExecResults")]
        int clearAllRemExecResults([StringValue(), WideChar(false)] string uuidServer);
        
        /// <summary>
        /// Behaves like clearAllEvents, but belongs to the older event package set.
        /// </summary>
        [FromIdlNameAttribute("clearAllEvents24")]
        int clearAllEvents24([WideChar(false), StringValue()] string uuidServer);
        
        /// <summary>
        /// Uses the event package type from tGEventManagement rather than tGEventManagement_30, so
        /// the two event calls are not interchangeable.
        /// </summary>
        [FromIdlNameAttribute("getEvents24")]
        int getEvents24([StringValue(), WideChar(false)] string uuidServer, int ulmaxEventsSize, [IdlSequence(0)] out tGEventManagement.RawEventPackage[] seqEventPackages, out int ulEventsLeft);
        
        /// <summary>
        /// Installs several data collectors in one call instead of one installNewDC call per
        /// collector. Both arguments are unbounded sequences.
        /// </summary>
        [FromIdlNameAttribute("installNewDCs30")]
        int installNewDCs30([IdlSequence(0)] DCInstallInfo[] installInfos, [IdlSequence(0)] out InstallInfoEntry[] fileInfos);
        
        /// <summary>
        /// jobId is an IDL long, and mos is an unbounded sequence that may be empty.
        /// </summary>
        [FromIdlNameAttribute("discoverMos")]
        int discoverMos(int jobId, [IdlSequence(0)] DiscoverMosEntry[] mos);
        
        /// <summary>
        /// This is the same nested-sequence shape as IAgentMonitoring.getModuleInfos. Each inner
        /// array holds the named values for one module, and either level may arrive empty.
        /// </summary>
        [FromIdlNameAttribute("getModuleInfos")]
        int getModuleInfos([IdlSequence(1), IdlSequence(0)] out tGDC.NamedValue[][] infos);
    }
    
    /// <summary>
    /// Interface definition: IAgentMonitoring.
    /// </summary>
    /// <remarks>
    /// <para>extended interface of TIDOS agent for monitor srever.</para>
    /// <para><c>
    /// // IDL 
    /// interface IAgentMonitoring 
    /// {
    /// 
    ///    /**
    ///     * gets all info about the DC's on this node.
    ///     */
    ///    long getDCInfoSequence(out ::tGType::DCInfos dcInfos);
    /// 
    ///    /**
    ///     * stops a DC running on the MN
    ///     * @param strStaticUuid Static UUID of the DC
    ///     */
    ///    long stopDC(in ::tGType::T_STRING strStaticUuid);
    /// 
    ///    /**
    ///     * stops a DC running on the MN
    ///     * @param strStaticUuid Static UUID of the DC
    ///     */
    ///    long startDC(in ::tGType::T_STRING strStaticUuid);
    /// 
    ///    /**
    ///     * start RalvoVioAg if not running.
    ///     */
    ///    long startRalvoVioAg();
    /// 
    ///    /**
    ///     * Terminates all running instances of RalvoVioAg.exe
    ///     */
    ///    long stopRalvoVioAg();
    /// 
    ///    /**
    ///     * delivers RalvoVioAg's value indicating whether it's running or not.
    ///     */
    ///    long isRalvoVioAgRunning(out ::tGType::T_BOOLEAN bIsRunning);
    /// 
    ///    /**
    ///     * returns the DNS name of the tGServer this agent is connected
    ///     */
    ///    long getConnectedServer(out ::tGType::T_STRING strServer);
    /// 
    ///    /**
    ///     * Shuts down AGENT, all running DCs and the MN.
    ///     */
    ///    long shutdownAgent();
    /// 
    ///    /**
    ///     * Shuts down AGENT, all running DCs and restarts the MN.
    ///     */
    ///    long restartAgent();
    /// 
    ///   //*********************************
    ///   // File system functions
    ///   //********************************
    ///    /**
    ///     * gets remote file system object with the specified path rights.
    ///     * @param remoteFileSystem SE's file system object reference
    ///     */
    ///    long getFileSystem(out ::tGRemoteFileSystem::IRemoteFileSystem remoteFileSystem);
    /// 
    ///   //*********************************
    ///   // Migration
    ///   //********************************
    ///    // get Push Transfer Pkg
    ///   long getPushTransferPkg(in short options, out ::tGFileTransfer::IPushTransferPkg orPTPkg, out ::tGType::T_STRING strHomeDir);
    /// 
    ///    //get Get Transfer Pkg
    ///   long getGetTransferPkg(in short options, out ::tGFileTransfer::IGetTransferPkg orGTPkg);
    /// 
    ///    /**
    ///     * Destroys agent monitoring object and frees all used memory
    ///     */
    ///    void destroy();
    /// //*********************************
    /// // Functions for read only Access to INI-File
    /// //********************************
    ///   long getAllBoolIniParameterKeys(out ::tGType::T_STRING_SEQUENCE keys);
    ///   long getAllIntIniParameterKeys(out ::tGType::T_STRING_SEQUENCE keys);
    ///   long getAllStringIniParameterKeys(out ::tGType::T_STRING_SEQUENCE keys);
    /// // setters might be not necessary
    ///   long setBoolIniParameter(in ::tGType::T_STRING key, in ::tGType::T_BOOLEAN value);
    ///   long setIntIniParameter(in ::tGType::T_STRING key, in ::tGType::T_INT value);
    ///   long setStringIniParameter(in ::tGType::T_STRING key, in ::tGType::T_STRING value);
    /// 
    ///   long getBoolIniParameter(in ::tGType::T_STRING key, out ::tGType::T_BOOLEAN value);
    ///   long getIntIniParameter(in ::tGType::T_STRING key, out ::tGType::T_INT value);
    ///   long getStringIniParameter(in ::tGType::T_STRING key, out ::tGType::T_STRING value);
    ///   long writeIniFile();
    /// // functions to handle tracemessages via ::tGAgentMonitoring::TraceListener
    /// //*********************************
    ///   long registerTraceListener(in ::tGAgentMonitoring::TraceListener listener);
    ///   long unregisterTraceListener(in ::tGAgentMonitoring::TraceListener listener);
    /// // regiser secondary DCProcesses: i.e. daemons, which are started by external processes
    /// // and should be ended, when the ::tGAgent::IAgent is shut down.
    /// //*********************************
    ///   long registerSecondaryDcProcess(in ::tGType::T_STRING exeName, in ::tGType::T_STRING statUuidDc);
    /// // call this method to start a process by remote execution
    ///   long remoteExecute(in ::tGType::T_STRING commandLine, 
    ///                      in ::tGType::T_STRING directory, 
    ///                      in ::tGType::EnvironmentSeq environment, 
    ///                      in ::tGType::T_SHORT timeout, 
    ///                      out ::tGType::T_INT exitCode, 
    ///                      out ::tGType::T_STRING output);
    /// // this is only needed until ::tGMonitor500::Console::switchProductId does change the uuid properly.
    /// // otherwise the startMN.bat scripts have to be used for each ProductInstance on the Console!
    /// // hint: the call STops the agent. (so it is an asynchronous procedure)
    /// //*********************************
    ///   long changeUUID(in ::tGType::T_STRING uuidMN);
    /// // intended for restart, to get all DCs which have to be started
    /// //*********************************
    ///   long getShortInfos(out ::tGType::ShortInfos infos);
    /// 
    /// // returns producttype specific diagnostic information. currently, only ctm is supported
    ///   long getAllCTMDiagnosticInfos(out ::tGType::T_STRING strTaskList, out ::tGAgentMonitoring::ctmDiagnosticsInfos_sequence ctmDiagnosticInfos);
    /// // dispatches events that are sent to RTMonitor
    ///   long dispatchEvents(in ::tGEventManagement_30::RawEventPackage eventPackages); 
    /// // provides a list of modules contained in this agent
    ///   long getModuleInfos(out ::tGType::NamedValues_seq infos);
    /// };
    /// </c></para>
    /// </remarks>
    [RepositoryIDAttribute("IDL:tGAgent/IAgentMonitoring:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    public interface IAgentMonitoring : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Returns all data collector info for the node as an unbounded sequence, which is empty
        /// when none are installed.
        /// </summary>
        [FromIdlNameAttribute("getDCInfoSequence")]
        int getDCInfoSequence([IdlSequence(0)] out DCInfo[] dcInfos);
        
        /// <summary>
        /// Takes the static UUID of the data collector.
        /// </summary>
        [FromIdlNameAttribute("stopDC")]
        int stopDC([WideChar(false), StringValue()] string strStaticUuid);
        
        [FromIdlNameAttribute("startDC")]
        int startDC([WideChar(false), StringValue()] string strStaticUuid);
        
        [FromIdlNameAttribute("startRalvoVioAg")]
        int startRalvoVioAg();
        
        [FromIdlNameAttribute("stopRalvoVioAg")]
        int stopRalvoVioAg();
        
        [FromIdlNameAttribute("isRalvoVioAgRunning")]
        int isRalvoVioAgRunning(out bool bIsRunning);
        
        [FromIdlNameAttribute("getConnectedServer")]
        int getConnectedServer([StringValue(), WideChar(false)] out string strServer);
        
        /// <summary>
        /// Unlike restartAgent, which restarts the node, this shuts down the agent, its data
        /// collectors and the node.
        /// </summary>
        [FromIdlNameAttribute("shutdownAgent")]
        int shutdownAgent();
        
        [FromIdlNameAttribute("restartAgent")]
        int restartAgent();
        
        [FromIdlNameAttribute("getFileSystem")]
        int getFileSystem(out tGRemoteFileSystem.IRemoteFileSystem remoteFileSystem);
        
        [FromIdlNameAttribute("getPushTransferPkg")]
        int getPushTransferPkg(short options, out tGFileTransfer.IPushTransferPkg orPTPkg, [StringValue(), WideChar(false)] out string strHomeDir);
        
        [FromIdlNameAttribute("getGetTransferPkg")]
        int getGetTransferPkg(short options, out tGFileTransfer.IGetTransferPkg orGTPkg);
        
        /// <summary>
        /// Releases the monitoring object on the agent. Do not call any other operation through
        /// this reference afterwards.
        /// </summary>
        [FromIdlNameAttribute("destroy")]
        void destroy();
        
        [FromIdlNameAttribute("getAllBoolIniParameterKeys")]
        int getAllBoolIniParameterKeys([StringValue(), WideChar(false), IdlSequence(0)] out string[] keys);
        
        [FromIdlNameAttribute("getAllIntIniParameterKeys")]
        int getAllIntIniParameterKeys([WideChar(false), StringValue(), IdlSequence(0)] out string[] keys);
        
        [FromIdlNameAttribute("getAllStringIniParameterKeys")]
        int getAllStringIniParameterKeys([StringValue(), WideChar(false), IdlSequence(0)] out string[] keys);
        
        /// <summary>
        /// Changes only the in-memory value. writeIniFile must be called afterwards to write it to
        /// the INI file.
        /// </summary>
        [FromIdlNameAttribute("setBoolIniParameter")]
        int setBoolIniParameter([StringValue(), WideChar(false)] string key, bool value);
        
        [FromIdlNameAttribute("setIntIniParameter")]
        int setIntIniParameter([WideChar(false), StringValue()] string key, int value);
        
        [FromIdlNameAttribute("setStringIniParameter")]
        int setStringIniParameter([WideChar(false), StringValue()] string key, [WideChar(false), StringValue()] string value);
        
        [FromIdlNameAttribute("getBoolIniParameter")]
        int getBoolIniParameter([WideChar(false), StringValue()] string key, out bool value);
        
        [FromIdlNameAttribute("getIntIniParameter")]
        int getIntIniParameter([WideChar(false), StringValue()] string key, out int value);
        
        [FromIdlNameAttribute("getStringIniParameter")]
        int getStringIniParameter([WideChar(false), StringValue()] string key, [WideChar(false), StringValue()] out string value);
        
        /// <summary>
        /// Writes the values changed by the set...IniParameter calls to the INI file.
        /// </summary>
        [FromIdlNameAttribute("writeIniFile")]
        int writeIniFile();
        
        /// <summary>
        /// The listener is passed as an object reference, and unregisterTraceListener must be given
        /// the same reference to remove it.
        /// </summary>
        [FromIdlNameAttribute("registerTraceListener")]
        int registerTraceListener(TraceListener listener);
        
        [FromIdlNameAttribute("unregisterTraceListener")]
        int unregisterTraceListener(TraceListener listener);
        
        /// <summary>
        /// Registers a process started by an external program, so that it is ended when the agent
        /// shuts down.
        /// </summary>
        [FromIdlNameAttribute("registerSecondaryDcProcess")]
        int registerSecondaryDcProcess([WideChar(false), StringValue()] string exeName, [StringValue(), WideChar(false)] string statUuidDc);
        
        /// <summary>
        /// timeout is an IDL short, limiting it to 32767. exitCode and output only come back after
        /// the process has finished or the timeout has expired.
        /// </summary>
        [FromIdlNameAttribute("remoteExecute")]
        int remoteExecute([WideChar(false), StringValue()] string commandLine, [StringValue(), WideChar(false)] string directory, [IdlSequence(0)] EnvironmentEntry[] environment, short timeout, out int exitCode, [WideChar(false), StringValue()] out string output);
        
        /// <summary>
        /// Stops the agent, so the call completes asynchronously and the reference should not be
        /// used afterwards.
        /// </summary>
        [FromIdlNameAttribute("changeUUID")]
        int changeUUID([StringValue(), WideChar(false)] string uuidMN);
        
        /// <summary>
        /// Returns the short info needed on restart to find which data collectors must be started.
        /// </summary>
        [FromIdlNameAttribute("getShortInfos")]
        int getShortInfos([IdlSequence(0)] out ShortInfo[] infos);
        
        [FromIdlNameAttribute("getAllCTMDiagnosticInfos")]
        int getAllCTMDiagnosticInfos([StringValue(), WideChar(false)] out string strTaskList, [IdlSequence(0)] out CTMDiagnosticInfo[] ctmDiagnosticInfos);
        
        [FromIdlNameAttribute("dispatchEvents")]
        int dispatchEvents(tGEventManagement_30.RawEventPackage eventPackages);
        
        /// <summary>
        /// The two IdlSequence attributes describe a sequence of sequences, with index 0 for the
        /// outer level and index 1 for the inner one. Their order in the list does not matter, but
        /// both dimensions must stay declared so that the jagged array is marshalled as nested
        /// unbounded sequences.
        /// </summary>
        [FromIdlNameAttribute("getModuleInfos")]
        int getModuleInfos([IdlSequence(0), IdlSequence(1)] out tGDC.NamedValue[][] infos);
    }
    
    /// <summary>
    /// Interface definition: IDCRegFile.
    /// </summary>
    /// <remarks>
    /// <para>DC Registry File Object.</para>
    /// <para><c>
    /// // Component Data
    ///   
    /// [uuid("0800519CAEE4D111A57F00104B3ECE4A")]
    /// 
    /// interface IDCRegFile 
    /// {
    ///   long getLines(
    ///     out ::tGType::T_STRING_SEQUENCE seqLines,
    ///     out ::tGType::T_BOOLEAN bMore
    ///   );
    ///   void destroy();
    /// };
    /// </c></para>
    /// </remarks>
    [RepositoryIDAttribute("IDL:tGAgent/IDCRegFile:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
    public interface IDCRegFile : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Returns one chunk of lines per call. Repeat until bMore is false, then call destroy.
        /// </summary>
        [FromIdlNameAttribute("getLines")]
        int getLines([WideChar(false), IdlSequence(0), StringValue()] out string[] seqLines, out bool bMore);
        
        /// <summary>
        /// Releases the registry file object on the agent. No status code comes back because the
        /// operation is declared void.
        /// </summary>
        [FromIdlNameAttribute("destroy")]
        void destroy();
    }
}
