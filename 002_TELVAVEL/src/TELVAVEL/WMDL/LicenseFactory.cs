/*
 * Answers license questions by reading the inventory distribution record whose id is the numeric
 * value of a License.LicenseName and passing its serial, system code and key to License.
 * CheckLicense only tests that the record exists, GetLicenseCount asks License for a count, and
 * CheckLicenseDeep goes through checkLicenseNo, which also rejects expired licenses and versions
 * below 6.1. The Has...License helpers wrap CheckLicenseDeep and, when given an HTTP session,
 * cache the answer there under sys_license_ plus the id. Most lookups turn an exception into a
 * logged 0 or false.
 */
using System;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
    public class LicenseFactory
    {
        /// <summary>
        /// Minimum version checked in checkLicenseNo: major below 6 fails, major 6 needs minor at
        /// least 1, and any higher major passes whatever its minor.
        /// </summary>
        private const int rtcLicenseMajor = 6;
        private const int rtcLicenseMinor = 1;


        /// <summary>
        /// Gets number of purchased licenses
        /// </summary>
        /// <param name="lic">License name</param>
        /// <returns>Number of purchased licenses</returns>
        public static int GetLicenseCount(License.LicenseName lic)
        {
            int licno = (int)lic;
            try
            {
                INVDistrTableFactory invFac = new INVDistrTableFactory();
                INVDistrTable t = invFac.GetINVDistrTable(licno);

                License lnk = new License();
                // Any exception from the lookup or the License call is logged and reported as 0.
                return lnk.GetLicenseCount(licno, t.Invserial, t.Invsyscode, t.Invkey);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("LicenseFactory::GetLicenseCount - "+lic, ex);
                return 0;
            }
        }

        /// <summary>
        /// Prüft, ob die angegebene Lizenz vorhanden ist.
        /// </summary>
        /// <param name="lic"></param>
        /// <returns></returns>
        public static bool CheckLicense(License.LicenseName lic)
        {
            try
            {
                INVDistrTableFactory invFac = new INVDistrTableFactory();
                INVDistrTable t = invFac.GetINVDistrTable((int)lic);
                // Presence only: a nonzero Invid counts as licensed, with no check of expiry,
                // version or count.
                if (t.Invid != 0) return true;
                else return false;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("LicenseFactory::CheckLicense - " + lic, ex);
                return false;
            }
        }


        public static bool CheckLicenseDeep(License.LicenseName name)
        {
            int nr=0;
            // checkLicenseNo runs a second time when the first result is not positive, repeating
            // the lookup. True for any positive value or exactly -1; e.g. 5 and -1 give true, 0
            // and -2 give false.
            if (checkLicenseNo(name) > nr || checkLicenseNo(name)==-1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// get the inventory distributions table record
        /// </summary>
        /// <param name="id"></param>
        /// <param name="invSerial"></param>
        /// <param name="invSyscode"></param>
        /// <param name="invKey"></param>
        public static void GetInvDistrTable(int id, out string invSerial, out string invSyscode, out string invKey)
        {
            // No exception is caught here, so a failed lookup reaches the caller.
            INVDistrTableFactory invFac = new INVDistrTableFactory();
            INVDistrTable t = invFac.GetINVDistrTable(id);
            invSerial = t.Invserial;
            invSyscode = t.Invsyscode;
            invKey = t.Invkey;            
        }

        #region privates

        private static int checkLicenseNo(License.LicenseName lic)
        {
            try
            {
                INVDistrTableFactory invFac = new INVDistrTableFactory();
                INVDistrTable t = invFac.GetINVDistrTable((int)lic);

                License lnk = new License();
                object[] o = lnk.CheckLicence((int)lic, t.Invserial, t.Invsyscode, t.Invkey);

                // The date test applies only when o[1] is a DateTime; a null o[1] throws and ends
                // in the catch returning 0.
                if (o[1].GetType() == (new DateTime()).GetType())
                {
                    DateTime d = Convert.ToDateTime((o[1] as object));
                    // A date earlier than now returns 0 at once, before any version check.
                    if (d < DateTime.Now)
                    {
                        return 0;
                    }
                }

                // Unboxing casts: o[2], o[3] and o[0] must be boxed int, otherwise the
                // InvalidCastException is caught and the result is 0.
                int intMajor = (int)o[2];
                if (intMajor < rtcLicenseMajor)
                {
                    return 0;
                }
                // Worked cases: version 6.0 returns 0, while 6.1 and 7.0 go on to return o[0].
                if (intMajor == rtcLicenseMajor && (int)o[3] < rtcLicenseMinor)
                {
                    return 0;
                }

                return (int)o[0];
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Error in checking number of licenses - " + lic, ex);
                return 0;
            }
        }

       

        #endregion

        public static bool HasAssetInventoryNodeLicense(out int id)
        {
            // Passing null skips the session cache, so each call runs the full check.
            return HasAssetInventoryNodeLicense(out id, null);
        }
        /// <summary>
        /// The out id is set first, so callers get it even on a cached answer. With a session, the
        /// first call stores the result of CheckLicenseDeep and later calls return it without
        /// checking again.
        /// </summary>
        public static bool HasAssetInventoryNodeLicense(out int id, System.Web.SessionState.HttpSessionState session)
        {   // sys_license_111
            id = (int)License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Node;
            object o = null;
            if (session != null) o = session["sys_license_" + id];
            
            if (o == null) {
                bool state = false;
                state = CheckLicenseDeep(License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Node);
                // The cached bool stays in the session until the entry is removed, so a license
                // change is not seen by later calls that find it.
                if (session != null) session["sys_license_" + id] = state;
                return state;
            }
            else return (bool)o;
        }

        public static bool HasAssetInventoryManagementLicense(out int id)
        {
            return HasAssetInventoryManagementLicense(out id, null);
        }
        /// <summary>
        /// Same session cache pattern, keyed by this license's id.
        /// </summary>
        public static bool HasAssetInventoryManagementLicense(out int id, System.Web.SessionState.HttpSessionState session)
        {   // sys_license_103
            id = (int)License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Management;
            object o = null;
            if (session != null) o = session["sys_license_" + id];
            
            if (o == null) {
                bool state = false;
                state = CheckLicenseDeep(License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Management);
                if (session != null) session["sys_license_" + id] = state;
                return state;
            }
            else return (bool)o;
        }

        public static bool HasIncidentManagementLicense(out int id)
        {
            return HasIncidentManagementLicense(out id, null);
        }
        /// <summary>
        /// Same session cache pattern, keyed by this license's id.
        /// </summary>
        public static bool HasIncidentManagementLicense(out int id, System.Web.SessionState.HttpSessionState session)
        {   // sys_license_101
            id = (int)License.LicenseName.theGuard_ServiceDesk_Incident_Management;
            object o = null;
            if (session != null) o = session["sys_license_" + id];
            
            if (o == null)
            {
                bool state = false;
                state = CheckLicenseDeep(License.LicenseName.theGuard_ServiceDesk_Incident_Management);
                if (session != null) session["sys_license_" + id] = state;
                return state;
            }
            else return (bool)o;
        }

        public static bool HasConfigurationManagementLicense(out int id)
        {
            return HasConfigurationManagementLicense(out id, null);
        }
        /// <summary>
        /// Same session cache pattern, keyed by this license's id.
        /// </summary>
        public static bool HasConfigurationManagementLicense(out int id, System.Web.SessionState.HttpSessionState session)
        {   //sys_license_116
            id = (int)License.LicenseName.theGuard_ServiceCenter_Configuration_Management;
            object o = null;
            if (session != null) o = session["sys_license_" + id];

            if (o == null)
            {
                bool state = false;
                state = CheckLicenseDeep(License.LicenseName.theGuard_ServiceCenter_Configuration_Management);
                if (session != null) session["sys_license_" + id] = state;
                return state;
            }
            else return (bool)o;
        }

        /// <summary>
        /// Only a session overload exists here; pass null to skip caching.
        /// </summary>
        public static bool HasServiceTreeLicense(out int id, System.Web.SessionState.HttpSessionState session)
        {   //sys_license_-8
            id = (int)License.LicenseName.ServiceTree;
            object o = null;
            if (session != null) o = session["sys_license_" + id];

            if (o == null)
            {
                bool state = false;
                state = CheckLicenseDeep(License.LicenseName.ServiceTree);
                if (session != null) session["sys_license_" + id] = state;
                return state;
            }
            else return (bool)o;
        }
    }
}
