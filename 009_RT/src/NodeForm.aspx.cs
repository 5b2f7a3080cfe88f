/*
 * Renders a standalone node page: a heading with an empty 24-pixel icon and a non-breaking space,
 * followed by the node form control bound to the current user, node data and tree view.
 */
#region Using

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ComponentArt.Web.UI;
using ComponentArt.Charting;
using RT.WMBL;
using TELVAVEL.WMDL;
using RT.Web.Controls;
using System.Web.UI.HtmlControls;

#endregion

public class NodeForm : RTNodePage
{
    #region Members

    protected HtmlForm form1;
    protected HtmlGenericControl PageTitle;

    #endregion

    #region Events

    protected override void OnLoad(EventArgs e)
    {
        // Title and form are added before base.OnLoad runs.
        SetPageTitle();
        this.ShowForm();
        base.OnLoad(e);
    }

    #endregion

    #region Private methods

    private void ShowForm()
    {
        NodeFormCtrl nodeForm = new NodeFormCtrl();
        nodeForm.User = this.UserData;
        nodeForm.NodeData = this.NodeData;
        nodeForm.TreeView = this.TreeView;
        // The control is added to the form on every request, so its controls and events also exist
        // on a postback.
        this.form1.Controls.Add(nodeForm);
    }

    /// <summary>
    /// Set title for html page and content area
    /// </summary>
    private void SetPageTitle()
    {
        this.Title = "Node Form";
        System.Web.UI.WebControls.Image titleImage = new System.Web.UI.WebControls.Image();
        titleImage.ImageUrl = "../img/" + WMImage.I_EMPTY_24;
        this.PageTitle.Controls.Add(titleImage);

        Literal titleText = new Literal();
        titleText.Text = "&nbsp;";
        this.PageTitle.Controls.Add(titleText);
    }

	#endregion
}
