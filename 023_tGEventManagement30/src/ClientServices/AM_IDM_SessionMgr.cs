namespace ClientServices {
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "DCRegistration.idl"
    #line 1 "IClientServices.idl"
    #line 1 "IDLMEX.idl"
    /// <remarks>
    /// IDL:ClientServices/AM_IDM_SessionMgr:1.0
    /// </remarks>
    [RepositoryIDAttribute("IDL:ClientServices/AM_IDM_SessionMgr:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    public interface AM_IDM_SessionMgr : IIdlEntity {
        
        /// <remarks>
        /// IDL:ClientServices/AM_IDM_SessionMgr/IDM_login:1.0
        /// </remarks>
        [FromIdlNameAttribute("IDM_login")]
        long IDM_login(IDMClientServices.IIDMClientServices orIDMCltSrv, [WideCharAttribute(false)] [StringValueAttribute()] string strClientHost, int lClientType, ServerServices.IPinger orPinger, tGCommon.SVersion sClientVersion, out int lSessionId, out AM_ISessionManager orSessionManager, out IClientServices orClientService);
    }
}
