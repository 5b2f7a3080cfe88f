using System;
using System.Collections.Generic;
using tGAPIEntryBase;
using Ch.Elca.Iiop.Services;
using omg.org.CosNaming;              //CORBA declaration NamingContext
using Microsoft.Win32;
using Zalvarex.Idm.Appcon;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger.Interface;
using ConnectionStateException = Zalvarex.Utils.Appcon.ACException.ConnectionStateException;

namespace Zalvarex.Am.Appcon {
   /// <summary>
   /// Provides communication with an AM instance during an AM session.
   /// </summary>
    public class AmSession : SessionBase {
        #region AM_SESSION - Interface declarations
        ClientServices.AM_ISessionManager m_AmSessionManager = null;
        ClientServices.AM_IClientServices m_AmClientServices = null;
        tGAMServer.AM_IInfoManager m_AmInfoManager = null;
        tGEventManagement.IClientEventManager m_AmEventManager = null;
        tGAMServer.INodeManager m_AmNodeManager = null;
        tGAMServer.IDataTypeManager m_AmDataTypeManager = null;
        tGStatValManagement.IStatValManager m_AmStatValManager = null;
        tGActionManagement.IActionManager m_AmActionManagement = null;
        tGEventManagement.IAgtDCEventMgr m_AmAgentDcEventManager = null;
        tGJobManagement.IJobManager m_AmJobManager = null;
        tGEventManagement.IPolicyManager m_AmPolicyManager = null;
        tGInstaller.ItGInstaller m_AmTgInstaller = null;
        tGAMMigrationMgmt.IMigrationAccessor m_AmMigrationAccessor = null;
        tGRemoteFileSystem.IRemoteFileSystem m_serverFileSystem = null;
        #endregion
        #region IDMSupport-VAR
        Zalvarex.Idm.Appcon.IdmSystem m_IdmSystem = null;
        string m_IdmRegisteredServerUUID = null;
        Boolean m_IdmMode = false;
        #endregion

        private System.Version amServerVersion; // the version of the connected AM

        /// <summary>
        /// Class to convey AM user-association.
        /// </summary>
        public class AmUser {
            private int userId;
            private string username;
            private string domain;

            /// <summary>
            /// Copies the fields of a server user record; used only while building the user cache.
            /// </summary>
            protected internal AmUser(tGAMServer.SUser usr) {
                this.userId = usr.lUserID;
                this.username = usr.wstrUsername;
                this.domain = usr.wstrDomain;
            }

            /// <summary>
            /// Placeholder for an unknown user: id -1 with empty name and domain.
            /// </summary>
            protected internal AmUser() {
                this.userId = -1;
                this.username = "";
                this.domain = "";
            }

            /// <summary>
            /// Gets the AM internal user association to the application
            /// to which this session belongs.
            /// </summary>
            public int UserId { get { return this.userId; } }

            /// <summary>
            /// Gets the AM internal username association to the application
            /// to which this session belongs.
            /// </summary>
            public string Username { get { return this.username; } }

            /// <summary>
            /// Gets the Windows domain of the AM internal user to which
            /// this session is associated.
            /// </summary>
            public string Domain { get { return this.domain; } }
        }

        /// <summary>
        /// Initializes a new instance of the AmSession class. Only legacy login is supported
        /// </summary>
        /// <param name="conParams">Connection parameters.</param>
        internal AmSession(ConnectionParams conParams) : base(conParams) {
            m_IdmMode = false;
        }

        /// <summary>
        /// Initializes a new instance of the AmSession class.
        /// This constructor is used for an IDM Login.
        /// </summary>
        /// <param name="IdmSys">Valid IDM system object.</param>
        /// <param name="ServerUUID">UUID of the registered AM instance.</param>
        internal AmSession(Idm.Appcon.IdmSystem IdmSys, String ServerUUID) : base(new ConnectionParams()) {
            // Only the client type, the address and the port are taken from the IDM session; the
            // server name is filled in later from the matching component entry at login.
            m_ConnectionParams.ClientType = ClientType.AC_Client_Custom1;
            m_ConnectionParams.IDMorNS = IdmSys.IdmSession.ConnectionParams.IDMorNS;
            m_ConnectionParams.NsPort = IdmSys.IdmSession.ConnectionParams.NsPort;

            m_IdmMode = true;
            m_IdmSystem = IdmSys;
            m_IdmRegisteredServerUUID = ServerUUID;
        }

        /// <summary>
        /// This function tries to connect to the current registered AM service via IDM.
        /// 
        /// Returns
        /// AMRetCode.Err_MethodOnlyValidForIdmLogins if this function was called inappropriately.
        ///    
        /// AMRetCode.Err_NoValidIdmSystemObject if the class does not keep a IDM object.
        /// 
        /// AMRetCode.Err_NoValidServerUUID if the class has no information about the AM we try to connect to.
        /// </summary>
        /// <returns></returns>
        public ACReturn EstablishIdmConnection() {
            //0)
            if (!m_IdmMode) {
                // Sessions built from ConnectionParams have no IDM system or UUID, so they cannot
                // use this entry point.
                return new AMReturn(AMRetCode.Err_MethodOnlyValidForIdmLogins);
            }

            //1) Check prerequisites
            if (m_IdmSystem == null) {
                return new AMReturn(AMRetCode.Err_NoValidIdmSystemObject);
            }

            // An empty UUID can never match a component entry, so it is rejected up front.
            if (m_IdmRegisteredServerUUID == null || m_IdmRegisteredServerUUID == "") {
                return new AMReturn(AMRetCode.Err_NoValidServerUUID);
            }

            //2) connection
            LoginParams a = new LoginParams(eLoginType.IDM_ADM_Custom_Login);
            // The IDM custom login type routes Login to Login_IDM.
            return (EstablishConnection(a));
        }

        /// <summary>
        /// Returns the list of supported capabilites, based on the server version the session is attached to
        /// </summary>
        /// <returns></returns>
        public IList<EServerCapability> GetAllSupportedServerCapabilities() {
            var list = new List<EServerCapability>();
            // Capabilities depend only on the version recorded by CheckAmServerVersion; before
            // that check the list is empty. For example, a 4.1.0 or 5.0 server gets both entries,
            // while a 4.0.9 server gets none.
            if (amServerVersion != null && amServerVersion >= new Version(4,1)) {
                list.Add(EServerCapability.CustomCounter);
                list.Add(EServerCapability.MigrationManagement);
            }
            return list;
        }

        /// <summary>
        /// Returns whether the capability is in the version-based list; unsupported ones are only
        /// logged, never thrown.
        /// </summary>
        public bool ServerCapabilitySupported(EServerCapability capability) {
            var capabilities = GetAllSupportedServerCapabilities();
            bool supported = capabilities.Contains(capability);
            if (!supported) {
                TorriVoFactory.Logger.Information(Priority.Minimal, String.Format("AM server capability {0} is not supported.", capability.ToString()));
            }
            return supported;
        }

        /// <summary>
        /// This method queries the version number of the am server this session is attached to, and checks if the
        /// the version is supported.
        /// 
        /// If a version check error exists the connection is closed (calls Logout())
        /// </summary>
        /// <returns></returns>
        internal ACReturn CheckAmServerVersion() {
            long rc;
            tGCommon.SVersion serverVersion;
            try {
                // The AMInfoManager getter throws when the session is not Active; that lands in
                // the catch below and triggers Logout.
                rc = AMInfoManager.getTGVersion(SID, out serverVersion);

                // A non-zero rc returns without calling Logout, unlike the exception and range
                // failures below, so the session stays open.
                if (rc != 0) // Error
                {
                    ACReturn acRetCode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("getTGVersion returned error: " + acRetCode.Text);
                    return acRetCode;
                }
            }
            catch (Exception e) {
                Logout();
                TorriVoFactory.Logger.Exception(e);
                return new ACReturn(ACRetCode.Err_Internal);
            }

            // check server version against min supported version of this application
            amServerVersion = Utilities.SVersionToVersion(serverVersion);

            Version minAmVer = null;
            Version minUnsupportedAmVer = null;
            try {
                minAmVer = AssemblyInfo.GetMinAmServerVersion();
                minUnsupportedAmVer = AssemblyInfo.GetMinAmServerUnsupportedVersion();
            }
            catch (ACException.AmReturnException e) {
                Logout();
                return e.ACReturn;
            }

            // The supported range is half-open: the minimum version is allowed, the first
            // unsupported version is not. For example, with a minimum of 4.0 and an unsupported
            // boundary of 5.0, 4.9 passes and 5.0 fails.
            if (amServerVersion < minAmVer || amServerVersion >= minUnsupportedAmVer) {
                Logout();
                TorriVoFactory.Logger.Error("Am server version " + amServerVersion.ToString() + " is not supported.");
                return new AMReturn(AMRetCode.Err_WrongAmServerVersion);
            }
            
            return new ACReturn();
        }

        /// <summary>
        /// Initializes the server session manager depending on the login method and returns an error if it fails.
        /// </summary>
        protected internal override ACReturn InitServerSessionManager() {
            // Only the legacy login resolves a session manager through the base class. IDM logins
            // obtain it later from the IDM component entry, so here they only need an IDM system.
            if (m_LoginParams.ConType == eLoginType.IDM_Legacy_Login) {
                return base.InitServerSessionManager();
            }
            else {
                if (m_IdmSystem == null) {
                    return new ACReturn(ACRetCode.Err_Connectionfault);
                }
            }
            return new ACReturn();
        }

        /// <summary>
        /// Overridden connection attempt to the server, supporting the different login types
        /// </summary>
        /// <returns></returns>
        protected internal override ACReturn Login() {
            ACReturn res = new ACReturn();
            try {
                // Login types not listed leave res as a default ACReturn, so an unknown type
                // counts as success without any connection.
                switch (m_LoginParams.ConType) {
                    case eLoginType.IDM_Legacy_Login:
                        res = Login_Legacy();
                        break;

                    case eLoginType.IDM_ADM_Custom_Login:
                    case eLoginType.IDM_Godzilla_Login:
                    case eLoginType.IDM_Onyx_Login:
                        res = Login_IDM();
                        break;
                }
            } catch (omg.org.CORBA.TRANSIENT te) {
                TorriVoFactory.Logger.Exception(te);
                return new AMReturn(AMRetCode.Err_AmServerRegisteredButNotReachable);
            } catch (Exception e) {
                TorriVoFactory.Logger.Exception(e);
                return new ACReturn(ACRetCode.Err_Internal);
            }
            return res;
        }

        /// <summary>
        /// IDM Login.
        /// </summary>
        /// <returns></returns>
        private ACReturn Login_IDM() {
            // 1) Check prerequisites
            ACReturn ret;
            // IDM logins require the IdmSystem supplied by the IDM constructor; a session built
            // from plain ConnectionParams always fails here.
            if (m_IdmSystem != null) {

                // 1.1) Check state of IDM-Session!
                if (m_IdmSystem.SessionBase.IsConnected == false) {
                    // A dropped IDM session is re-established first, because IDM_login passes the
                    // IDM client services along.
                    ret = m_IdmSystem.IdmSession.ReEstablishConnection();
                    if (ret.HasError) { 
                        return ret;
                    }
                }

                // 2) determine the version of this application
                Version clientVer = null;
                try {
                    clientVer = AssemblyInfo.GetAssemblyFileVersion();
                } catch (ACException.AmReturnException e) {
                    return e.ACReturn;
                }
                tGCommon.SVersion clientVersion = Utilities.VersionToSVersion(clientVer);

                // Validate the given ADM UUID-Instance
                Zalvarex.Idm.Appcon.ComponentMgmnt.IdmComponentList AdmList = m_IdmSystem.ComponentManager.GetComponentListAm();

                Zalvarex.Idm.Appcon.ComponentMgmnt.IdmComponentListEntry SelectedAm = null;
                foreach (Zalvarex.Idm.Appcon.ComponentMgmnt.IdmComponentListEntry AdmEntry in AdmList) {
                    // The match uses the UUID given at construction. The host name is copied into
                    // the connection params so the connection string and later lookups show the
                    // real server.
                    if (AdmEntry.UuidComponentInstance == m_IdmRegisteredServerUUID) {
                        SelectedAm = AdmEntry;
                        // Get Server-Name
                        m_ConnectionParams.Servername = AdmEntry.HostName;
                        break;
                    }
                }

                if (SelectedAm != null) {
                    //3) connect to AM
                    ClientServices.AM_IDM_SessionMgr SessionMgr = (ClientServices.AM_IDM_SessionMgr)SelectedAm.AnySessionManager;
                    if (SessionMgr == null) {
                        return new AMReturn(AMRetCode.Err_AmServerRegisteredButNotRunning);
                    }
                    // A registered entry without a session manager object means the server is
                    // known to IDM but is not running.
                    String sLocalComputerName = System.Net.Dns.GetHostName();

                    ClientServices.IClientServices clientServices;

                    // The client identifies itself by local host name, client type, a pinger bound
                    // to this session and its own file version; the server may reject an
                    // unsupported client version through rc.
                    long rc = SessionMgr.IDM_login(m_IdmSystem.IdmSession.IDMClientServices, sLocalComputerName, ((Int32)m_ConnectionParams.ClientType), new PingerBaseImpl(this), clientVersion, out m_SID, out m_AmSessionManager, out clientServices);
                    if (rc != 0) {
                        // Error
                        return new ACReturn(rc, this);
                    }
                    // Both the AM-typed and the base-typed references must be set, so that the
                    // base class and the AM getters see the same session.
                    m_SessionManager = m_AmSessionManager;
                    m_AmClientServices = (ClientServices.AM_IClientServices)clientServices;
                    m_ClientServicesBase = clientServices;
                } else {
                    // not found
                    TorriVoFactory.Logger.Error("Can not find the selected AM Instance!");
                    return new ACReturn(ACRetCode.Err_Connectionfault);
                }

                // Successfully connected?
                if (m_AmClientServices != null) {
                    TorriVoFactory.Logger.Information(Priority.Normal, "Successfully connected! " + "Logon Info: " + m_LoginParams.GetConnectionString());

                    //4) Init further Interface
                    ret = InitInterfaces();
                    if (ret.HasError) { return ret; }
                } else {
                    TorriVoFactory.Logger.Error("The IDM login failed. So the m_AmClientServices interface in NULL!");
                    return new ACReturn(ACRetCode.Err_Connectionfault);
                }
            } else {
                return new ACReturn(ACRetCode.Err_Connectionfault);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Legacy login using the public session manager access
        /// </summary>
        /// <returns></returns>
        private ACReturn Login_Legacy() {
            // 0) Fill member with currently available SessionManager
            m_AmSessionManager = (ClientServices.AM_ISessionManager)m_SessionManager;

            // 1) try to connect
            ClientServices.LoginStruct tGloginStruct = new ClientServices.LoginStruct();
            m_LoginParams.SetupCorbaLogin(out tGloginStruct);

            // determine the version of this application
            Version clientVer = null;
            try {
                clientVer = AssemblyInfo.GetAssemblyFileVersion();
            } catch (ACException.AmReturnException e) {
                return e.ACReturn;
            }
            tGCommon.SVersion clientVersion = Utilities.VersionToSVersion(clientVer);
            ClientServices.IClientServices clientServices;

            // On success m_SID is written directly by the out parameter; every later interface
            // call depends on it.
            long rc = m_SessionManager.login(tGloginStruct, (Int32)m_ConnectionParams.ClientType, new PingerBaseImpl(this), clientVersion, out m_SID, out clientServices);
            
            if (rc != 0) {
                // Error
                return new ACReturn(rc, this, false);
            }

            m_AmClientServices = (ClientServices.AM_IClientServices)clientServices;
            m_ClientServicesBase = clientServices;

            // 2) Successfully connected?
            if (m_AmClientServices != null) {
                TorriVoFactory.Logger.Information(Priority.Normal, "Successfully connected! " + "Logon Info: " + m_LoginParams.GetConnectionString());

                //3) Init further Interface
                ACReturn ret = InitInterfaces();
                if (ret.HasError) { return ret; }
            }
            return new ACReturn();
        }

        /// <summary>
        /// Sets up the life-cycle SDK interface pointer.
        /// </summary>
        protected internal override ACReturn InitInterfaces() {
            // The base class interfaces are set up first; if that fails, none of the AM interfaces
            // are fetched.
            ACReturn ret = base.InitInterfaces();
            if (ret.HasError) { return ret; }

            long rc;

            // Update Server UUID
            m_DynUuidServer = "";
            // Any failure here aborts the remaining steps, so the later managers stay null and
            // their eager getters return null.
            rc = m_AmClientServices.getServerUuid(m_SID, out m_DynUuidServer);
            if (rc != 0) {
                // Error
                ACReturn acRetCode = new ACReturn(rc, this, false);
                TorriVoFactory.Logger.Error("getServerUUID returned error: " + acRetCode.Text);
                return acRetCode;
            }

            // 4) Get Access to the NodeManager
            rc = m_AmClientServices.getNodeManager(m_SID, out m_AmNodeManager);
            if (rc != 0) {
                // Error
                ACReturn acRetCode = new ACReturn(rc, this, false);
                TorriVoFactory.Logger.Error("getNodeManager returned error: " + acRetCode.Text);
                return acRetCode;
            }

            // 5) Get Access to the InfoManager
            rc = m_AmClientServices.getAMInfoManager(m_SID, out m_AmInfoManager);
            if (rc != 0) {
                // Error
                ACReturn acRetCode = new ACReturn(rc, this, false);
                TorriVoFactory.Logger.Error("getInfoManager returned error: " + acRetCode.Text);
                return acRetCode;
            }

            // 6) Get Access to the DataTypeManager
            rc = m_AmClientServices.getDataTypeManager(m_SID, out m_AmDataTypeManager);
            if (rc != 0) {
                // Error
                ACReturn acRetCode = new ACReturn(rc, this, false);
                TorriVoFactory.Logger.Error("getDataTypeManager returned error: " + acRetCode.Text);
                return acRetCode;
            }

            // 7) Get Access to the StatValManager
            rc = m_AmClientServices.getStatValManager(m_SID, out m_AmStatValManager);
            if (rc != 0) {
                // Error
                ACReturn acRetCode = new ACReturn(rc, this, false);
                TorriVoFactory.Logger.Error("getStatValManager returned error: " + acRetCode.Text);
                return acRetCode;
            }

            return new ACReturn();
        }

        /// <summary>
        /// Releases the life-cycle SDK interfaces after unregistering.
        /// </summary>
        protected internal override void InvalidateInterfaces() {
            base.InvalidateInterfaces();

            // Clearing the lazily created managers forces them to be fetched again under the new
            // session id after a reconnect.
            m_AmSessionManager = null;
            m_AmClientServices = null;
            m_AmInfoManager = null;
            m_AmEventManager = null;
            m_AmNodeManager = null;
            m_AmDataTypeManager = null;
            m_AmActionManagement = null;
            m_AmAgentDcEventManager = null;
            m_AmJobManager = null;
            m_AmPolicyManager = null;
            m_AmTgInstaller = null;
            m_AmStatValManager = null;
            m_serverFileSystem = null;
            m_AmMigrationAccessor = null;
        }

        /// <summary>
        /// Gets a reference to the active session manager interface
        /// if the internal state is active or throws an exception otherwise.
        /// </summary>
        internal ClientServices.AM_ISessionManager AMSessionManager {
            get {
                // The eager interfaces obtained in InitInterfaces are only handed out while the
                // session is Active; otherwise callers get a ConnectionStateException instead of a
                // stale reference.
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    return this.m_AmSessionManager;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the active client service manager interface
        /// if the internal state is active or throws an exception otherwise.
        /// </summary>
        internal ClientServices.AM_IClientServices AMClientServices {
            get {
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    return this.m_AmClientServices;
                }
            }
        }

        internal override ClientServices.IClientServices ClientServicesBase {
            get {
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    // Returns the AM-specific client services typed as the base interface, so base
                    // class code gets the same object that this class cast at login.
                    return this.m_AmClientServices;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the active AM info manager interface
        /// if the internal state is active or throws an exception otherwise.
        /// </summary>
        internal tGAMServer.AM_IInfoManager AMInfoManager {
            get {
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    return this.m_AmInfoManager;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the active node manager interface
        /// if the internal state is active or throws an exception otherwise.
        /// </summary>
        internal tGAMServer.INodeManager AMNodeManager {
            get {
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    return this.m_AmNodeManager;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the active data type manager interface
        /// if the internal state is active or throws an exception otherwise.
        /// </summary>
        internal tGAMServer.IDataTypeManager AMDataTypeManager {
            get {
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    return this.m_AmDataTypeManager;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the active stat value-manager interface
        /// if the internal state is active or throws an exception otherwise.
        /// </summary>
        internal tGStatValManagement.IStatValManager AMStatvalManager {
            get {
                if (SessionState != SessionState.Active) {
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault));
                }
                else {
                    return this.m_AmStatValManager;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the action manager interface if the internal
        /// state is active or throws an exception otherwise.
        /// </summary>
        internal tGActionManagement.IActionManager AMActionManagement {
            get {
                // Created on first use and cached until InvalidateInterfaces clears it. The same
                // pattern applies to the job, policy, event, installer and test-event managers
                // below.
                if (m_AmActionManagement != null) {
                    return m_AmActionManagement;
                }
                
                long rc;
                try {
                    // No SessionState check is made here, unlike the eager getters. After
                    // InvalidateInterfaces m_AmClientServices is null, so the resulting
                    // NullReferenceException takes the lost-session path below.
                    rc = m_AmClientServices.getActionManager(m_SID, out m_AmActionManagement);
                }
                catch (Exception e) {
                    TorriVoFactory.Logger.Exception(e);
                    SignalSessionLost();
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                }

                if (rc != 0) {
                    ACReturn acRetcode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("getActionManager returned error: " + acRetcode.Text);
                    throw new ACException.AmReturnException(acRetcode);
                }

                return m_AmActionManagement;
            }
        }

        /// <summary>
        /// Gets a reference to the event manager interface if the internal state
        /// is active or throws an exception otherwise.
        /// </summary>
        internal tGEventManagement.IAgtDCEventMgr AMAgentDcEventManager {
            get {
                if (m_AmAgentDcEventManager != null) {
                    return m_AmAgentDcEventManager;
                }
                
                long rc;
                try {
                    rc = m_AmClientServices.getEventTestInterface(m_SID, out this.m_AmAgentDcEventManager);
                }
                catch (Exception e) {
                    TorriVoFactory.Logger.Exception(e);
                    SignalSessionLost();
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                }

                if (rc != 0) {
                    ACReturn acRetcode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("getEventTestInterface returned error: " + acRetcode.Text);
                    throw new ACException.AmReturnException(acRetcode);
                }

                return m_AmAgentDcEventManager;
            }
        }

        internal tGAMMigrationMgmt.IMigrationAccessor AMMigrationAccessor {
            get {
                // Unlike the other lazy getters, this one has no early return; a failed call
                // leaves the field in whatever state the out parameter left it, so the next access
                // tries again only if that is null.
                if (m_AmMigrationAccessor == null) {
                    try {
                        long rc = m_AmClientServices.getMigrationAccessor(m_SID, out m_AmMigrationAccessor);
                        if (rc != 0) {
                            ACReturn acRetcode = new ACReturn(rc, this, false);
                            TorriVoFactory.Logger.Error("getMigrationAccessor returned error: " + acRetcode.Text);
                            throw new ACException.AmReturnException(acRetcode);
                        }
                    } catch (ACException.AmReturnException) {
                        throw;
                    } catch (Exception e) {
                        TorriVoFactory.Logger.Exception(e);
                        SignalSessionLost();
                        throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                    }
                }
                return m_AmMigrationAccessor;
            }
        }

        /// <summary>
        /// Gets a reference to the job manager interface if the internal state
        /// is active or throws an exception otherwise.
        /// </summary>
        internal tGJobManagement.IJobManager AMJobManager {
            get {
                if (m_AmJobManager != null) {
                    return m_AmJobManager;
                }

                long rc;
                try {
                    rc = m_AmClientServices.getJobManager(m_SID, out m_AmJobManager);
                }
                catch (Exception e) {
                    TorriVoFactory.Logger.Exception(e);
                    SignalSessionLost();
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                }

                if (rc != 0) {
                    ACReturn acRetcode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("getJobManager returned error: " + acRetcode.Text);
                    throw new ACException.AmReturnException(acRetcode);
                }

                return m_AmJobManager;
            }
        }

        internal tGRemoteFileSystem.IRemoteFileSystem ServerFileSystem {
            get {
                if (m_serverFileSystem == null) {
                    try {
                        long rc = m_AmNodeManager.getServerFileSystem(m_SID, out m_serverFileSystem);
                        if (rc != 0) {
                            ACReturn acRetcode = new ACReturn(rc, this, false);
                            TorriVoFactory.Logger.Error("getServerFileSystem returned error: " + acRetcode.Text);
                            throw new ACException.AmReturnException(acRetcode);
                        }
                    } catch (ACException.AmReturnException) {
                        throw;
                    } catch (Exception e) {
                        TorriVoFactory.Logger.Exception(e);
                        SignalSessionLost();
                        throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                    }
                }

                // Unlike the other lazy getters, this one is built from the node manager rather
                // than the client services, so it needs InitInterfaces to have succeeded.
                return m_serverFileSystem;
            }
        }

        /// <summary>
        /// Gets a reference to the tgInstaller interface if the internal state
        /// is active or throws an exception otherwise.
        /// </summary>
        internal tGInstaller.ItGInstaller AmTgInstaller {
            get {
                if (m_AmTgInstaller != null) {
                    return m_AmTgInstaller;
                }
                
                long rc = 0;
                try {
                    rc = this.m_AmClientServices.gettGInstaller(m_SID, out m_AmTgInstaller);
                }
                catch (Exception e) {
                    TorriVoFactory.Logger.Exception(e);
                    SignalSessionLost();
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                }

                if (rc != 0) {
                    ACReturn acRetcode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("gettGInstaller returned error: " + acRetcode.Text);
                    throw new ACException.AmReturnException(acRetcode);
                }

                return m_AmTgInstaller;
            }
        }

        /// <summary>
        /// Gets a reference to the policy manager interface if the internal state
        /// is active or throws an exception otherwise.
        /// </summary>
        internal tGEventManagement.IPolicyManager AMPolicyManager {
            get {
                if (m_AmPolicyManager != null) {
                    return m_AmPolicyManager;
                }
                
                long rc;
                try {
                    rc = m_AmClientServices.getPolicyManager(m_SID, out m_AmPolicyManager);
                }
                catch (Exception e) {
                    TorriVoFactory.Logger.Exception(e);
                    SignalSessionLost();
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                }

                if (rc != 0) {
                    ACReturn acRetcode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("getPolicyManager returned error: " + acRetcode.Text);
                    throw new ACException.AmReturnException(acRetcode);
                }

                return m_AmPolicyManager;
            }
        }

        /// <summary>
        /// Gets a reference to the event manager interface if the internal state
        /// is active or throws an exception otherwise.
        /// </summary>
        internal tGEventManagement.IClientEventManager AMEventManager {
            get {
                if (this.m_AmEventManager != null) {
                    return m_AmEventManager;
                }
                
                long rc;
                try {
                    rc = m_AmClientServices.getEventManager(m_SID, out this.m_AmEventManager);
                }
                catch (Exception e) {
                    TorriVoFactory.Logger.Exception(e);
                    SignalSessionLost();
                    throw new ConnectionStateException(new ACReturn(ACRetCode.Err_Connectionfault), e);
                }

                if (rc != 0) {
                    ACReturn acRetcode = new ACReturn(rc, this, false);
                    TorriVoFactory.Logger.Error("getEventManager returned error: " + acRetcode.Text);
                    throw new ACException.AmReturnException(acRetcode);
                }

                return m_AmEventManager;
            }
        }

        /// <summary>
        /// Gets the version number of the AM computer.
        /// </summary>
        /// <param name="ver">Result value.</param>
        /// <param name="bLoginPossible">True if it's possible to login to the instance (e.g. Value is false if the number of sessions is limited).</param>
        /// <returns>ACReturn value.</returns>
        internal ACReturn GetAmVersion(out System.Version ver, out bool bLoginPossible) {
            // The out values are set first so callers get 0.0 and false on every error path.
            ver = new System.Version();
            bLoginPossible = false;
            tGCommon.SVersion amversion = new tGCommon.SVersion();

            // In IDM mode an existing session manager is reused; otherwise the server entry is
            // located in the IDM component list by UUID and asked directly, without logging in.
            if (m_IdmMode) {
                // IDM mode
                try {
                    // is there a session at the moment?
                    if (m_AmSessionManager != null) {
                        // Use the persistent Session
                        long retval = AMSessionManager.getAmVersion(out amversion, out bLoginPossible);
                        if (retval != 0) {
                            return new AMReturn(AMRetCode.Err_AmServerRegisteredButNotReachable);
                        }
                        ver = Utilities.SVersionToVersion(amversion);
                    } else {
                        // get ID-Manager
                        if (m_IdmSystem != null) {
                            Zalvarex.Idm.Appcon.ComponentMgmnt.IdmComponentList AmList = m_IdmSystem.ComponentManager.GetComponentListAm();

                            Zalvarex.Idm.Appcon.ComponentMgmnt.IdmComponentListEntry SelectedAm = null;
                            foreach (Zalvarex.Idm.Appcon.ComponentMgmnt.IdmComponentListEntry AmEntry in AmList) {
                                if (AmEntry.UuidComponentInstance == m_IdmRegisteredServerUUID) {
                                    SelectedAm = AmEntry;
                                    break;
                                }
                            }

                            if (SelectedAm != null) {
                                ClientServices.AM_IDM_SessionMgr SessionMgr = (ClientServices.AM_IDM_SessionMgr)SelectedAm.AnySessionManager;
                                if (SessionMgr == null) {
                                    return new AMReturn(AMRetCode.Err_AmServerRegisteredButNotRunning);
                                }
                                // The return code of this call is ignored, so a failing call still
                                // produces a converted version and a success result.
                                SessionMgr.getAmVersion(out amversion, out bLoginPossible); // send to IDM.
                            } else {
                                // not found
                                return new ACReturn(ACRetCode.Err_Connectionfault);
                            }
                        } else {
                            return new AMReturn(AMRetCode.Err_NoValidIdmSystemObject);
                        }
                        ver = Utilities.SVersionToVersion(amversion);
                    }
                } catch (Exception) {
                    return new AMReturn(AMRetCode.Err_AmServerRegisteredButNotReachable);
                }
            } else {
                // dynamic mode
                string ns = m_ConnectionParams.IDMorNS;
                int nsPort = m_ConnectionParams.NsPort;
                // Throws NullReferenceException if Servername is unset, and that happens before
                // the try block, so the caller gets an exception rather than an ACReturn.
                string computer = m_ConnectionParams.Servername.ToLower();

                try {
                    // connect to the nameservice
                    NamingContext nameServiceRoot = CorbaInit.GetInit().GetNameService(ns, nsPort);

                    // find ServerSessionManager
                    NameComponent[] name = new NameComponent[2];
                    // The two-part name is the configured component key followed by the
                    // lower-cased server name; the lower-casing must match the form under which
                    // servers are bound in the naming service.
                    name[0] = new NameComponent(m_ConnectionParams.NameServiceComponentKey, "");
                    name[1] = new NameComponent(computer, "");
                    ClientServices.AM_ISessionManager serverSessionManager = (ClientServices.AM_ISessionManager)nameServiceRoot.resolve(name);
                    // If resolve yields null, amversion keeps its default value, so the method
                    // still returns success with that version and bLoginPossible false.
                    if (serverSessionManager != null) {
                        serverSessionManager.getAmVersion(out amversion, out bLoginPossible);
                    }
                    ver = Utilities.SVersionToVersion(amversion);
                } catch (omg.org.CORBA.TRANSIENT te) {
                    // host could not be found
                    return new ACReturn(ACRetCode.Err_UnknownHost, te);
                } catch (Exception e) {
                    // NS not found
                    if (e.InnerException != null && e.InnerException.GetType() == typeof(omg.org.CosNaming.NamingContext_package.NotFound)) {
                        return new ACReturn(ACRetCode.Err_NSNotFound, e);
                    }
                    return new ACReturn(ACRetCode.Err_SessionManagerObjectNotFound, e);
                }
            }

            return new ACReturn();
        }

        #region Users
        private Dictionary<int, AmUser> m_dictUser = new Dictionary<int, AmUser>();

        /// <summary>
        /// Returns a snapshot array of the cached users, loading the cache on first use; later
        /// changes to the cache do not affect the returned array.
        /// </summary>
        public AmUser[] getKnownUsers() {
            InitUserArray(false);
            lock (m_dictUser) {
                // The array is built under the lock so Count and CopyTo see the same dictionary
                // instance.
                AmUser[] retval = new AmUser[m_dictUser.Count];
                m_dictUser.Values.CopyTo(retval, 0);
                return retval;
            }
        }

        /// <summary>
        /// Looks up one user by id, loading the cache on first use.
        /// </summary>
        public AmUser getUser(int userId) {
            AmUser retval;

            // Negative ids skip the server call entirely and go straight to the placeholder user.
            if (userId >= 0) {
                InitUserArray(false);

                lock (m_dictUser) {
                    if (m_dictUser.ContainsKey(userId)) {
                        retval = m_dictUser[userId];
                        return retval;
                    }
                }
            }

            // Unknown or negative ids return a placeholder with UserId -1 and empty name and
            // domain rather than null.
            return new AmUser();
        }


        /// <summary>
        /// Fills the user cache from the server. With bRefresh false it returns early when the
        /// cache already holds entries; every failure is swallowed, so callers just see an empty or
        /// stale cache.
        /// </summary>
        private void InitUserArray(bool bRefresh) {
            if (!bRefresh) {
                lock (m_dictUser) {
                    // A non-empty cache is reused without asking the server. An empty server user
                    // list therefore triggers a fresh getUsers call on every lookup.
                    if (m_dictUser.Count != 0) {
                        return;
                    }
                }
            }

            try {
                tGAMServer.SUser[] users;

                // The return code of getUsers is ignored. An inactive session makes the
                // AMInfoManager getter throw ConnectionStateException, which is swallowed here,
                // leaving the cache as it was.
                this.AMInfoManager.getUsers(this.SID, out users);

                Dictionary<int, AmUser> d;
                d = new Dictionary<int, AmUser>();

                foreach (tGAMServer.SUser usr in users) {
                    // Dictionary.Add throws on a duplicate user id; the catch below swallows that,
                    // so a server list with a repeated id leaves the previous cache untouched.
                    d.Add(usr.lUserID, new AmUser(usr));
                }

                lock (m_dictUser) {
                    // The lock is taken on m_dictUser and then the field is reassigned, so a
                    // caller holding the old instance and one locking the new instance are not
                    // mutually excluded. Readers still see either the complete old map or the
                    // complete new one, never a half-filled map, because the new map is fully
                    // built before the swap.
                    m_dictUser = d;
                }
            } catch (ConnectionStateException) { }
              catch (Exception) { }
        }

        #endregion
    }
}
