public partial class _MOConfig
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;

    protected global::System.Web.UI.WebControls.Label Info;

    protected global::System.Web.UI.WebControls.Button SaveButton2;

    protected global::System.Web.UI.UpdatePanel UpdatePanel4;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::System.Web.UI.WebControls.Label Title1;

    protected global::System.Web.UI.WebControls.Label Title2;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::ComponentArt.Web.UI.TreeView EditTree;

    protected global::System.Web.UI.UpdatePanel UpdatePanel2;

    protected global::ComponentArt.Web.UI.TreeView ViewTree;

    protected global::System.Web.UI.WebControls.Button SaveButton1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel3;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::ComponentArt.Web.UI.CallBack CallBack1;

    protected global::ComponentArt.Web.UI.Menu Menu1;
}
