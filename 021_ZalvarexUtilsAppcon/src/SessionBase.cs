/*
 * Holds one remote session for the AppCon client. It resolves the server's session manager through
 * the CORBA name service and leaves the actual login to the subclass's Login. The session state
 * lives in a SessionControl, which the connection methods signal as they go. A first login goes
 * through EstablishConnection from Initial, a relogin through ReEstablishConnection from Logoff or
 * ReEstablishPendingConnection from Pending, and an end through EndConnection. The session id and
 * remote interface references are shared by all calls and reset by InvalidateInterfaces. State
 * changes and server notifications are passed to internal subscribers first and then to public
 * ones, and each handler's exception is logged rather than passed on.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Zalvarex.Utils.Appcon.ACException;
using Zalvarex.Utils.AppConCommon1v10.Properties;
using Zalvarex.Utils.Rtcryptography.Cryptography;
using Zalvarex.Utils.RTSharedMegaLibrary.Misc;

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Primary communication class class
    /// Wraps remote corba calls, provides all common functions of the AppCon
    /// </summary>
    public abstract class SessionBase
    {

        #region constructors
        /// <summary>
        /// Constructor for connection-dependent applications
        /// </summary>
        /// <param name="conParams">World switch, Location, GlobalappRoot</param>
        public SessionBase(ConnectionParams conParams)
        {
            // SessionState and IsConnected read the state from this controller, so it is created
            // together with the session and never replaced in the shown code.
            this.m_ConnectionParams = conParams;
            this.m_SessionController = new SessionControl(this);
        }
        #endregion

        #region destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~SessionBase()
        {
        }
        #endregion

        #region internal members

        // definitions
        internal SessionControl m_SessionController;

        // session internals
        bool m_bAutomaticRetries = false;					// if true, ACFB mechanisms handles to reconnect and relogin, not default
        /// <summary>
        /// -1 means no session id: m_SID starts at it, InvalidateInterfaces resets to it, and
        /// ResolveCode uses it as the default MsgID.
        /// </summary>
        public const int WRONG_SID = -1;
        protected int m_SID = WRONG_SID;
        protected string m_DynUuidServer = "";

        // connection parameter members
        private int m_RetriesToDo = 3;			// try 3 times in case of error
        /// <summary>
        /// Set through SetLonginData or by EstablishConnection before Login runs.
        /// </summary>
        protected LoginParams m_LoginParams = null;
        protected ConnectionParams m_ConnectionParams = null;

        // servant classes
        protected ClientServices.ISessionManager m_SessionManager = null;
        /// <summary>
        /// All three remote references are dropped together by InvalidateInterfaces.
        /// </summary>
        protected ClientServices.IClientServices m_ClientServicesBase = null;
        protected tGServer.IInfoManager m_InfoManagerBase = null;

        // handler
        internal delegate void InternalStatechangeHandler(SessionState OldSessionState, SessionState NewSessionState);
        /// <summary>
        /// Internal subscribers are called on the raising thread before any public subscriber sees
        /// the change.
        /// </summary>
        private InternalStatechangeHandler _internalStatechangeHandler;

        public delegate void StatechangeHandler(SessionBase sender, SessionState OldSessionState, SessionState NewSessionState);
        private StatechangeHandler _stateChangeHandler;

        public delegate void ServerNotificationHandler(SessionBase sender, ServerNotification note);
        private ServerNotificationHandler _serverNotificationHandler;

        internal delegate void InternalServerNotificationHandler(ServerNotification note);
        private InternalServerNotificationHandler _internalServerNotificationHandler;

        // abstract methods
        internal abstract ClientServices.IClientServices ClientServicesBase { get; }
        /// <summary>
        /// Implemented by the subclass. Each of the three connection methods calls it only after
        /// InitServerSessionManager has succeeded, and its HasError decides which state signal
        /// follows.
        /// </summary>
        protected internal abstract ACReturn Login();
        #endregion

        #region public members
        public int RetriesToDo
        {
            get { return this.m_RetriesToDo; }
            // Values of zero or below are ignored, so setting 0 or -2 keeps the previous count,
            // which starts at 3.
            set { if (value > 0) this.m_RetriesToDo = value; }
        }
        #endregion

        #region internal AppCon methods
        // #############################
        // Internal AppCon methods (friend)
        // #############################
        // (may be controlled by resolver)

        /// <summary>
        /// Set the login structure
        /// Only for resolver class
        /// </summary>
        /// <param name="login">c.f. LoginParams</param>
        internal void SetLonginData(LoginParams login)
        {
            m_LoginParams = login;
        }

        /// <summary>
        /// to connect a session, or to reconnect an existing session or a dormant session, after the server is ready.
        /// </summary>
        /// <returns></returns>
        protected internal virtual ACReturn InitInterfaces()
        {
            // load the client services interface
            long lRet = m_ClientServicesBase.getInfoManager(m_SID, out m_InfoManagerBase);
            // m_ClientServicesBase and m_SID must already be valid here. A nonzero result is
            // wrapped with this session, logged with its text and returned as the failure.
            if (lRet != 0)
            {
                ACReturn acRet = new ACReturn(lRet, this, false);
                Logger.Interface.TorriVoFactory.Logger.Error("getInfoManager returned error: " + acRet.Text);
                return acRet;
            }
            return new ACReturn(ACRetCode.OK);
        }

        protected internal virtual void InvalidateInterfaces()
        {
            // After this, SID is -1 and every remote reference is null, so code reading them sees
            // no session until a new login sets them.
            m_SessionManager = null;
            m_InfoManagerBase = null;
            m_ClientServicesBase = null;
            m_SID = WRONG_SID;
        }
        
        /// <summary>
        /// Tries to resolve the session manager of the remote server at the name service
        /// </summary>
        /// <returns></returns>
        protected internal virtual ACReturn InitServerSessionManager()
        {
            string Name = m_ConnectionParams.IDMorNS;
            int NameServicePort = m_ConnectionParams.NsPort;
            string ServerComponent = m_ConnectionParams.Servername.ToLower();  // hostname is lower case at the nameservice!

            try
            {
                // get service access from name service
                omg.org.CosNaming.NamingContext ctx =
                    Ch.Elca.Iiop.Services.CorbaInit.GetInit().GetNameService(Name, NameServicePort);
                // The name has two parts, the configured component key and then the lower-cased
                // server name, each with an empty kind. For example, key "k" with Servername
                // "HostA" gives ("k","") and ("hosta","").
                omg.org.CosNaming.NameComponent[]
                    nam = new omg.org.CosNaming.NameComponent[2];
                nam[0] = new omg.org.CosNaming.NameComponent(
                    m_ConnectionParams.NameServiceComponentKey, ""
                );
                nam[1] = new omg.org.CosNaming.NameComponent(
                    ServerComponent, ""
                );
                // Any exception here, including a failed cast, is handled by the catch blocks
                // below, and the field keeps its previous value.
                m_SessionManager = (ClientServices.ISessionManager)ctx.resolve(nam);
            }
            catch (omg.org.CORBA.TRANSIENT tr)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(tr);
                // TRANSIENT is mapped to Err_NameServiceNotFound.
                return new ACReturn(ACRetCode.Err_NameServiceNotFound, tr);
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);

                // Only an inner exception of exactly the NotFound type becomes
                // Err_NoSessionManagerFound; every other failure becomes Err_NameServiceGeneral.
                if (e.InnerException != null &&
                    e.InnerException.GetType() == typeof(omg.org.CosNaming.NamingContext_package.NotFound))
                {
                    return new ACReturn(ACRetCode.Err_NoSessionManagerFound, e);
                }
                return new ACReturn(ACRetCode.Err_NameServiceGeneral, e);                
            }

            return new ACReturn();
        }

        /// <summary>
        /// Checks the session lifetime
        /// </summary>
        /// <returns></returns>
        internal ACReturn CheckServerConnection()
        {
            int Value = 0;
            try
            {
                int RetVal = 0;
                // The out value is not used; only the status matters. Any exception, including one
                // from a null session manager, becomes Err_CommonRemotingError.
                long LongStatus = m_SessionManager.isAliveTest(m_SID, RetVal, out Value);

                if (LongStatus != (int)ClientServices.SessionManagerRetVal.RET_OK)
                {
                    return new ACReturn(LongStatus, this, false);
                }
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);
                return new ACReturn(ACRetCode.Err_CommonRemotingError);
            }
            return new ACReturn(ACRetCode.OK);
        }

        /// <summary>
        /// Low-level (internal), basic message routine for remote connection
        /// </summary>
        /// <returns></returns>
        internal ACReturn EstablishConnection(LoginParams LoginData)
        {
            // Works only from Initial; every other state gets Err_FirstLoginAlreadyDone. If
            // resolving the session manager fails, the error returns after SignalInitialLogin with
            // no further signal. A failed Login signals a connection failure, and success signals
            // Connected.
            if (SessionState == SessionState.Initial)
            {
                m_SessionController.SignalInitialLogin();

                // do login data storage in the common area.
                m_LoginParams = LoginData;
                
                // get session manager first.
                ACReturn Ret = InitServerSessionManager();
                if (Ret.HasError) return Ret;

                // try login procedure
                Ret = Login();            // this routine is overwritten in the child classes.
                if (Ret.HasError)
                {
                    // retry in another session state.
                    m_SessionController.SignalConnectionFailed();
                    return Ret;
                }

                // here we now are connected
                m_SessionController.SignalConnected();
            }
            else return new ACReturn(ACRetCode.Err_FirstLoginAlreadyDone);

            return new ACReturn();
        }

        internal ACReturn ReEstablishConnection()
        {
            // Only valid after a logoff; a failed login moves the session on through
            // SignalConnectionFailed and returns the login error to the caller.
            if (SessionState == SessionState.Logoff)
            {
                ACReturn Ret = InitServerSessionManager();
                if (Ret.HasError) return Ret;

                Ret = Login();
                if (Ret.HasError)
                {
                    m_SessionController.SignalConnectionFailed();
                    return Ret;
                }
                else
                {
                    m_SessionController.SignalRelogin();
                }
            }
            else return new ACReturn(ACRetCode.Err_SessionIsNotLoggedOff);

            return new ACReturn();
        }

        internal ACReturn ReEstablishPendingConnection()
        {
            ACReturn Ret;
            // Unlike the two methods above, this one sends no SessionControl signal on either
            // outcome and returns Login's result as it is.
            if (SessionState == SessionState.Pending)
            {
                Ret = InitServerSessionManager();
                if (Ret.HasError) return Ret;

                Ret = Login();
            }
            else return new ACReturn(ACRetCode.Err_SessionIsNotPending);

            return Ret;
        }

        internal ACReturn EndConnection()
        {
            // if as normal logoff fails, the caller should destruct the session
            ACReturn acRet = Logout();
            // With the base Logout this is always OK; an override decides otherwise.
            return acRet;
        }

        #endregion

        #region Virtual ClientServices

        protected internal virtual ACReturn Logout()
        {
            // Only a connected session signals a logout. In any other state nothing changes, and
            // OK is still returned.
            if (IsConnected)
            {
                m_SessionController.SignalLogout();
            }
            return new ACReturn();
        }
        #endregion

        #region session lifetime and logon control
        internal void SignalSessionLost()
        {
            m_SessionController.SignalSessionLost();
        }

        internal bool SignalConnectionProblems(bool checkLine)
        {
            if (checkLine)
            {
                // With checkLine false this returns true without any remote call. With true, a
                // failed isAliveTest signals session loss and returns false.
                ACReturn Ret = this.CheckServerConnection();
                if (Ret.HasError)
                {
                    m_SessionController.SignalSessionLost();
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region event handler
        /// <summary>
        /// forwarder although he knows everything better
        /// </summary>
        internal event InternalStatechangeHandler InternalNotifyOnSessionEvents
        {
            // Synchronized makes add and remove lock on this instance, so concurrent subscriptions
            // do not lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _internalStatechangeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _internalStatechangeHandler -= value; }
        }

        /// <summary>
        /// Same effect as subscribing to InternalNotifyOnSessionEvents, but without the accessor's
        /// lock.
        /// </summary>
        internal void InternalRegisterMeForSessionEvents(InternalStatechangeHandler handler)
        {
            _internalStatechangeHandler += handler;
        }

        internal void InternalUnRegisterMeForSessionEvents(InternalStatechangeHandler handler)
        {
            try
            {
                // Removing a handler that was never added leaves the delegate unchanged; the catch
                // only logs.
                _internalStatechangeHandler -= handler;
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);
            }
        }

        /// <summary>
        /// forwarder although he knows everything better
        /// </summary>
        public event StatechangeHandler NotifyOnSessionEvents
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _stateChangeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _stateChangeHandler -= value; }
        }

        public void RegisterMeForSessionEvents(StatechangeHandler handler)
        {
            _stateChangeHandler += handler;
        }

        public void UnRegisterMeForSessionEvents(StatechangeHandler handler)
        {
            try
            {
                _stateChangeHandler -= handler;
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);
            }
        }

        /// <summary>
        /// Callback functions issues the output towards the user
        /// everything is schedueler comfortably.
        /// </summary>
        internal void OnStateChange(SessionState oldState, SessionState newState)
        {
            // Only the Connected to Logoff change sends the remote logout. It must come before
            // InvalidateInterfaces, which clears m_SID and the session manager. A change to
            // Disconnected, from any state, drops the references without a remote call.
            if (newState == SessionState.Logoff
                && oldState == SessionState.Connected)
            {
                if (m_SessionManager != null) m_SessionManager.logout(m_SID);

                // Invalidate the interfaces
                InvalidateInterfaces();
            }
            else if (newState == SessionState.Disconnected)
            {
                // internal signal
                InvalidateInterfaces();
            }

            try
            {
                // Each callback runs in its own try, so one throwing handler does not stop the
                // ones after it.
                if (_internalStatechangeHandler != null)
                {
                    foreach (InternalStatechangeHandler callback in _internalStatechangeHandler.GetInvocationList())
                    {
                        try
                        {
                            callback(oldState, newState);
                        }
                        catch (Exception e)
                        {
                            Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Exception(e);
                        }
                    }
                }

                if (_stateChangeHandler != null)
                {
                    foreach (StatechangeHandler callback in _stateChangeHandler.GetInvocationList())
                    {
                        Delegate d = callback as Delegate;
                        ISynchronizeInvoke s = d.Target as ISynchronizeInvoke;
                        try
                        {
                            // When the target is an ISynchronizeInvoke on another thread, such as
                            // a UI control, the call is queued with BeginInvoke and not awaited;
                            // otherwise it runs directly on the current thread.
                            if (s != null && s.InvokeRequired)
                                s.BeginInvoke(callback, new object[] { this, oldState, newState });
                            else
                                callback(this, oldState, newState);
                        }
                        catch (Exception e)
                        {
                            Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Exception(e);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Exception(e);
            }
        }

        /// <summary>
        /// callback handler for notification events
        /// </summary>
        public event ServerNotificationHandler ServerNotificationEvents
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _serverNotificationHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _serverNotificationHandler -= value; }
        }

        public void RegisterMeForServerNotification(ServerNotificationHandler handler)
        {
            _serverNotificationHandler += handler;
        }

        public void UnRegisterMeForServerNotification(ServerNotificationHandler handler)
        {
            try
            {
                _serverNotificationHandler -= handler;
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);
            }
        }

        internal event InternalServerNotificationHandler InternalServerNotificationEvents
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _internalServerNotificationHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _internalServerNotificationHandler -= value; }
        }

        internal void InternalRegisterMeForServerNotification(InternalServerNotificationHandler handler)
        {
            _internalServerNotificationHandler += handler;
        }

        internal void InternalUnRegisterMeForServerNotification(InternalServerNotificationHandler handler)
        {
            try
            {
                _internalServerNotificationHandler -= handler;
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);
            }
        }

        internal void OnServerNotify(ServerServices.ServerNotification note)
        {
            // Notifications are dropped unless connected. The single wrapper built below is shared
            // by all handlers, so its cached message lookup runs at most once for them all.
            if (SessionState != SessionState.Connected) return;

            ServerNotification n = new ServerNotification(note);
            try
            {
                if (_internalServerNotificationHandler != null)
                {
                    foreach (InternalServerNotificationHandler callback in _internalServerNotificationHandler.GetInvocationList())
                    {
                        try
                        {
                            callback(n);
                        }
                        catch (Exception e)
                        {
                            Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Exception(e);
                        }
                    }
                }

                if (_serverNotificationHandler != null)
                {
                    foreach (ServerNotificationHandler callback in _serverNotificationHandler.GetInvocationList())
                    {
                        Delegate d = callback as Delegate;
                        ISynchronizeInvoke s = d.Target as ISynchronizeInvoke;
                        try
                        {
                            // Unlike the state-change path, Invoke waits, so the notifying thread
                            // blocks until the UI-thread handler finishes.
                            if (s != null && s.InvokeRequired)
                                s.Invoke(callback, new object[] { this, n });
                            else
                                callback(this, n);
                        }
                        catch (Exception e)
                        {
                            Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Exception(e);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Exception(e);
            }
        }


        #endregion

        #region access to members
        public ConnectionParams ConnectionParams
        {
            // Returns what Clone gives rather than the stored field.
            get { return (ConnectionParams)m_ConnectionParams.Clone(); }
        }
        #endregion

        #region resolution methods

        public ACReturn ResolveCode(int AmMsgId, int AmErrCode, out string errText, out string User, out int MsgID, out int TimeStamp)
        {
            // These defaults are what the caller gets when not connected: empty text before the
            // fallback, "n/a" user, MsgID -1 and timestamp 0.
            errText = "";
            User = "n/a";
            MsgID = WRONG_SID;
            TimeStamp = 0;
            try
            {
                if (this.IsConnected)
                {
                    ClientServices.ServerMessage msg = new ClientServices.ServerMessage();
                    // The return value of getMessage is not checked; the message fields are read
                    // as they come back.
                    ClientServicesBase.getMessage(m_SID, AmMsgId, out msg);

                    errText = msg.strMessage;
                    User = msg.strUser;
                    MsgID = msg.lMessageID;
                    TimeStamp = msg.timestamp;
                }

                // If the server gave no text, or no call was made, a local string is chosen by
                // AmErrCode. For example, AmErrCode 1005 gives ErrStr_AM_1005, and 0, as
                // ServerNotification passes, gives ErrStr_AM_Default.
                if (errText == "")
                {
                    switch (AmErrCode)
                    {
                        case 1000: errText = AppConCommonStrings.ErrStr_AM_1000; break;
                        case 1001: errText = AppConCommonStrings.ErrStr_AM_1001; break;
                        case 1005: errText = AppConCommonStrings.ErrStr_AM_1005; break;
                        case 1006: errText = AppConCommonStrings.ErrStr_AM_1006; break;
                        case 1010: errText = AppConCommonStrings.ErrStr_AM_1010; break;
                        case 1011: errText = AppConCommonStrings.ErrStr_AM_1011; break;
                        case 1015: errText = AppConCommonStrings.ErrStr_AM_1015; break;
                        case 1016: errText = AppConCommonStrings.ErrStr_AM_1016; break;
                        case 1017: errText = AppConCommonStrings.ErrStr_AM_1017; break;
                        case 1020: errText = AppConCommonStrings.ErrStr_AM_1020; break;
                        case 1040: errText = AppConCommonStrings.ErrStr_AM_1040; break;
                        case 1050: errText = AppConCommonStrings.ErrStr_AM_1050; break;
                        default: errText = AppConCommonStrings.ErrStr_AM_Default; break;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Interface.TorriVoFactory.Logger.Exception(e);
                // Out values already assigned before the exception are kept.
                return new ACReturn(ACRetCode.Err_NoValidConnection);
            }

            // OK is also returned when not connected; the text then comes only from the fallback
            // table.
            return new ACReturn();
        }

        #endregion

        #region monitoring methods and selection methods

        public bool IsConnected
        {
            get { return m_SessionController.ConState == SessionState.Connected; }
        }

        public SessionState SessionState
        {
            get { return m_SessionController.ConState; }
        }

        public bool AutomaticRetriesEnabled
        {
            get { return m_bAutomaticRetries; }
            set { m_bAutomaticRetries = value; }
        }

        public int SID
        {
            get { return m_SID; }
        }

        public string DynUuidServer
        {
            get { return m_DynUuidServer; }
        }

        public ACReturn getCurrentSessionsAsStringlist(out string[] Users)
        {
            // The empty array means a disconnected caller still gets a non-null result.
            Users = new string[0];
            if (!this.IsConnected)
            {
                return new ACReturn(ACRetCode.Err_NoValidConnection);
            }
            ClientServices.SSessionListEntry[] Entries = null;
            // The status of getCurrentSessions is not checked before Entries is read.
            m_SessionManager.getCurrentSessions(this.SID, out Entries);
            Users = new string[Entries.Length];
            int i = 0;
            foreach (ClientServices.SSessionListEntry entry in Entries)
            {
                string User = entry.m_wstrUserName;
                string Domain = entry.m_wstrDomain;
                string Host = entry.m_strHostName;
                string SID = entry.m_lSessionID.ToString();
                string Desc = entry.m_wstrDescription;
                // The arguments are reordered by index, for example "SID[7] User:u1  Domain:d1
                // Host:h1  Desc:x".
                Users[i] = string.Format("SID[{3}] User:{0}  Domain:{1}  Host:{2}  Desc:{4}", User, Domain, Host, SID, Desc);
                i++;
            }
            return new ACReturn();
        }
        #endregion

        #region internal access methods
        internal tGServer.IInfoManager InfoManager
        {
            get
            {
                // Any state other than Connected throws ConnectionStateException with
                // Err_NoValidConnection instead of returning a possibly cleared reference.
                if (SessionState == SessionState.Connected)
                    return m_InfoManagerBase;
                else throw new ConnectionStateException(new ACReturn(ACRetCode.Err_NoValidConnection));
            }
        }
        #endregion
    }
}
