using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using RT.Web.Controls;
using NMDB;

/// <summary>
/// Summary description for Dev_MapList
/// </summary>
public class _MapList : RT.Web.Controls.RTPage
{
	/// <summary>
	/// Attribute keys read from each hierarchy AttrObject: ATTR_ID for the id and ATTR_CAPTION for
	/// the caption.
	/// </summary>
	private const int ATTR_ID = 1;
	private const int ATTR_CAPTION = 1328;

	protected HtmlForm form1;

	/// <summary>
	///     To be used ny the overriden HasLicense function, when
	///     new ServicenoWeb will be released
	/// </summary>
	public override bool HasLicense(out int licId)
	{
		licId = 0; //No license needed
		return true;
	}

	
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		AddStylesheet("../style/baseStyle.css");

		// Node in AppInst to get maps for
		int nodeId = Convert.ToInt32(Request.QueryString["sys_nodeid"]);
		
		AttrVector hierarchies = SharedBuffer.GetHierarchies4Node(nodeId, base.UserData);
		if (hierarchies.size() == 0)
		{
			Response.Write("No maps found!");
		}
		else
		{
			//Redirect directly if there is only one map
			string linkStr = "../WebConsole/MapDetails.aspx?zoomLevel=100&hierarchyId=";
			int id;
			// With exactly one map the user is redirected at once; Response.Redirect ends the
			// request here.
			if (hierarchies.size() == 1)
			{
				AttrObject ao = (AttrObject)hierarchies[0];
				id = (int)ao[ATTR_ID];
				Response.Redirect(linkStr + id);
			}
			else
			{
				string caption;
				foreach (AttrObject ao in hierarchies)
				{
					id = (int)ao[ATTR_ID];
					caption = (string)ao[ATTR_CAPTION];

					HtmlAnchor needActionLink = new HtmlAnchor();
					// The anchor is added before its properties are set; the output order is one
					// link, then one line break, per map.
					form1.Controls.Add(needActionLink);
					needActionLink.HRef = linkStr + id;
					needActionLink.InnerText = caption;
					needActionLink.Attributes.Add("class", "ermlink");

					System.Web.UI.WebControls.Literal breakLiteral = new System.Web.UI.WebControls.Literal();
					breakLiteral.Text = "<br/>";
					form1.Controls.Add(breakLiteral);
				}
			}
		}
	}
}
