using Zalvarex.Utils.Appcon;

namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Idm-specific appcon-functions
    /// </summary>
    public static class IdmAppCon {
        /// <summary>
        /// To store this information to avoid multiple initialization
        /// </summary>
        private static bool m_bIsInit = false;

        /// <summary>
        /// Creates an IdmSystem object.
        /// </summary>
        /// <param name="conParams">IdmConnectionParams for login</param>
        /// <returns>IdmSystem object</returns>
        public static IdmSystem CreateIdmSystem(IdmConnectionParams conParams) {
            // The IIOP subsystem is set up before any system is created; the result of
            // InitSubSystem is ignored here.
            InitSubSystem();
            IdmSystem newSystem = new IdmSystem(conParams);
            return newSystem;
        }

        /// <summary>
        /// Initializes the IIOP subsystem only once.
        /// </summary>
        /// <returns>false if failed</returns>
        internal static bool InitSubSystem() {
            // Only a successful Init sets the flag, so a failed init is tried again on the next
            // call. The flag is not locked, so parallel first calls may both run Init.
            if (m_bIsInit)
                return true;
            if (InitIIOP.Init())
                m_bIsInit = true;
            return m_bIsInit;
        }
    } // IdmAppCon
} // namespace
