/*
 * Carries what a provider grants, namely the issuing provider, a key string and an integer level,
 * all fixed at construction and readable through LicenseKey and LicenseLevel.
 */
using System.ComponentModel;
using System.Security.Cryptography;


namespace ComponentArt.Licensing.Providers
{
    public class WebChartLicense : License
    {
        private RedistributableLicenseProvider owner;
        private string key;
        private int licenseLevel;
        /// <summary>
        /// The redistributable provider passes a null key and level 0.
        /// </summary>
        public WebChartLicense(RedistributableLicenseProvider owner, string key, int level)
        {
            this.owner = owner;
            this.key = key;
            this.licenseLevel = level;
        }
        public override string LicenseKey
        {
            get { return key; }
        }
        public int LicenseLevel
        {
            get
            {
                return licenseLevel;
            }
        }

        /// <summary>
        /// Nothing is held that needs releasing.
        /// </summary>
        public override void Dispose()
        {
        }
    }
}
