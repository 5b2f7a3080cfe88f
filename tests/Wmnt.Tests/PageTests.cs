using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Wmnt.Tests
{
	/// <summary>
	/// One request per page family, as a browser sends it to the web host (scripts/start-webhost.sh: nginx on
	/// 127.0.0.1, basic authentication, the application at /WMNT with its pages under WMNT/).
	/// </summary>
	public class PageTests
	{
		private static string Url(string path)
		{
			string port = Environment.GetEnvironmentVariable("WEBHOST_PORT");
			return "http://127.0.0.1:" + (string.IsNullOrEmpty(port) ? "80" : port) + "/WMNT/" + path;
		}

		private class Answer
		{
			public HttpStatusCode Status;
			public string Location, ContentType;
			public byte[] Body;
		}

		private static Answer Get(string path)
		{
			return Send(path, null);
		}

		/// <summary>Posts the page back as its form would: its hidden fields plus the pressed button.</summary>
		private static Answer PostBack(string path, string button)
		{
			StringBuilder form = new StringBuilder(HttpUtility.UrlEncode(button) + "=");
			foreach (Match m in Regex.Matches(Text(path), "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
				form.Append("&" + m.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value)));
			return Send(path, form.ToString());
		}

		private static Answer Send(string path, string form)
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url(path));
			req.AllowAutoRedirect = false;
			if (form != null)
			{
				req.Method = "POST";
				req.ContentType = "application/x-www-form-urlencoded";
				byte[] data = Encoding.ASCII.GetBytes(form);
				using (Stream st = req.GetRequestStream()) st.Write(data, 0, data.Length);
			}
			req.Timeout = 120000;
			req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:admin"));
			HttpWebResponse res;
			try { res = (HttpWebResponse)req.GetResponse(); }
			catch (WebException e) when (e.Response != null) { res = (HttpWebResponse)e.Response; }
			using (res)
			using (MemoryStream m = new MemoryStream())
			{
				res.GetResponseStream().CopyTo(m);
				return new Answer { Status = res.StatusCode, Location = res.Headers["Location"], ContentType = res.ContentType, Body = m.ToArray() };
			}
		}

		private static string Text(string path)
		{
			Answer a = Get(path);
			Assert.Equal(HttpStatusCode.OK, a.Status);
			string text = Encoding.UTF8.GetString(a.Body);
			// Global.asax writes unhandled errors as a page with a hidden stack trace.
			Assert.DoesNotContain("Stack trace:", text);
			return text;
		}

		[Theory]
		[InlineData("WMNT/Asset/Overview.aspx", 111, "There is no licence for this module: Asset Inventory Node")]
		[InlineData("WMNT/Asset/NodeDetails.aspx?sys_nodeid=1000", 111, "There is no licence for this module: Asset Inventory Node")]
		[InlineData("WMNT/Asset/MOConfig.aspx", 103, "Missing licence: Asset Inventory Management")]
		[InlineData("WMNT/Asset/CIRelationConfig.aspx?sys_ciId=1000", 116, "Missing licence: Configuration Management")]
		public void LicensedPagesEndAtMissingLicense(string page, int licence, string message)
		{
			Answer a = Get(page);
			Assert.Equal(HttpStatusCode.Found, a.Status);
			Assert.EndsWith("/WMNT/WMNT/common/MissingLicense.aspx?sys_id=" + licence, a.Location);
			Assert.Contains("<h4>" + message + "</h4>", Text("WMNT/common/MissingLicense.aspx?sys_id=" + licence));
		}

		[Theory]
		[InlineData("WMNT/common/MsgPage.aspx?sys_err_level=1&sys_msg=Node+not+found.", "Node not found.")]
		[InlineData("WMNT/common/MapList.aspx?sys_nodeid=999999", "No maps found!")]
		[InlineData("WMNT/Asset/NMGroupNodes.aspx?sys_groupid=100", "Nodes in Group: 'Berlin'")]
		[InlineData("WMNT/Map/NMMapTree.aspx", "MapTree")]
		[InlineData("WMNT/ServiceDesk/SDCalendar.aspx?sys_title=Calls", "Calls")]
		[InlineData("WMNT/Administration/ReportingCubes.aspx", "RTButton1")]
		[InlineData("WMNT/Administration/cmdbinfo.aspx", "CheckLicenseDeep theGuard_ServiceCenter_Asset_Inventory_Node returned: False")]
		[InlineData("WMNT/RegressionTest/RegressionTest.aspx", "new Software inserted")]
		[InlineData("WMNT/common/Item2GroupAssign.aspx?sys_type=node2usergroup", "id=\"Grid2\"")]
		[InlineData("WMNT/Asset/NavigationFramework.aspx", "UPS")]
		public void PagesWithoutLicenceShowTheirContent(string page, string expected)
		{
			Assert.Contains(expected, Text(page));
		}

		[Fact]
		public void CubeButtonsClearAndUpdateTheCmdbCube()
		{
			const string page = "WMNT/Administration/ReportingCubes.aspx";
			Assert.Equal(HttpStatusCode.Found, PostBack(page, "RTConfirmButton1").Status);
			Assert.Contains("Cleared", Text(page));
			Assert.Equal(HttpStatusCode.Found, PostBack(page, "RTButton1").Status);
			Assert.Contains("Finished", Text(page));
		}

		[Fact]
		public void IconImageIsServedAndUnknownTypeRefused()
		{
			Answer a = Get("common/iconget.aspx?sys_type=nmicon&iconSize=16&iconRes=server.ico");
			Assert.Equal("image/gif", a.ContentType);
			Assert.Equal("\u0089PNG", Encoding.GetEncoding(28591).GetString(a.Body, 0, 4));
			Assert.DoesNotContain("PNG", Text("common/iconget.aspx?sys_type=chart"));
		}

		[Fact]
		public void NodeMapOpensAsImage()
		{
			Answer list = Get("WMNT/common/MapList.aspx?sys_nodeid=1000");
			Assert.Equal(HttpStatusCode.Found, list.Status);
			Assert.EndsWith("/WMNT/WMNT/WebConsole/MapDetails.aspx?zoomLevel=100&hierarchyId=220", list.Location);
			Assert.Contains("../../common/iconget.aspx?sys_type=map&amp;hierarchyId=220&amp;zoomLevel=100", Text("WMNT/WebConsole/MapDetails.aspx?zoomLevel=100&hierarchyId=220"));
			Answer image = Get("common/iconget.aspx?sys_type=map&hierarchyId=220&zoomLevel=100");
			Assert.Equal("GIF8", Encoding.ASCII.GetString(image.Body, 0, 4));
		}

		[Fact]
		public void MapHandlerAnswersScript()
		{
			string open = Text("WMNT/Map/MapResponseHandler.aspx?action=open");
			Assert.StartsWith("<ajax-response><response type=\"element\" id=\"scripttext\">", open);
			Assert.Contains("{name:&quot;srv-web01&quot;,x:40,y:60}", Text("WMNT/Map/MapResponseHandler.aspx?action=NEW"));
		}

		[Fact]
		public void HelperPagesAnswerData()
		{
			int searchId;
			Assert.True(int.TryParse(Text("WMNT/Asset/TmpSearchHelper.aspx?moc=110&prop=201&val=10.1.0.11"), out searchId));
			Assert.StartsWith("<SiteMap", Text("WMNT/Asset/NodeDetailsHelper.aspx?sys_type=1&sys_ciId=1000&sys_ciType=1"));
			Assert.StartsWith("<SiteMap", Text("WMNT/Asset/NodeDetailsHelper.aspx?sys_type=2&sys_ciId=1000"));
		}
	}
}
