public partial class _HistoryList
{
  protected global::System.Web.UI.HtmlControls.HtmlForm form1;
  protected global::System.Web.UI.ScriptManager ScriptManager1;
  protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;
  protected global::System.Web.UI.HtmlControls.HtmlTableCell FormHead;
  protected global::System.Web.UI.WebControls.Label L1;
  protected global::ComponentArt.Web.UI.Calendar P1;
  protected global::System.Web.UI.WebControls.Label L2;
  protected global::ComponentArt.Web.UI.Calendar P2;
  protected global::System.Web.UI.WebControls.Label SL;
  protected global::System.Web.UI.WebControls.DropDownList SourceSelect;
  protected global::System.Web.UI.WebControls.Button SubmitBtn;
  protected global::ComponentArt.Web.UI.Calendar C1;
  protected global::ComponentArt.Web.UI.Calendar C2;
  protected global::System.Web.UI.UpdatePanel UP1;
  protected global::ComponentArt.Web.UI.Grid G1;
  protected global::System.Web.UI.UpdateProgress UPrg;
}
