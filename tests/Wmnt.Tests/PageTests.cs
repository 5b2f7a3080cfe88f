/*
 * Drives the running web application over HTTP: each test fetches a page, replays postbacks built
 * from that page's hidden fields plus the fields of the clicked control, and checks status codes,
 * headers and markup. Send authenticates every request with the login as both user name and
 * password and keeps one static cookie container for admin and one for any other login, so session
 * state carries across requests and tests of the same user. Text fails on any answer other than
 * 200 and on a page with a stack trace. Several tests change server data that others read.
 */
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

		/// <summary>
		/// Location is kept because redirects are not followed.
		/// </summary>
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

		/// <summary>The session cookie, so that postbacks go on from the page state they posted.</summary>
		private static readonly CookieContainer Cookies = new CookieContainer();
		/// <summary>The operator's own session, who may only view.</summary>
		private static readonly CookieContainer OperatorCookies = new CookieContainer();

		/// <summary>Posts the page 'html' back as its form would: its hidden fields plus 'fields' (the pressed button, or
		/// __EVENTTARGET and __EVENTARGUMENT of a link).</summary>
		private static Answer PostBack(string path, string html, string fields, string login = "admin")
		{
			// The given fields come first; a hidden field whose "name=" already appears in them is
			// left out, so e.g. a posted __EVENTTARGET replaces the page's own.
			StringBuilder form = new StringBuilder(fields);
			// The pattern needs the attributes in the order type, name, id, value; a hidden input
			// rendered otherwise is not posted. Values are HTML-decoded from the markup, then
			// URL-encoded for the form.
			foreach (Match m in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
				if (!fields.Contains(m.Groups[1].Value + "="))
					form.Append("&" + m.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value)));
			return Send(path, form.ToString(), login);
		}

		private static Answer Send(string path, string form, string login = "admin")
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url(path));
			// Off, so tests can assert 302 Found and read Location themselves.
			req.AllowAutoRedirect = false;
			// admin uses Cookies and any other login OperatorCookies, so each keeps its own
			// session.
			req.CookieContainer = login == "admin" ? Cookies : OperatorCookies;
			if (form != null)
			{
				req.Method = "POST";
				req.ContentType = "application/x-www-form-urlencoded";
				byte[] data = Encoding.ASCII.GetBytes(form);
				// The body is written before GetResponse; method and content type are set before
				// the stream is opened.
				using (Stream st = req.GetRequestStream()) st.Write(data, 0, data.Length);
			}
			req.Timeout = 120000;
			// Credentials are login:login in Base64, e.g. admin:admin.
			req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(login + ":" + login));
			HttpWebResponse res;
			// Error statuses raise WebException; its response is taken instead, so 4xx and 5xx
			// come back as an Answer, while failures with no response still throw.
			try { res = (HttpWebResponse)req.GetResponse(); }
			catch (WebException e) when (e.Response != null) { res = (HttpWebResponse)e.Response; }
			using (res)
			using (MemoryStream m = new MemoryStream())
			{
				// The whole body is copied before the response is disposed.
				res.GetResponseStream().CopyTo(m);
				return new Answer { Status = res.StatusCode, Location = res.Headers["Location"], ContentType = res.ContentType, Body = m.ToArray() };
			}
		}

		private static string Text(string path)
		{
			return Text(Get(path));
		}

		private static string Text(Answer a)
		{
			// Every page read through Text must answer 200, so a redirect or error fails here.
			Assert.Equal(HttpStatusCode.OK, a.Status);
			// Decoded as UTF-8 whatever the content type says.
			string text = Encoding.UTF8.GetString(a.Body);
			// Global.asax writes unhandled errors as a page with a hidden stack trace.
			Assert.DoesNotContain("Stack trace:", text);
			return text;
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
		[InlineData("WMNT/Asset/NavigationFramework.aspx?sys_url_0=Info~NodeInfo.aspx", "<a class=\"Tab\" href=\"NodeInfo.aspx?sys_nodeid=1000\">Info</a>")]
		public void PagesWithoutLicenceShowTheirContent(string page, string expected)
		{
			// Each page is fetched by GET as admin and need only contain its expected text.
			Assert.Contains(expected, Text(page));
		}

		[Fact]
		public void CubeButtonsRunTheirOwnCube()
		{
			const string page = "WMNT/Administration/ReportingCubes.aspx";
			// The Update button is posted as name=value; the page answers with a redirect, hence
			// Found rather than OK.
			Assert.Equal(HttpStatusCode.Found, PostBack(page, Text(page), "RTButton1=Update").Status);
			// The web application's log (web.config) tells how many node groups the CMDB update wrote.
			MatchCollection written = Regex.Matches(File.ReadAllText("/tmp/wmnt/wmnt.log"), "(\\d+) records written to ErmScNodegroup");
			// The last match is the latest entry in the log; its count must not be 0.
			Assert.NotEqual("0", written[written.Count - 1].Groups[1].Value);
			// Clear is posted from a fresh GET so its hidden fields match the page's current
			// state.
			PostBack(page, Text(page), "RTConfirmButton2=Clear");
			// The first Current State value must be Cleared and the second Finished, in page
			// order.
			MatchCollection states = Regex.Matches(Text(page), "Current State:</span></td><td[^>]*><span>(\\w*)<");
			Assert.Equal("Cleared", states[0].Groups[1].Value);
			Assert.Equal("Finished", states[1].Groups[1].Value);
		}

		[Fact]
		public void SelectedTreeNodeKeepsTheTree()
		{
			const string page = "WMNT/Asset/NavigationFramework.aspx";
			// The argument is "select:M2004" URL-encoded, the event TreeView1 raises when that
			// node is clicked.
			string html = Text(PostBack(page, Text(page), "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3AM2004"));
			Assert.Contains("<li class=\"SelectedTreeNode\" id=\"TreeView1_M2004\">", html);
			// The tree must still hold node N1000 after the postback, not only the selected M2004.
			Assert.Contains("id=\"TreeView1_N1000\"", html);
		}

		[Fact]
		public void SelectedTreeNodeShowsTheTabsOfItsLevelWithItsId()
		{
			// Two tab levels are given as sys_url_0 and sys_url_1, each as title~page; the
			// selected node's level picks the tabs and their id, sys_moid for M2004 and sys_nodeid
			// for N1000.
			const string page = "WMNT/Asset/NavigationFramework.aspx?sys_url_0=Info~NodeInfo.aspx&sys_url_1=Object~MOInfo.aspx";
			string html = Text(PostBack(page, Text(page), "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3AM2004"));
			Assert.Contains("<a class=\"Tab\" href=\"MOInfo.aspx?sys_moid=2004\">Object</a>", html);
			// Posts back the page just returned, so its view state carries the earlier selection.
			html = Text(PostBack(page, html, "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3AN1000"));
			Assert.Contains("<a class=\"Tab\" href=\"NodeInfo.aspx?sys_nodeid=1000\">Info</a>", html);
		}

		[Fact]
		public void SelectedGroupListsTheOtherNodesSortedAndFiltered()
		{
			const string page = "WMNT/common/Item2GroupAssign.aspx?sys_type=node2usergroup";
			string html = Text(PostBack(page, Text(page), "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3A700"));
			html = Text(PostBack(page, html, "__EVENTTARGET=Grid2&__EVENTARGUMENT=sort%3AName+DESC"));
			// Newlines are removed because '.' does not match them; the rows must come in
			// descending name order.
			Assert.Matches("id=\"Grid2\".*srv-web01.*srv-db01.*rtr-ber01.*pc-ham07", html.Replace("\n", ""));
			html = Text(PostBack(page, html, "__EVENTTARGET=Grid2&__EVENTARGUMENT=filter%3A%2F%2F*%25srv%25*%2F"));
			// Only markup from Grid2 on is searched, so a match earlier on the page does not
			// count.
			Assert.DoesNotContain("pc-ham07", html.Substring(html.IndexOf("id=\"Grid2\"")));
			// The filter box posts FilterInput with FilterButton; the tree's selection of 700 must
			// survive it.
			Assert.Contains("SelectedTreeNode\" id=\"TreeView1_700\"", Text(PostBack(page, html, "FilterInput=Adm&FilterButton=Filter")));
		}

		[Fact]
		public void GroupNodesSearchedByNameKeepTheirHeadings()
		{
			const string page = "WMNT/Asset/NMGroupNodes.aspx?sys_groupid=100";
			// The argument decodes to "filter:Name LIKE 'srv-db01'".
			string html = Text(PostBack(page, Text(page), "__EVENTTARGET=Grid1&__EVENTARGUMENT=filter%3AName+LIKE+%27srv-db01%27"));
			// Column headings such as Address must still render when the filter leaves one row.
			Assert.Matches(">Address<.*<td>srv-db01</td>", html.Replace("\n", ""));
			Assert.DoesNotContain("srv-web01", html);
		}

		[Theory]
		[InlineData("node2usergroup", "pc-ham07")]
		[InlineData("privilege2usergroup", "Open the administration")]
		[InlineData("user2usergroup", "Anna, Admin")]
		[InlineData("nodegroup2usergroup", "/Locations/Berlin/Berlin")]
		public void ItemAddedToUserGroupIsListedAsMember(string type, string item)
		{
			string page = "WMNT/common/Item2GroupAssign.aspx?sys_type=" + type;
			string html = Text(PostBack(page, Text(page), "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3A701"));
			// Grid2$sel=0 marks Grid2's first row and the .x/.y pair posts AddButton as a clicked
			// image button; that row's item is expected in Grid1.
			html = Text(PostBack(page, html, "Grid2%24sel=0&AddButton.x=1&AddButton.y=1"));
			Assert.Matches("id=\"Grid1\".*" + item + ".*id=\"Grid2\"", html.Replace("\n", ""));
			// Removes Grid1's first row the same way and expects the item gone from Grid1.
			html = Text(PostBack(page, html, "Grid1%24sel=0&DeleteButton.x=1&DeleteButton.y=1"));
			Assert.DoesNotMatch("id=\"Grid1\".*" + item + ".*id=\"Grid2\"", html.Replace("\n", ""));
		}

		[Fact]
		public void UserGroupAddedRenamedAndDeletedThroughTheTreeMenu()
		{
			const string page = "WMNT/common/Item2GroupAssign.aspx?sys_type=node2usergroup";
			string html = Text(page);
			// The tree's context menu offers New group as entry 0.
			Assert.Contains("select:0&#39;)\">New group<", html);
			html = Text(PostBack(page, html, "ContextMenu_ContextData=0&__EVENTTARGET=ContextMenu&__EVENTARGUMENT=select%3A0"));
			// RightToLeft takes the last matching node when several groups are named NewGroup.
			string id = Regex.Match(html, "TreeView1_(\\d+)\"><a[^>]*><img[^>]*> NewGroup<", RegexOptions.RightToLeft).Groups[1].Value;
			// The argument decodes to "rename:<id>:Helpdesk".
			PostBack(page, html, "__EVENTTARGET=TreeView1&__EVENTARGUMENT=rename%3A" + id + "%3AHelpdesk");
			// A fresh GET shows the new name is stored, not only shown in the postback answer.
			html = Text(page);
			Assert.Matches("TreeView1_" + id + "\"><a[^>]*><img[^>]*> Helpdesk<", html);
			html = Text(PostBack(page, html, "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3A" + id));
			// Once a group is selected, the menu offers Delete group as entry 1.
			Assert.Contains("select:1&#39;)\">Delete group<", html);
			PostBack(page, html, "ContextMenu_ContextData=" + id + "&__EVENTTARGET=ContextMenu&__EVENTARGUMENT=select%3A1");
			html = Text(page);
			Assert.DoesNotContain("TreeView1_" + id + "\"", html);
			// Group 701 must still exist, so only the new group was deleted.
			Assert.Contains("TreeView1_701\"", html);
		}

		[Theory]
		[InlineData("privilege2usergroup", "id=\"Grid1\".*AdmUserGrp/Change \\(Edit user groups\\).*id=\"Grid2\"")]
		[InlineData("user2usergroup", "id=\"Grid1\".*Anna, Admin.*id=\"Grid2\".*Jane, Doe")]
		public void SelectedUserGroupListsItsPrivilegesAndUsers(string type, string expected)
		{
			string page = "WMNT/common/Item2GroupAssign.aspx?sys_type=" + type;
			// For group 700 the pattern expects its own items in Grid1, listed before Grid2.
			Assert.Matches(expected, Text(PostBack(page, Text(page), "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3A700")).Replace("\n", ""));
		}

		[Fact]
		public void CalendarShowsTheRequestsDueInTheShownMonth()
		{
			const string page = "WMNT/ServiceDesk/SDCalendar.aspx?sys_supporter=operator";
			// The month argument switches Calendar1; only requests due in that month are listed,
			// so one seeded request shows in its day cell and another is absent.
			string html = Text(PostBack(page, Text(page), "__EVENTTARGET=Calendar1&__EVENTARGUMENT=month%3A2027-01"));
			Assert.Contains("<td>12<br />Move rtr-ber01 to rack 2<br /></td>", html);
			Assert.DoesNotContain("Back up srv-db01", html);
		}

		[Fact]
		public void IconImageIsServedAndUnknownTypeRefused()
		{
			Answer a = Get("common/iconget.aspx?sys_type=nmicon&iconSize=16&iconRes=server.ico");
			Assert.Equal("image/gif", a.ContentType);
			// Code page 28591 (Latin-1) maps each byte to one char, so the PNG signature byte 0x89
			// and "PNG" read back as written; the content type asserted above is image/gif.
			Assert.Equal("\u0089PNG", Encoding.GetEncoding(28591).GetString(a.Body, 0, 4));
			// An unsupported type still answers 200, but with no image data.
			Assert.DoesNotContain("PNG", Text("common/iconget.aspx?sys_type=chart"));
		}

		[Fact]
		public void NodeMapOpensAsImage()
		{
			Answer list = Get("WMNT/common/MapList.aspx?sys_nodeid=1000");
			Assert.Equal(HttpStatusCode.Found, list.Status);
			// The redirect repeats WMNT because the pages lie under WMNT/ inside the /WMNT
			// application.
			Assert.EndsWith("/WMNT/WMNT/WebConsole/MapDetails.aspx?zoomLevel=100&hierarchyId=220", list.Location);
			// The ampersands appear as &amp; because the URL sits in HTML markup.
			Assert.Contains("../../common/iconget.aspx?sys_type=map&amp;hierarchyId=220&amp;zoomLevel=100", Text("WMNT/WebConsole/MapDetails.aspx?zoomLevel=100&hierarchyId=220"));
			Answer image = Get("common/iconget.aspx?sys_type=map&hierarchyId=220&zoomLevel=100");
			// GIF8 is the start of the GIF signature.
			Assert.Equal("GIF8", Encoding.ASCII.GetString(image.Body, 0, 4));
		}

		[Fact]
		public void MapHandlerAnswersScript()
		{
			string open = Text("WMNT/Map/MapResponseHandler.aspx?action=open");
			Assert.StartsWith("<ajax-response><response type=\"element\" id=\"scripttext\">", open);
			// Quotes in the returned script are HTML-escaped as &quot;.
			Assert.Contains("{name:&quot;srv-web01&quot;,x:40,y:60}", Text("WMNT/Map/MapResponseHandler.aspx?action=NEW"));
		}

		[Fact]
		public void HelperPagesAnswerData()
		{
			int searchId;
			// The answer must be a bare integer, so the page may write nothing else.
			Assert.True(int.TryParse(Text("WMNT/Asset/TmpSearchHelper.aspx?moc=110&prop=201&val=10.1.0.11"), out searchId));
			// A range with only an upper bound starts at zero.
			Assert.True(int.TryParse(Text("WMNT/Asset/TmpSearchHelper.aspx?moc=110&prop=201&minval=&maxval=100"), out searchId));
			// Both sys_type 1 and sys_type 2 must answer XML starting with a SiteMap element.
			Assert.StartsWith("<SiteMap", Text("WMNT/Asset/NodeDetailsHelper.aspx?sys_type=1&sys_ciId=1000&sys_ciType=1"));
			Assert.StartsWith("<SiteMap", Text("WMNT/Asset/NodeDetailsHelper.aspx?sys_type=2&sys_ciId=1000"));
		}

		[Fact]
		public void OperatorWhoMayOnlyViewAddsNoNodeGroupToAUserGroup()
		{
			const string page = "WMNT/common/Item2GroupAssign.aspx?sys_type=nodegroup2usergroup";
			// The GET and the postback both go as operator, so they share the OperatorCookies
			// session.
			string html = Text(PostBack(page, Text(Send(page, null, "operator")), "__EVENTTARGET=TreeView1&__EVENTARGUMENT=select%3A700", "operator"));
			Assert.Matches("id=\"Grid2\".*/Locations/Berlin/Berlin<", html.Replace("\n", ""));
			html = Text(PostBack(page, html, "Grid2%24sel=0&AddButton.x=1&AddButton.y=1", "operator"));
			// The add is posted as an admin's would be, yet the node group must not reach Grid1.
			Assert.DoesNotMatch("id=\"Grid1\".*/Locations/Berlin/Berlin<.*id=\"Grid2\"", html.Replace("\n", ""));
		}
	}
}
