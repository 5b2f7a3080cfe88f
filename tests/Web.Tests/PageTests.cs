using System;
using System.Collections.Generic;
using System.Web;
using NMDB;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using Xunit;

namespace Web.Tests
{
	/// <summary>RTPage and RTNodePage: licence gate, user from the request, error output, list export (on _NMMapTree, a WMNT page that needs no licence).</summary>
	public class PageTests
	{
		private class NodePage : RTNodePage
		{
			/// <summary>
			/// Makes the protected OnPreInit callable, since the licence check runs there.
			/// </summary>
			public void PreInit() { OnPreInit(EventArgs.Empty); }
		}

		[Fact]
		public void NodePageWithoutLicenceRedirectsToMissingLicense()
		{
			HttpContext ctx = WebHost.Request("admin", "sys_nodeid=1000");
			WebHost.Bind(new NodePage(), ctx).PreInit();
			Assert.Equal(302, ctx.Response.StatusCode);
			// A missing licence gives a 302 redirect from PreInit.
			Assert.EndsWith("/WMNT/common/MissingLicense.aspx?sys_id=111", ctx.Response.RedirectLocation);
			// The refusal is kept for the session.
			Assert.Equal(false, ctx.Session["sys_license_111"]);
		}

		[Fact]
		public void UserComesFromTheRequestLogin()
		{
			// The domain prefix is dropped, so this resolves to admin.
			HttpContext ctx = WebHost.Request("DOMAIN\\admin", "");
			Assert.Equal(500, WebHost.Bind(new _NMMapTree(), ctx).UserData.Userdataref);

			ctx = WebHost.Request("nobody", "");
			// An unknown login leaves UserData null, and the page writes an HTML error itself.
			Assert.Null(WebHost.Bind(new _NMMapTree(), ctx).UserData);
			Assert.Equal("text/html", ctx.Response.ContentType);
			Assert.Contains("<h4>No valid login found: nobody</h4>", WebHost.Output(ctx));
		}

		[Fact]
		public void GroupFilterIsStoredAsUserParameterUnderTheRootGroupsNumber()
		{
			_NMMapTree page = WebHost.Bind(new _NMMapTree(), WebHost.Request("operator", ""));
			page.SaveFilter("-3", new System.Collections.ArrayList { 4, 7, 9 });
			// The minus sign of "-3" is dropped in the parameter name "theG3ID".
			Assert.Equal("4,7,9", page.UserData.GetParameter("theG3ID"));
			// A user loaded afresh sees it, so the filter is stored and not only cached on the
			// page.
			Assert.Equal("4,7,9", UserFactory.InitByLogin("operator").GetParameter("theG3ID"));

			page.DeleteFilter("-3");
			// After a delete the parameter reads as an empty string.
			Assert.Equal("", page.UserData.GetParameter("theG3ID"));
		}

		[Fact]
		public void GroupFilterOfAPositiveRootGroupIsDeleted()
		{
			_NMMapTree page = WebHost.Bind(new _NMMapTree(), WebHost.Request("operator", ""));
			page.SaveFilter("12", new System.Collections.ArrayList { 5 });
			page.SaveFilter("2", new System.Collections.ArrayList { 6 });
			// Deleting "12" leaves "theG2ID", so the whole number makes up the key.
			page.DeleteFilter("12");
			Assert.Equal("", page.UserData.GetParameter("theG12ID"));
			Assert.Equal("6", page.UserData.GetParameter("theG2ID"));
		}

		[Fact]
		public void ExcelExportTransformsTheDataSetWithTheApplicationsStylesheet()
		{
			HttpContext ctx = WebHost.Request("admin", "");
			// The export reads this stylesheet from the application's files; the one here writes
			// each Name followed by ";".
			WebHost.File("WMNT/common/excel.xsl", "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
				+ "<xsl:output method=\"text\"/><xsl:template match=\"/\"><xsl:for-each select=\"//Name\"><xsl:value-of select=\".\"/>;</xsl:for-each></xsl:template></xsl:stylesheet>");
			System.Data.DataSet ds = new System.Data.DataSet();
			ds.Tables.Add("Nodes").Columns.Add("Name");
			ds.Tables[0].Rows.Add("srv-a");
			ds.Tables[0].Rows.Add("srv-b");
			WebHost.Bind(new _NMMapTree(), ctx).ExcelExport(ds);
			Assert.Equal("application/vnd.ms-excel", ctx.Response.ContentType);
			Assert.Equal("attachment; filename=resultList.xls", ctx.Response.Headers["content-disposition"]);
			Assert.Equal("srv-a;srv-b;", WebHost.Output(ctx));
		}

		[Fact]
		public void XmlExportSendsTheViewAsAttachmentWithEmptyCellsForNull()
		{
			HttpContext ctx = WebHost.Request("admin", "");
			SBDataView view = new SBDataView(SBNode.connect(WebHost.Nmdb()));
			view.AddProp(16, "name");
			view.AddProp(17, "description");
			view.CommitProps();
			view.SortTo(16, System.ComponentModel.ListSortDirection.Ascending);
			// Names and property numbers pair by index. 9999 is not in the view, so "Desc" comes
			// out as an empty element.
			WebHost.Bind(new _NMMapTree(), ctx).XMLExport(view, new List<string> { "Name", "Desc" }, new List<int> { 16, 9999 });
			Assert.Equal("application/xml", ctx.Response.ContentType);
			Assert.Equal("attachment; filename=resultList.xml", ctx.Response.Headers["content-disposition"]);
			string xml = WebHost.Output(ctx);
			Assert.Contains("<Table1><Name>pc-ham07</Name><Desc></Desc></Table1>", xml);
			// The rows keep the view's ascending sort on 16.
			Assert.True(xml.IndexOf("pc-ham07") < xml.IndexOf("srv-web01"));
		}
	}
}
