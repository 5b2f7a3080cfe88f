/*
 * Runs one inventory update each time the page loads and shows on its label how many new software
 * entries that update inserted.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TELVAVEL.WMDL;

namespace RT.WMNT.WMNT.RegressionTest
{
	public class Test : System.Web.UI.Page
	{
		protected HtmlForm form1;
		protected Label lblStatus;

        /// <summary>
        /// Page load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		protected void Page_Load(object sender, EventArgs e)
		{
            lblStatus.Text = "Start ...";
            // The "Start ..." text set above is replaced by this call's count before the page
            // renders.
            int c = Common.updateInvSWINstalledWhat();
            lblStatus.Text = c.ToString() + " new Software inserted<br> ...Finished!";
		}
	}
}
