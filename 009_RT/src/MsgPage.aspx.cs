/*
 * Shows a single message with an icon chosen from the error level in the query string. The message
 * comes from the sys_msg parameter and is HTML-encoded before display.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using TELVAVEL.WMDL;

public class _MsgPage : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected Image Image1;
    protected Label Label1;

    protected override void OnLoad(EventArgs e)
    {
        string sErrLevel = Request.QueryString["sys_err_level"];
        Common.ErrorLevel errLevel=Common.ErrorLevel.Info;
        // A missing or empty level shows the warning icon, while an unparsable one such as "abc"
        // falls to the catch below and shows the info icon.
        if (string.IsNullOrEmpty(sErrLevel))
        {
            errLevel = Common.ErrorLevel.Warning;
        }
        else
        {
            try
            {
                errLevel = (Common.ErrorLevel)Convert.ToInt32(sErrLevel);
            }
            catch (Exception)
            {
                errLevel = Common.ErrorLevel.Info;
            }            
        }
        Image1.ImageUrl = "../img/";
        switch (errLevel)
        {
            case Common.ErrorLevel.Error:

                Image1.ImageUrl += WMImage.I_ERROR_16;
                break;
            case Common.ErrorLevel.Info:

                Image1.ImageUrl += WMImage.I_INFO1;
                break;
            case Common.ErrorLevel.Warning:
            // Any number that matches no named level also lands here, so unknown levels get the
            // warning icon.
            default:
                Image1.ImageUrl += WMImage.I_WARNING_16;
                break;
        }

        string msg = Request.QueryString["sys_msg"];        
        // Encoding keeps markup in the sys_msg text from being rendered as HTML.
        Label1.Text = HttpUtility.HtmlEncode(msg);
    }
}
