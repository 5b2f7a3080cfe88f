/*
 * An empty page that declares an error image and a form; Page_Load does nothing, so the page shows
 * only what its markup contains.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace RT.WMNT.WMNT.Configuration
{
    public class ConfigurationOverview : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Image CwSystemConfigurationErrMsgImage;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
