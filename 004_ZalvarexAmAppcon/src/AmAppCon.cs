/*
 * Static entry point that creates AmSystem instances once the IIOP layer is initialized, and adds
 * or removes them in the repository tree manager.
 */
using Zalvarex.Utils.Appcon;
using Zalvarex.Idm.Appcon;

namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// Am-System managing access to the SCShared interface.
    /// </summary>
    /// 
    public static class AmAppCon
    {
        /// <summary>
        /// Set only after InitIIOP.Init returns, so if Init throws, the next CreateAmSystem tries
        /// again.
        /// </summary>
        static bool m_bIsInit = false;

        public static AmSystem CreateAmSystem(AmConnectionParams conParams)
        {
            InitSubSystem();

            AmSystem ams = new AmSystem(conParams);
            return ams;
        }

        public static ACReturn AddAmSystemToTreeManager(AmSystem ams)
        {
            return Reptree.AmTreeManager.AddAmSystem(ams);
        }

        public static ACReturn RemoveAmSystemFromTreeManager(AmSystem ams)
        {
            return Reptree.AmTreeManager.RemoveAmSystem(ams);
        }

        public static ACReturn DeactivateAllAmSystems()
        {
            // Always returns a default ACReturn; nothing from DeactivateAllNotifications is passed
            // on.
            Reptree.AmTreeManager.DeactivateAllNotifications();
            return new ACReturn();
        }

        /// <summary>
        /// InitSubSystem
        /// 
        /// Only initialized once via AppCon-ins
        /// </summary>
        internal static void InitSubSystem()
        {
            if (m_bIsInit)
                return;

            InitIIOP.Init();
            m_bIsInit = true;
        }
    }
}
