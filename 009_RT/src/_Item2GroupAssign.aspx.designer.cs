public partial class _Item2GroupAssign
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.PlaceHolder lnkPH;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;
    protected global::System.Web.UI.WebControls.Label GridHead1;
    protected global::System.Web.UI.WebControls.Label GridHead2;
    protected global::System.Web.UI.WebControls.ImageButton DeleteButton;
    protected global::System.Web.UI.WebControls.ImageButton DeleteAllButton;
    protected global::System.Web.UI.WebControls.ImageButton AddButton;
    protected global::System.Web.UI.WebControls.ImageButton AddAllButton;
    protected global::System.Web.UI.WebControls.TextBox FilterInput;
    protected global::System.Web.UI.WebControls.Button FilterButton;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::ComponentArt.Web.UI.TreeView TreeView1;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::ComponentArt.Web.UI.Grid Grid1;
    protected global::ComponentArt.Web.UI.ClientTemplate IconTemplate1;
    protected global::ComponentArt.Web.UI.ClientTemplate ItemDragTemplate1;
    protected global::System.Web.UI.UpdateProgress UpdateProgress2;
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    protected global::ComponentArt.Web.UI.Grid Grid2;
    protected global::ComponentArt.Web.UI.ClientTemplate IconTemplate2;
    protected global::ComponentArt.Web.UI.ClientTemplate ItemDragTemplate2;
    protected global::System.Web.UI.UpdateProgress UpdateProgress3;
    protected global::ComponentArt.Web.UI.Menu ContextMenu;
    protected global::ComponentArt.Web.UI.MenuItem AddItem;
    protected global::ComponentArt.Web.UI.MenuItem DeleteItem;
}
