/*
 * Checks that the redistributable licence provider grants no licence when the application key it
 * reads from web application state doesn't match.
 */
using System.ComponentModel;
using System.IO;
using System.Web;
using ComponentArt.Licensing.Providers;
using Xunit;

namespace Base.Tests
{
    public class LicensingProviderTests
    {
        private static License GetLicense(string key)
        {
            // The provider reads the key from HttpContext.Current's Application state, so a
            // minimal context is built; the finally block clears it so later tests don't inherit
            // it.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            HttpContext.Current.Application["ComponentArtWebChart_AppKey"] = key;
            try
            {
                return new RedistributableLicenseProvider().GetLicense(LicenseManager.CurrentContext, typeof(object), null, false);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void WrongApplicationKeyGetsNoLicense()
        {
            Assert.Null(GetLicense("some other key"));
        }
    }
}
