using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RT.Web.Controls
{
	/// <summary>
	/// One tab of a SimpleTabStrip: its text, the page it opens and the tree level it belongs to.
	/// </summary>
	[Serializable]
	public class SimpleTab
	{
		private string _text;
		private string _url;
		private int _level;

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public string Url
		{
			get { return _url; }
			set { _url = value; }
		}

		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}
	}

	/// <summary>
	/// A row of links, one per tab of the current level. The tab list and the level are kept in view state;
	/// Build makes the links from them when the child controls are made, and again when the page changes them.
	/// </summary>
	[ToolboxData("<{0}:SimpleTabStrip runat=server></{0}:SimpleTabStrip>")]
	public class SimpleTabStrip : WebControl
	{
		public ArrayList TabList
		{
			get
			{
				ArrayList l = (ArrayList)ViewState["TabList"];
				if (l == null)
				{
					l = new ArrayList();
					ViewState["TabList"] = l;
				}
				return l;
			}
			set { ViewState["TabList"] = value; }
		}

		public int Level
		{
			get
			{
				object o = ViewState["Level"];
				return (o == null) ? 0 : (int)o;
			}
			set { ViewState["Level"] = value; }
		}

		protected override void CreateChildControls()
		{
			Build();
		}

		public void Build()
		{
			Controls.Clear();
			foreach (SimpleTab t in TabList)
			{
				if (t.Level != Level)
					continue;
				HyperLink link = new HyperLink();
				link.Text = t.Text;
				link.NavigateUrl = t.Url;
				link.CssClass = "Tab";
				Controls.Add(link);
				Controls.Add(new LiteralControl(" "));
			}
		}
	}
}
