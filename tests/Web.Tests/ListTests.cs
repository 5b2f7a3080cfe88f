/*
 * Builds a ListControl over list 77 from two stored column records, renders its header, then
 * raises the header menu's postback to hide the second column and checks the result in the
 * control, in the rendered HTML and in the store.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using NMDB;
using RT.Web.Controls;
using RT.WMBL.List;
using TELVAVEL.WMDL;
using Xunit;

namespace Web.Tests
{
	/// <summary>ListControl: the generic grid over a WMBL list and its stored column settings.</summary>
	public class ListTests
	{
		/// <summary>
		/// Stores an object of class 9581 with the field and title, then a 9591 object that points
		/// at list 'list' and, through 10101, at that new object; returns the 9591 id.
		/// </summary>
		private static int Column(Server srv, int list, int pos, string field, string title)
		{
			AttrObject f = new AttrObject(9581);
			f[10081] = field;
			f[10082] = title;
			f[10511] = 1;
			AttrObject c = new AttrObject(9591);
			c[10100] = list;
			c[10101] = srv.create(f);
			// Starts at 1; the test expects it at 0 once this column is hidden.
			c[10102] = 1;
			c[10103] = pos;
			return srv.create(c);
		}

		[Fact]
		public void ListControlShowsTheListColumnsAndStoresAHiddenColumn()
		{
			Server srv = WebHost.Nmdb();
			Column(srv, 77, 1, "id", "Id");
			int osColumn = Column(srv, 77, 2, "247", "OS name");
			MOPropertyList data = new MOPropertyList(UserFactory.InitByLogin("admin"), (int)Common.Source.All);
			data.ListId = 77;
			data.Filter = false;

			_NMMapTree page = WebHost.Bind(new _NMMapTree(), WebHost.Request("admin", ""));
			HtmlForm form = new HtmlForm();
			page.Controls.Add(form);
			ListControl list = new ListControl();
			form.Controls.Add(list);
			// OnInit is run by hand through reflection, as the page would run it, before BuildGrid
			// fills the grid.
			WebHost.Step(list, "OnInit");
			list.BuildGrid(data);
			// Both headings must render as links in their own th cells, in position order 1 then
			// 2.
			Assert.Matches(">Id</a></th><th><a [^>]*>OS name</a></th>", WebHost.Render(form));

			// The header menu's "hide/show" entry for the second column, as the browser posts it back.
			((IPostBackEventHandler)list.Controls[1]).RaisePostBackEvent("select:0.1");
			Assert.False(list.GetColumn(0, "247").Visible);
			Assert.DoesNotContain("OS name</a></th>", WebHost.Render(form));
			// Hiding must reach the stored 9591 record, not only the control.
			Assert.Equal(0, srv.get_object(9591, osColumn)[10102]);
		}
	}
}
