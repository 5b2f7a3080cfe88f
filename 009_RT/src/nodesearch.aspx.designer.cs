public partial class _NodeSearch
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::ComponentArt.Web.UI.Splitter Splitter1;
    protected global::ComponentArt.Web.UI.SplitterLayout SplitterLayout1;
    protected global::ComponentArt.Web.UI.SplitterPane TreePane;
    protected global::ComponentArt.Web.UI.SplitterPane ListPane;
    protected global::ComponentArt.Web.UI.SplitterPaneContent TabContent;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell TabHeading;
    protected global::ComponentArt.Web.UI.TabStrip TabStrip1;
    protected global::ComponentArt.Web.UI.MultiPage MultiPage1;
    protected global::ComponentArt.Web.UI.PageView PageView1;
    protected global::ComponentArt.Web.UI.TreeView GroupTree;
    protected global::ComponentArt.Web.UI.PageView PageView2;
    protected global::ComponentArt.Web.UI.TreeView ClassTree;
    protected global::ComponentArt.Web.UI.PageView PageView3;
    protected global::ComponentArt.Web.UI.Grid NetworkGrid;
    protected global::ComponentArt.Web.UI.ClientTemplate IconTemplate1;
    protected global::ComponentArt.Web.UI.PageView PageView4;
    protected global::ComponentArt.Web.UI.Grid VendorGrid;
    protected global::ComponentArt.Web.UI.ClientTemplate IconTemplate2;
    protected global::ComponentArt.Web.UI.PageView PageView5;
    protected global::System.Web.UI.WebControls.TextBox Name;
    protected global::System.Web.UI.WebControls.TextBox Address;
    protected global::System.Web.UI.WebControls.Button SearchButton;
    protected global::ComponentArt.Web.UI.SplitterPaneContent ResultContent;
    protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell ResultHeading;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::ComponentArt.Web.UI.Grid ResultGrid;
    protected global::ComponentArt.Web.UI.ClientTemplate IconTemplate;
    protected global::ComponentArt.Web.UI.Menu Menu1;
    protected global::ComponentArt.Web.UI.MenuItem ReportItem;
}
