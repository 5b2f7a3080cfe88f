/*
 * Declares the remote CORBA interface a client uses after login to reach the server's manager
 * objects and to read and change server-wide settings. It extends IClientServices, the type that
 * the login calls on AM_ISessionManager and AM_IDM_SessionMgr hand back along with the session id.
 * Every operation takes that session id as its first argument and returns a C# long, which
 * IIOP.NET maps to a 64-bit IDL long long. Most results come back through out parameters. Calls
 * are marshaled by position, so changing a parameter's type or order breaks the wire contract with
 * the server.
 */
namespace ClientServices {
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "TGCommon.idl"
    #line 1 "IClientServices.idl"
    /// <remarks>
    /// IDL:ClientServices/AM_IClientServices:1.0
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    [RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices:1.0")]
    public interface AM_IClientServices : IClientServices, IIdlEntity {
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getAMInfoManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.DatabaseException">IDL:tGCommon/DatabaseException:1.0</exception>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        /// <exception cref="tGCommon.ObjectNotFound">IDL:tGCommon/ObjectNotFound:1.0</exception>
        [FromIdlNameAttribute("getAMInfoManager")]
        long getAMInfoManager(int lSessionId, out tGAMServer.AM_IInfoManager orInfoManager);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getNodeManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        /// <exception cref="tGCommon.DatabaseException">IDL:tGCommon/DatabaseException:1.0</exception>
        [FromIdlNameAttribute("getNodeManager")]
        long getNodeManager(int lSessionId, out tGAMServer.INodeManager orNodeManager);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getDataTypeManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        /// <exception cref="tGCommon.DatabaseException">IDL:tGCommon/DatabaseException:1.0</exception>
        [FromIdlNameAttribute("getDataTypeManager")]
        long getDataTypeManager(int lSessionId, out tGAMServer.IDataTypeManager orDataTypeManager);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getEventManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        [FromIdlNameAttribute("getEventManager")]
        long getEventManager(int lSessionId, out tGEventManagement.IClientEventManager orClientEventManager);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getActionManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        [FromIdlNameAttribute("getActionManager")]
        long getActionManager(int lSessionId, out tGActionManagement.IActionManager orActionManager);

        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getPolicyManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        [FromIdlNameAttribute("getPolicyManager")]
        long getPolicyManager(int lSessionId, out tGEventManagement.IPolicyManager orPolicyManager);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getScheduler:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        [FromIdlNameAttribute("getScheduler")]
        long getScheduler(int lSessionId, out tGScheduler.IScheduler orScheduler);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/gettGInstaller:1.0
        /// </remarks>
        [FromIdlNameAttribute("gettGInstaller")]
        long gettGInstaller(int lSessionId, out tGInstaller.ItGInstaller ortGInstaller);

        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getStatValManager:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        [FromIdlNameAttribute("getStatValManager")]
        long getStatValManager(int lSessionId, out tGStatValManagement.IStatValManager orStatValMgr);
        
        /// <remarks>
        /// IDL:ClientServices/AM_IClientServices/getEventTestInterface:1.0
        /// </remarks>
        /// <exception cref="tGCommon.NoPermission">IDL:tGCommon/NoPermission:1.0</exception>
        [FromIdlNameAttribute("getEventTestInterface")]
        long getEventTestInterface(int lSessionId, out tGEventManagement.IAgtDCEventMgr orEventMgr);

        /// <summary>
        /// Returns two URLs in one round trip. Both are narrow IDL strings, because
        /// WideCharAttribute is false.
        /// </summary>
        [FromIdlNameAttribute("getReportServerURL")]
        long getReportServerURL(int lSessionId, [WideCharAttribute(false)] [StringValueAttribute()] out string strURL, [WideCharAttribute(false)] [StringValueAttribute()] out string strReportWebServerURL);
        
        /// <summary>
        /// lHistoryType is a plain 32-bit int with no enum on this side, so the server alone
        /// decides which values it accepts. The result is another remote reference, not data.
        /// </summary>
        [FromIdlNameAttribute("getSystemHistory")]
        long getSystemHistory(int lSessionId, int lHistoryType, out tGHistoryManagement.IHistory orHistoryManager);
        
        //brief     Returns information about all available factory calendars
		//
		// @param    lSessionID      client's SessionID
		// @param    seqFactoryCalendar  the factory calendars as name/UUID pairs
        [FromIdlNameAttribute("getFactoryCalendars")]
        long getFactoryCalendars(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SWNameUUIDPair[] seqFactoryCalendar);
        
        /// <summary>
        /// Reads the whole option list as an unbounded IDL sequence (bound 0). setServerOptions
        /// sends a list of the same element type back.
        /// </summary>
        [FromIdlNameAttribute("getServerOptions")]
        long getServerOptions(int lSessionId, [IdlSequenceAttribute(0)] out SServerOption[] seqOptionList);

        /// <summary>
        /// Sends the full option list in one call. The ByID pair below handles a single entry
        /// without shipping the whole sequence.
        /// </summary>
        [FromIdlNameAttribute("setServerOptions")]
        long setServerOptions(int lSessionId, [IdlSequenceAttribute(0)] SServerOption[] seqOptionList);

        /// <summary>
        /// Looks up one option by its 32-bit id. _Option carries a single SServerOption, not a
        /// sequence.
        /// </summary>
        [FromIdlNameAttribute("getServerOptionByID")]
        long getServerOptionByID(int lSessionId, int lOptID, out SServerOption _Option);

        /// <summary>
        /// Unlike getServerOptionByID, this takes no separate id argument, only the option struct.
        /// </summary>
        [FromIdlNameAttribute("setServerOptionByID")]
        long setServerOptionByID(int lSessionId, SServerOption _Option);
        
		/// <summary>
		/// The answer comes back in the bool out parameter, separate from the 64-bit return value.
		/// </summary>
		[FromIdlNameAttribute("checkDbMaintenanceRights")]
		long checkDbMaintenanceRights(int lSessionID, out bool bHasRights);
		
		/// <summary>
		/// Reads the plan as an unbounded sequence of SDB_MaintenancePlanItem. setDbMaintenancePlan
		/// takes the same element type.
		/// </summary>
		[FromIdlNameAttribute("getDbMaintenancePlan")]
		long getDbMaintenancePlan(int lSessionID, [IdlSequenceAttribute(0)] out AM_IClientServices_package.SDB_MaintenancePlanItem[] plan);
		
		/// <summary>
		/// Sends a whole plan sequence in one call. This interface has no per-item setter.
		/// </summary>
		[FromIdlNameAttribute("setDbMaintenancePlan")]
		long setDbMaintenancePlan(int lSessionID, [IdlSequenceAttribute(0)] AM_IClientServices_package.SDB_MaintenancePlanItem[] plan);
		
		/// <summary>
		/// index and startDelaySeconds are 16-bit signed shorts. The delay therefore tops out at
		/// 32767 seconds, a little over nine hours.
		/// </summary>
		[FromIdlNameAttribute("forceDbOperation")]
		long forceDbOperation(int lSessionID, short index, short startDelaySeconds);
  };
}
