/*
 * Carries out a node action for a CMDB request and then redirects the browser. When gaction is
 * present, the request parameters and several named fields go to NodeAction. Its returned id and
 * log entry URL decide where the browser goes next; without gaction, Page_Load does nothing.
 */
using NMDB;
using TELVAVEL.WMDL;

namespace RT.WMNT.WMNT.Asset
{
    public class NodeEdit : RT.Web.Controls.RTNodePage
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        

        protected void Page_Load(object sender, System.EventArgs e)
        {
            string result = null;
            string logEntryUrl = "";

            // Request.Params merges the query string, form, cookies and server variables, so
            // gaction and the field values may arrive by GET or POST, while sys_groupid and
            // reloadpath are read from the query string only.
            if (!string.IsNullOrEmpty(Request.Params["gaction"]))
            {

                User user_data = UserData;
                string node = Request.Params["sys_nodeid"];
                string mo = Request.Params["sys_moid"];
                string mode = Request.Params["mode"];

                int int_value = WMBL.ManageCMDB.Node.NodeAction(
                    user_data,
                    Request.Params,
                    Request.Params["sys_logentry"],
                    Request.Params["sys_nodeid"],
                    Request.Params["sys_nodename"],
                    Request.Params["sys_cc"],
                    Request.Params["sys_loc"],
                    Request.Params["sys_dep"],
                    Request.Params["sys_fg"],
                    Request.QueryString["sys_groupid"],
                    out result,
                    out logEntryUrl);

                string reloadpath = Request.QueryString["reloadpath"];

                // A non-empty log entry URL takes precedence; otherwise the CMDB page opens with
                // the returned id as both sys_nodeid and sys_ret, and mode and reloadpath are
                // URL-encoded so their characters survive in the query string.
                if (logEntryUrl != "")
                {
                    Response.Redirect(logEntryUrl);
                }
                else
                {
                    Response.Redirect("../../etm/inventory/cmdb.asp?mode=" + System.Web.HttpUtility.UrlEncode(mode) + "&sys_nodeid=" + int_value + "&reloadpath=" + System.Web.HttpUtility.UrlEncode(reloadpath) + "&sys_moclass=0&sys_ret=" + int_value);
                }
            }
        }
    }
}
