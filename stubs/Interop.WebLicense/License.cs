// Stand-in for the COM licence component (Interop.WebLicense). It stands in for a licence service:
// its check always refuses (no seats, already expired, version 0.0), so the product's licence checks stay in force.
using System;

namespace Interop.WebLicense
{
    public interface ILicense
    {
        object CheckLicence(int id, string serial, string syscode, string key);
        int GetLicenseCount(int id, string serial, string syscode, string key);
    }

    public class License : ILicense
    {
        /// <summary>Answers {count, expiry, major, minor}: always a refusal.</summary>
        public object CheckLicence(int id, string serial, string syscode, string key)
        {
            return new object[] { 0, DateTime.MinValue, 0, 0 };
        }

        /// <summary>Always 0 seats.</summary>
        public int GetLicenseCount(int id, string serial, string syscode, string key)
        {
            return 0;
        }
    }

    public class LicenseClass : License { }
}
