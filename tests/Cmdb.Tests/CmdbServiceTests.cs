using System;
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Cmdb.Tests
{
    /// <summary>
    /// The CMDB web service over SOAP in the web host (scripts/start-webhost.sh). The shipped data has no
    /// licence row, so every method but GetName answers with the licence error.
    /// </summary>
    public class CmdbServiceTests
    {
        private static readonly string Url = Environment.GetEnvironmentVariable("CMDB_URL") ?? "http://localhost/CMDB/CMDBService.asmx";

        /// <summary>Posts a SOAP call as the seed user "admin"; returns the HTTP status and the answer.</summary>
        private static string Call(string method, string parameters, out int status)
        {
            string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + method + " xmlns=\"http://vendor.example/CMDBService\">" + parameters + "</" + method + "></soap:Body></soap:Envelope>";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "\"http://vendor.example/CMDBService/" + method + "\"";
            request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:admin"));
            byte[] data = Encoding.UTF8.GetBytes(body);
            using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (StreamReader r = new StreamReader(response.GetResponseStream()))
            {
                status = (int)response.StatusCode;
                return r.ReadToEnd();
            }
        }

        [Fact]
        public void GetName_AnswersWithoutLicence()
        {
            int status;
            string answer = Call("GetName", "", out status);
            Assert.Equal(200, status);
            Assert.Contains("<GetNameResult>Service Management Center CMDB WebService</GetNameResult>", answer);
        }

        // the licensed methods all pass the one _license gate: GetNode stands for them
        [Fact]
        public void LicensedMethod_AnswersWithLicenceError()
        {
            int status;
            string answer = Call("GetNode", "<nodeId>1000</nodeId>", out status);
            Assert.Equal(500, status);
            Assert.Contains("<faultcode>soap:Client</faultcode>", answer);
            Assert.Contains("CMDB::GetNode - No valid license for the CMDB WebService.", answer);
        }

        [Fact]
        public void TriggerNetScan_WithoutNodes_IsRefusedBeforeTheLicenceCheck()
        {
            int status;
            string answer = Call("TriggerNetScan", "<nodes />", out status);
            Assert.Equal(500, status);
            Assert.Contains("CMDB::TriggerNetScan - Insufficient parameters.", answer);
        }
    }
}
