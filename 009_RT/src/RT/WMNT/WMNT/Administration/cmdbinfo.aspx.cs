/*
 * Writes test output to the response: the results of deep checks for three licenses, the names of
 * property units in the frequency and data-size categories, and the raw value computed for 5 MB.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;


using System.Resources;

using RT.Web.Controls;
using TELVAVEL.WMDL;
using License = TELVAVEL.WMDL.License;
using System.Runtime;

using System.Xml.XPath;
using NMDB;
using System.Xml.Serialization;
using System.Web.UI.WebControls;

using System.ComponentModel;
using System.Reflection.Emit;


namespace RT.WMNT.WMNT.Administration
{
    /// <summary>
    /// Derives from System.Web.UI.Page rather than RTPage, unlike the other pages here.
    /// </summary>
    public class cmdbinfo : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm CmdbInfoTable;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Write("Testseite");
            // Each check result is written right after its call, so the three lines appear in call
            // order.
            bool bLicOK = LicenseFactory.CheckLicenseDeep(License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Node);
            Response.Write("<br>CheckLicenseDeep theGuard_ServiceCenter_Asset_Inventory_Node returned: " + bLicOK + "<br>");
            bLicOK = LicenseFactory.CheckLicenseDeep(License.LicenseName.theGuard_ServiceDesk_Incident_Management);
            Response.Write("<br>CheckLicenseDeep theGuard_ServiceDesk_Incident_Management returned: " + bLicOK + "<br>");
            bLicOK = LicenseFactory.CheckLicenseDeep(License.LicenseName.theGuard_ServiceCenter_CMDB_Property);
            Response.Write("<br>CheckLicenseDeep theGuard_ServiceCenter_CMDB_Property returned: " + bLicOK + "<br>");
            // Unit names are written as list items, first for Frequency and then for DataSize; the
            // numeric second arguments are passed as they stand.
            IdNameItem[] unitList = PropertyFactory.GetPropertyUnits(UnitCategory.Frequency, 3);
            foreach (IdNameItem item in unitList)
            {
                Response.Write("<li>" + item.name + "</li>");
            }
            IdNameItem[] unitList2 = PropertyFactory.GetPropertyUnits(UnitCategory.DataSize, 6);
            foreach (IdNameItem item in unitList2)
            {
                Response.Write("<li>" + item.name + "</li>");
            }
            Response.Write("Text to Raw<br>5 MB<br>");
            {
                // The raw value for 5 in unit MB comes from PropertyFactory and is written with
                // Double.ToString's default format.
                Double raw = PropertyFactory.GetRawValue(5, GeneralUnits.MB);
                Response.Write("Raw Value is: " + raw.ToString());
            }
        }
    }
}
