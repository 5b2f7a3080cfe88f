/*
 * Builds a one-row table on every load. The row holds one 16-by-16 image cell for each
 * comma-separated entry of ImageUrls, followed by a non-wrapping cell with Text. Both properties
 * live in view state, so the table is rebuilt from them on postbacks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design;
using TELVAVEL.WMDL;


namespace RT.Web.Controls {
    [ToolboxData("<{0}:MultipleImageNode runat=server></{0}:MultipleImageNode>")
    , DefaultProperty("Text")]
    public class MultipleImageNode : WebControl {
        [
        Bindable(true),
        Localizable(true),
        DefaultValue(""),
        Category("Appearance")
        ]
        public string Text {
            get {
                String s = (String)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set {
                ViewState["Text"] = value;
            }
        }

        [
        Bindable(true),
        Localizable(true),
        DefaultValue(""),
        Category("Appearance")
        ]
        public string ImageUrls {
            get {
                String s = (String)ViewState["ImageUrls"];
                return ((s == null) ? String.Empty : s);
            }
            set {
                // Null becomes empty and the whole list is trimmed, but the entries are not
                // trimmed one by one: "a.png, b.png" keeps " b.png" with its leading space.
                if (value == null) {
                    ViewState["ImageUrls"] = String.Empty;
                } else {
                    ViewState["ImageUrls"] = value.Trim();
                }
            }
        }


        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The child table is created anew each time OnLoad runs; the tree itself is not stored
            // in view state.
            Table tab = new Table();
            Controls.Add(tab);

            TableRow row = new TableRow();
            row.VerticalAlign = VerticalAlign.Top;
            tab.Rows.Add(row);

            // Addition: If no imageurl is there, do not show a tablecell
            string[] l_images = ImageUrls.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            TableCell l_imagetablecelli;
            System.Web.UI.WebControls.Image l_imageimage;
            // RemoveEmptyEntries drops blank entries, so "a.png,,b.png" makes two image cells. An
            // empty ImageUrls makes none and leaves only the text cell.
            foreach (string l_imagestring in l_images) {
                l_imagetablecelli = new TableCell();
                row.Cells.Add(l_imagetablecelli);

                l_imageimage = new System.Web.UI.WebControls.Image();
                l_imagetablecelli.Controls.Add(l_imageimage);
                l_imageimage.ImageUrl = l_imagestring;
                l_imageimage.Height = new Unit(16);
                l_imageimage.Width = new Unit(16);
                l_imageimage.AlternateText = string.Empty;
            }


            // Textcell
            l_imagetablecelli = new TableCell();
            row.Cells.Add(l_imagetablecelli);
            l_imagetablecelli.Text = this.Text;
            // Wrap false renders nowrap, keeping the text on one line beside the icons.
            l_imagetablecelli.Wrap = false;
        }
    }

}
