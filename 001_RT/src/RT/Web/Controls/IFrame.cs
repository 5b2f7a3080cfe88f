/*
 * Renders an iframe element from plain fields that are not kept in view state, so a value set in
 * code lasts only for the request in which it is set. OnPreRender runs first. When either
 * auto-resize flag is on, it registers a script function named after the control ID.
 * RenderBeginTag then writes the tag and its attributes, including an onLoad handler that calls
 * that function. RenderEndTag closes the element, and WebControl renders any child controls
 * between the two.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.Design;

namespace RT.Web.Controls
{
    /// <summary>
    /// Construct IFrame Server Side
    /// <id>5.0</id>
    /// </summary>
    [ToolboxData("<{0}:IFrame runat=server></{0}:IFrame>")]
    public class IFrame : WebControl{
        #region fields
        private const string FRAME_BORDER = "frameborder";
        private const string LONG_DESC = "longdesc";
        private const string MARGIN_HEIGHT = "marginheight";
        private const string MARGIN_WIDTH = "marginwidth";
        private const string SCROLLING = "scrolling";
        private HorizontalAlign align;
        /// <summary>
        /// The DefaultValue attributes only guide designer serialization. Every field here starts
        /// at its type default, so both resize flags start false and the strings start null.
        /// </summary>
        private bool frameBorder;
        private string longDesc;
        private string src;
        private string frameName;
        private int marginHeight;
        private int marginWidth;
        private bool vAutoResize;
        private bool hAutoResize;
        private ScrollEnum scrolling;
        #endregion
        #region properties

        [
        Localizable(true),
        Bindable(true),
        Category("Appearance"),
        DefaultValue(HorizontalAlign.NotSet)
        ]
        public HorizontalAlign Align
        {
            get { return align; }
            set { align = value; }
        }

        [
        Category("Appearance"),
        Bindable(true),
        DefaultValue(false),
        Localizable(true)
        ]
        public bool FrameBorder
        {
            get { return frameBorder; }
            set { frameBorder = value; }
        }

        [
        Localizable(true),
        Category("Appearance"),
        DefaultValue(""),
        Bindable(true)
        ]
        public string LongDesc
        {
            get { return longDesc; }
            set { longDesc = value; }
        }
        
        [
        Category("Appearance"),
        Localizable(true),
        Bindable(true),
        DefaultValue(0)
        ]
        public int MarginHeight
        {
            get { return marginHeight; }
            set { marginHeight = value; }
        }

        [
        Category("Appearance"),
        Bindable(true),
        DefaultValue(0),
        Localizable(true)
        ]
        public int MarginWidth
        {
            get { return marginWidth; }
            set { marginWidth = value; }
        }
        
        [
        Bindable(true),
        Localizable(true),
        Category("Appearance"),
        DefaultValue(ScrollEnum.Auto)
        ]
        public ScrollEnum Scrolling
        {
            get { return scrolling; }
            set { scrolling = value; }
        }

        [
        Localizable(true),
        Bindable(true),
        Category("Appearance"),
        DefaultValue(true)
        ]
        public bool VAutoResize
        {
            get { return vAutoResize; }
            set { vAutoResize = value; }
        }

        [
        Category("Appearance"),
        Bindable(true),
        Localizable(true),
        DefaultValue(true)
        ]
        public bool HAutoResize
        {
            get { return hAutoResize; }
            set { hAutoResize = value; }
        }

        [
        Bindable(true),
        Localizable(true),
        DefaultValue(""),
        Category("Appearance")
        ]
        public string Src
        {
            get { return src; }
            set { src = value; }
        }

        [
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true),
        Bindable(true)
        ]
        public string FrameName
        {
            get { return frameName; }
            set { frameName = value; }
        }
        #endregion
        #region eventhandler
        protected override void OnPreRender(EventArgs e)
        {
            // The same condition guards the onLoad attribute in RenderProperties. The two must
            // stay aligned, or the frame calls a function that was never registered.
            if (vAutoResize || hAutoResize)
            {
                StringBuilder scriptData = new StringBuilder();
                // The control ID is appended to the function name, so each frame on a page gets
                // its own resizer; for example, ID "help" yields rtcResizeIFrame_help.
                scriptData.AppendLine("function rtcResizeIFrame_" + ID + "(){");
                scriptData.AppendLine(" var obj= document.getElementById('" + ID + "');");
                scriptData.AppendLine(" if(obj!=null) {");
                if (vAutoResize)
                {
                    // The height follows the framed document's body height plus 15 pixels.
                    // Browsers allow this read only when the framed page shares the parent's
                    // origin.
                    scriptData.AppendLine("    obj.height=obj.contentWindow.document.body.scrollHeight+15;");
                }
                if (hAutoResize)
                {
                    // The width comes from the parent page's body, not from the framed document,
                    // again plus 15 pixels.
                    scriptData.AppendLine("    obj.width=document.body.scrollWidth+15;");
                }
                scriptData.AppendLine(" }");
                scriptData.AppendLine("}");
                // The key repeats the function name, so a second registration for the same type
                // and ID in one request is ignored. The final true makes ASP.NET wrap the block in
                // script tags.
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "rtcResizeIFrame_" + ID, scriptData.ToString(), true);

            }
            base.OnPreRender(e);
        }
        
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            
            // Overriding this skips WebControl's own begin tag, so only the attributes written in
            // RenderProperties appear; Style, ToolTip and other inherited attributes are not
            // rendered. WriteBeginTag leaves the tag open, which is why the attributes must come
            // before TagRightChar.
            writer.WriteBeginTag(HtmlTextWriterTag.Iframe.ToString());
            RenderProperties(writer);
            writer.Write(HtmlTextWriter.TagRightChar);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.WriteEndTag(HtmlTextWriterTag.Iframe.ToString());
        }    

        private void RenderProperties(HtmlTextWriter writer)
        {
            writer.WriteAttribute(HtmlTextWriterAttribute.Id.ToString(), ID);
            writer.WriteAttribute(HtmlTextWriterAttribute.Src.ToString(), Src);
            // The enum name is written as it is, so an unset Align renders as align="NotSet".
            writer.WriteAttribute(HtmlTextWriterAttribute.Align.ToString(), Align.ToString());
            // Convert.ToInt32 turns the flag into 1 or 0, so the output is frameborder="1" or
            // frameborder="0".
            writer.WriteAttribute(FRAME_BORDER, FrameBorder ? Convert.ToInt32(true).ToString() : Convert.ToInt32(false).ToString());
            writer.WriteAttribute(MARGIN_HEIGHT, MarginHeight.ToString());
            writer.WriteAttribute(MARGIN_WIDTH, MarginWidth.ToString());
            writer.WriteAttribute(SCROLLING, Scrolling.ToString());
            // Unit.ToString keeps the unit suffix; for example, 200 pixels renders as "200px" and
            // 50 percent as "50%".
            writer.WriteAttribute(HtmlTextWriterAttribute.Height.ToString(), Height.ToString());
            writer.WriteAttribute(HtmlTextWriterAttribute.Width.ToString(), Width.ToString());
            // These optional attributes are written only when they have text, unlike the
            // attributes above, which are always written.
            if (!string.IsNullOrEmpty(CssClass))
            {
                writer.WriteAttribute(HtmlTextWriterAttribute.Class.ToString(), CssClass);
            }
            if (!string.IsNullOrEmpty(FrameName))
            {
                writer.WriteAttribute(HtmlTextWriterAttribute.Name.ToString(), FrameName);
            }
            if (!string.IsNullOrEmpty(LongDesc))
            {
                writer.WriteAttribute(LONG_DESC, LongDesc);
            }
            if (vAutoResize || hAutoResize)
            {
                // Runs the registered resizer each time the frame finishes loading a document, so
                // navigation inside the frame triggers a new resize.
                writer.WriteAttribute("onLoad", "rtcResizeIFrame_" + ID + "();");
            }
        }
                
        #endregion
    }
}
