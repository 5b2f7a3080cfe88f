/*
 * A Table whose constructor sets cell padding 2, border width 0 and cell spacing 0. Markup or code
 * can still change these afterwards, because ASP.NET sets properties after construction.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design;
namespace RT.Web.Controls
{
    /// <id>4.2.19.2</id>
    [ToolboxData("<{0}:RTTable runat=server></{0}:RTTable>"),
    DefaultProperty("Text")]
    public class RTTable : System.Web.UI.WebControls.Table
    {
        public RTTable()
        {
            CellPadding = 2;
            BorderWidth = 0;
            CellSpacing = 0;
        }
    }

}
