using Zalvarex.Utils.Misc;
using Zalvarex.Idm.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Provides basic functionality of an IDM Remote service
    /// </summary>
    public class IdmRemoteService : RemoteService {
        #region Members
        private IdmSystem m_IdmSystem;
        private IdmSession m_IdmSession;
        #endregion

        #region Constructors
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="system">IdmSystem</param>
        public IdmRemoteService(IdmSystem system) : base(system.IdmSession) {
            m_IdmSystem = system;
            m_IdmSession = m_IdmSystem.IdmSession;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~IdmRemoteService() { }
        #endregion

        #region accessors
        /// <summary>
        /// get IdmSystem
        /// </summary>
        internal IdmSystem IdmSystem {
            get { return m_IdmSystem; }
        }

        /// <summary>
        /// get IdmSession
        /// </summary>
        internal IdmSession IdmSession {
            get { return m_IdmSession; }
        }
        #endregion
    } // class
} // namespace
