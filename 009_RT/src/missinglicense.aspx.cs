/*
 * Shows a missing-license notice: it reads sys_id from the query string, looks up that license's
 * name, puts a localized label before it and passes the text to SendMissingLicense.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using WMDL = TELVAVEL.WMDL;
using WebCtrl = RT.Web.Controls;

public partial class _MissingLicense : WebCtrl.RTPage
{
    public override bool HasLicense(out int id)
    {
        id = 0;
        return true;
    }

    protected override void OnLoad(EventArgs e)
    {
        // A missing sys_id converts to 0, and a non-numeric one throws FormatException.
        int sysid = Convert.ToInt32(Request.QueryString["sys_id"]);
        string name = WMDL.ServerMethods.GetLicenseName(sysid);
        string s = "";

        if (sysid == 111)
            s = WMDL.TextBuffer.Instance.GetTextByOriginalId(11806, base.UserData.Languageref) + ": ";
        else
            s = WMDL.TextBuffer.Instance.GetTextByOriginalId(12989, base.UserData.Languageref) + ": ";

        s += name;
        SendMissingLicense(s);
    }
}
