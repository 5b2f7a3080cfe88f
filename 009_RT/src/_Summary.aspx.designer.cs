public partial class _Summary
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::ComponentArt.Web.UI.TabStrip TabStrip1;

    protected global::ComponentArt.Web.UI.TabStripTab Tab1;

    protected global::ComponentArt.Web.UI.TabStripTab Tab2;

    protected global::ComponentArt.Web.UI.TabStripTab Tab3;

    protected global::ComponentArt.Web.UI.TabStripTab Tab4;

    protected global::ComponentArt.Web.UI.MultiPage MultiPage1;
}
