/*
 * Renders the RT.Web controls against the database from WebHost.Nmdb and checks the HTML they
 * produce. Forms, form fields and select values are created as attribute objects through Create.
 * The control under test is then either loaded and rendered inside a page form by RenderOnPage, or
 * run through a whole request by RunPage. On a postback, RunPage replays the view state of the
 * previous answer.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using NMDB;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using Xunit;

namespace Web.Tests
{
	/// <summary>The RT.Web controls render their HTML.</summary>
	public class ControlTests
	{
		/// <summary>
		/// attrValues holds pairs of attribute id and value, with the id at each even index. The
		/// pairs are set in order, and the created object's id is returned.
		/// </summary>
		private static int Create(Server srv, int type, params object[] attrValues)
		{
			AttrObject o = new AttrObject(type);
			for (int i = 0; i < attrValues.Length; i += 2) o[(int)attrValues[i]] = attrValues[i + 1];
			return srv.create(o);
		}

		/// <summary>
		/// Every field gets a column span of 1; the select group is passed as given.
		/// </summary>
		private static void Field(Server srv, int form, int row, int col, FormFieldType type, string varname, string selectGroup)
		{
			Create(srv, FormFactory.FORMFIELD, FormFactory.FF_FORMREF, form, FormFactory.FF_FIELDROW, row, FormFactory.FF_FIELDCOL, col,
				FormFactory.FF_TYPE, (int)type, FormFactory.FF_VARNAME, varname, FormFactory.FF_SELECTGROUP, selectGroup, FormFactory.FF_COLSPAN, 1);
		}

		/// <summary>
		/// The page is bound to a request logged on as admin. OnLoad is stepped on the control
		/// alone, so it builds its content before only the form is rendered.
		/// </summary>
		private static string RenderOnPage(Control c)
		{
			_NMMapTree page = WebHost.Bind(new _NMMapTree(), WebHost.Request("admin", ""));
			page.EnableEventValidation = false;
			System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
			page.Controls.Add(form);
			form.Controls.Add(c);
			WebHost.Step(c, "OnLoad");
			string html = WebHost.Render(form);
			return html;
		}

		[Fact]
		public void FormControlLaysOutFieldsWithTheirValues()
		{
			Server srv = WebHost.Nmdb();
			int form = Create(srv, FormFactory.FORM, 16, "test_asset_form");
			// Column 2 is created before column 1, so the order in the HTML must come from row and
			// column, not from creation order.
			Field(srv, form, 1, 2, FormFieldType.EditNumber, "count", "");
			Field(srv, form, 1, 1, FormFieldType.Text, "title", "");
			Field(srv, form, 2, 1, FormFieldType.SelectWithStar, "kind", "kinds");
			// Laptop has position 2 and Desktop position 1, so the options list Desktop first.
			Create(srv, SelectValuesFactory.SELECTVALUE, SelectValuesFactory.SV_GROUP, "kinds", SelectValuesFactory.SV_LANGUAGEREF, 1,
				SelectValuesFactory.SV_POS, 2, SelectValuesFactory.SV_NAME, "Laptop", SelectValuesFactory.SV_VALUE, "L");
			Create(srv, SelectValuesFactory.SELECTVALUE, SelectValuesFactory.SV_GROUP, "kinds", SelectValuesFactory.SV_LANGUAGEREF, 1,
				SelectValuesFactory.SV_POS, 1, SelectValuesFactory.SV_NAME, "Desktop", SelectValuesFactory.SV_VALUE, "D");

			// The record name is lower-case, yet the control is asked for TEST_Asset_Form and
			// finds it.
			RTFormCtrl ctrl = new RTFormCtrl("TEST_Asset_Form", UserFactory.InitByLogin("admin"));
			ctrl.AddParameter("title", "<b>Rack</b>");
			ctrl.AddParameter("count", "7");
			// "2" must leave the Laptop option, the one at position 2, selected, as checked below.
			ctrl.AddParameter("kind", "2");
			string html = RenderOnPage(ctrl);

			// Row 1: the text (encoded, it came from a parameter) before the number box; row 2: the select box.
			Assert.Matches("&lt;b&gt;Rack&lt;/b&gt;</span></td><td[^>]*><input type=\"text\" value=\"7\" name=\"count\".*</tr><tr.*<select name=\"kind\"",
				html.Replace("\n", "").Replace("\r", ""));
			// With SelectWithStar, a star option with value 0 comes before the stored values.
			Assert.Matches("<option value=\"0\">\\*</option>\\s*<option value=\"D\">Desktop</option>\\s*<option selected=\"selected\" value=\"L\">Laptop</option>", html);

			// Even with a null user, an unknown form name throws this exact message.
			Exception ex = Assert.Throws<Exception>(delegate { new RTFormCtrl("no_such_form", null); });
			Assert.Equal("Form not found: no_such_form", ex.Message);
		}

		[Fact]
		public void NodeFormShowsTheNodeInTheFormOfItsType()
		{
			Server srv = WebHost.Nmdb();
			User admin = UserFactory.InitByLogin("admin");
			int id = Create(srv, 8192, 16, "srv-form01", 1330, "srv-form01", 1537, 10, 4, false, 17, "");
			NodeData node = new NodeData(id, admin);
			// The node's type name builds SYS_CMDB_NODE_<type>. The form is stored lower-case,
			// while the control's ID below keeps the upper-case name.
			string type = Common.GetEnumAsString((int)node.NodeType, typeof(NodeData.Type));
			int form = Create(srv, FormFactory.FORM, 16, ("SYS_CMDB_NODE_" + type).ToLower());
			Field(srv, form, 1, 1, FormFieldType.Text, "sys_name", "");

			NodeFormCtrl ctrl = new NodeFormCtrl();
			ctrl.NodeData = node;
			ctrl.User = admin;
			ctrl.TreeView = "overview";
			Assert.Contains("srv-form01", RenderOnPage(ctrl));
			Assert.Equal("RTForm_" + ("SYS_CMDB_NODE_" + type), ctrl.ID);
		}

		[Fact]
		public void SmallControlsRenderTheirHtml()
		{
			RTFrame frame = new RTFrame();
			frame.ID = "fs";
			frame.Cols = "30%,*";
			frame.FrameId1 = "left";
			frame.FrameSrc1 = "tree.aspx";
			frame.FrameId2 = "main";
			frame.FrameSrc2 = "list.aspx";
			// The comparison ignores case; the noframes text is asserted exactly as the control
			// writes it.
			Assert.Equal("<frameset id=\"fs\" cols=\"30%,*\"><frame id=\"left\" name=\"left\" src=\"tree.aspx\"></frame>"
				+ "<frame id=\"main\" name=\"main\" src=\"list.aspx\"></frame><noframes>Your Brwowser does not support Frames!</noframes></frameset>",
				WebHost.Render(frame), true);

			IFrame iframe = new IFrame();
			iframe.ID = "detail";
			iframe.Src = "node.aspx";
			iframe.Scrolling = ScrollEnum.No;
			iframe.Width = Unit.Percentage(100);
			Assert.Equal("<iframe id=\"detail\" src=\"node.aspx\" align=\"NotSet\" frameborder=\"0\" marginheight=\"0\" marginwidth=\"0\" scrolling=\"No\" height=\"\" width=\"100%\"></iframe>",
				WebHost.Render(iframe), true);

			MultipleImageNode node = new MultipleImageNode();
			// The list has outer spaces and an empty middle entry. Only two img tags are expected,
			// and pc.gif must appear without a space.
			node.ImageUrls = " ../img/sev1.gif,,../img/pc.gif ";
			node.Text = "pc-ham07";
			string html = RenderOnPage(node);
			Assert.Equal(2, html.Split(new string[] { "<img" }, StringSplitOptions.None).Length - 1);
			Assert.Contains("src=\"../img/pc.gif\"", html);
			Assert.Contains("pc-ham07</td>", html);
		}

		/// <summary>A page that adds the control to its form on every load, as the WMNT pages do.</summary>
		private class FormPage : Page
		{
			private readonly Control control;
			public FormPage(Control c) { control = c; }
			/// <summary>
			/// The control is added during OnLoad, before base.OnLoad, so it is built again on
			/// every request, postbacks included.
			/// </summary>
			protected override void OnLoad(EventArgs e)
			{
				System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
				Controls.Add(form);
				form.Controls.Add(control);
				base.OnLoad(e);
			}
		}

		/// <summary>Runs the page's whole life cycle; a postback sends the view state of the previous answer with the fields.</summary>
		private static string RunPage(Control c, string previous, string fields)
		{
			// The hidden __VIEWSTATE value is cut out of the previous answer and URL-encoded,
			// because it travels in the form-encoded fields.
			if (previous != null)
				fields = "__VIEWSTATE=" + HttpUtility.UrlEncode(Regex.Match(previous, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value) + "&" + fields;
			HttpContext ctx = WebHost.Request("admin", "", fields);
			FormPage page = new FormPage(c);
			page.EnableEventValidation = false;
			((IHttpHandler)page).ProcessRequest(ctx);
			return WebHost.Output(ctx);
		}

		[Fact]
		public void FormsAreBuiltAgainOnPostBack()
		{
			Server srv = WebHost.Nmdb();
			User admin = UserFactory.InitByLogin("admin");
			int form = Create(srv, FormFactory.FORM, 16, "test_post_form");
			Field(srv, form, 1, 1, FormFieldType.EditNumber, "count", "");
			// A button at row 2 whose action name is save and whose default text is Save.
			Create(srv, FormFactory.FORMFIELD, FormFactory.FF_FORMREF, form, FormFactory.FF_FIELDROW, 2, FormFactory.FF_FIELDCOL, 1, FormFactory.FF_COLSPAN, 1,
				FormFactory.FF_TYPE, (int)FormFieldType.Button, FormFactory.FF_GACTION, "save", FormFactory.FF_DEFAULT, "Save");

			// Without parameters the button shows its default text.
			string html = RunPage(new RTFormCtrl("test_post_form", admin), null, null);
			Assert.Contains("<input type=\"submit\" name=\"save\" value=\"Save\"", html);
			// The button's postback keeps the entered number and raises the click (the control writes the button's id).
			html = RunPage(new RTFormCtrl("test_post_form", admin), html, "count=42&save=Save");
			Assert.Contains("<input type=\"text\" value=\"42\" name=\"count\"", html);
			// On the click, the control writes the button's action name into its span.
			Assert.Contains("<span id=\"RTForm_test_post_form\">save<input type=\"hidden\"", html);

			// A node form shows the node's values on a postback too.
			int id = Create(srv, 8192, 16, "srv-form02", 1330, "srv-form02", 1537, 10, 4, false, 17, "");
			NodeData node = new NodeData(id, admin);
			string name = "SYS_CMDB_NODE_" + Common.GetEnumAsString((int)node.NodeType, typeof(NodeData.Type));
			// The form is created only when FormFactory.exists finds none by that name, so a form
			// left by another test is reused.
			if (!FormFactory.exists(name))
				Field(srv, Create(srv, FormFactory.FORM, 16, name.ToLower()), 1, 1, FormFieldType.Text, "sys_name", "");
			NodeFormCtrl ctrl = new NodeFormCtrl();
			ctrl.User = admin;
			ctrl.NodeData = node;
			html = RunPage(ctrl, null, null);
			// Another fresh control. The first answer's view state is sent back with an arbitrary
			// x=1 field.
			ctrl = new NodeFormCtrl();
			ctrl.User = admin;
			ctrl.NodeData = node;
			Assert.Contains("<span>srv-form02</span>", RunPage(ctrl, html, "x=1"));
		}
	}
}
