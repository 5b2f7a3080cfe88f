/*
 * Gives lazy access to the ResourceManager for the AppConIdmStrings resources of this assembly,
 * plus a Culture setting that is only stored here.
 */
namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Texts of the IDM AppCon error codes (AppConIdmStrings.resx, keys ErrStr_*).
    /// </summary>
    internal class AppConIdmStrings {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first use and reused after that, so later calls return the same
                // instance.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Zalvarex.Idm.Appcon.AppConIdmStrings", typeof(AppConIdmStrings).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
