public partial class _MissingLicense
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
