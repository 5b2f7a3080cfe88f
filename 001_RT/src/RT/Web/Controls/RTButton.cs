using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RT.Web.Controls
{
	/// <summary>
	/// Push button of the pages.
	/// </summary>
	[ToolboxData("<{0}:RTButton runat=server></{0}:RTButton>")]
	public class RTButton : Button
	{
	}

	/// <summary>
	/// Push button that asks the user to confirm (ConfirmText) before it posts back.
	/// </summary>
	[ToolboxData("<{0}:RTConfirmButton runat=server></{0}:RTConfirmButton>")]
	public class RTConfirmButton : Button
	{
		public string ConfirmText
		{
			get
			{
				string s = (string)ViewState["ConfirmText"];
				return (s == null) ? String.Empty : s;
			}
			set { ViewState["ConfirmText"] = value; }
		}

		protected override void OnPreRender(EventArgs e)
		{
			OnClientClick = "return confirm('" + ConfirmText.Replace("\\", "\\\\").Replace("'", "\\'") + "');";
			base.OnPreRender(e);
		}
	}
}
