using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Top level class Idm.
    /// </summary>
    public sealed class IdmSystem : Zalvarex.Am.Appcon.SystemBase {
        #region Members
        /// <summary>
        /// Stores the IdmSession object
        /// </summary>
        private IdmSession m_IdmSession;

        /// <summary>
        /// Stores the ComponentManager object
        /// </summary>
        private ComponentManager m_ComponentManager;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="conParams">Connection Parameters</param>
        internal IdmSystem(IdmConnectionParams conParams) {
            // The session is created before the component manager, because the service constructor
            // reads system.IdmSession.
            m_IdmSession = new IdmSession(conParams);
            m_ComponentManager = new ComponentManager(this);
        }
        #endregion

        #region accessors
        /// <summary>
        /// Get the IDM Session object
        /// </summary>
        public IdmSession IdmSession {
            get { return m_IdmSession; }
        }

        /// <summary>
        /// Get the Session Base object
        /// </summary>
        public override SessionBase SessionBase {
            get { return m_IdmSession; }
        }

        /// <summary>
        /// Get the Component Manager object
        /// </summary>
        public ComponentManager ComponentManager {
            get { return m_ComponentManager; }
        }
        #endregion

        #region Connection-Functions
        /// <summary>
        /// Connect
        /// Login-Functions can take a lot of time and therefore it may 
        /// be preferred to do it in a seperate thread. Therefore this methods returns ACReturn. 
        /// </summary>
        /// <param name="login">Login Parameters</param>
        /// <returns>ret value</returns>
        public ACReturn Connect(LoginParams login) {
            // Invalid login parameters are rejected before any network call, and the session is
            // not touched.
            ACReturn acRet = login.Validate();

            if (acRet.HasError) {
                Logger.Error("Login failed. Error is:" + acRet.CodeAsString);
                return acRet;
            }
            // The login data is stored on the session before connecting, presumably so that
            // Reconnect can reuse it.
            m_IdmSession.SetLonginData(login);
            return m_IdmSession.EstablishConnection(login);
        }

        /// <summary>
        /// Tries to reconnect using the methods from the ConnectOptions
        /// </summary>
        public ACReturn Reconnect() {
            return m_IdmSession.ReEstablishConnection();
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public ACReturn Disconnect() {
            // Always reports success, whatever EndConnection did.
            m_IdmSession.EndConnection();
            return new ACReturn();
        }
        #endregion
    } // class

} // namespace
