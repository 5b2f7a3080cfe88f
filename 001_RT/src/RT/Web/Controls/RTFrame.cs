using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.ComponentModel;

namespace RT.Web.Controls
{
    /// <summary>
    /// Custom webserver control for rendering a frameset.
    /// </summary>
    [DefaultProperty("Text"), 
    ToolboxData("<{0}:RTFrame runat=server></{0}:RTFrame>")]
    public class RTFrame: WebControl
    {
        /// <summary>
        /// Defines the columns of the frameset.
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue("*,*"),
        Localizable(true)]
        public string Cols
        {
            get 
            { 
                String s = (String)ViewState["Cols"]; 
                // A missing entry reads as the "*,*" named in DefaultValue, so the frameset is
                // rendered with two columns when Cols is not set.
                return (s == null) ? "*,*" : s; 
            }
            set { ViewState["Cols"] = value; }
        }

        /// <summary>
        /// Defines the ID for the first frame of the frameset.
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        public string FrameId1
        {
            get 
            { 
                String s = (String)ViewState["FrameId1"]; 
                return (s == null) ? String.Empty : s; 
            }
            set { ViewState["FrameId1"] = value; }
        }

        /// <summary>
        /// Defines the ID for the second frame of the frameset.
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        public string FrameId2
        {
            get 
            { 
                String s = (String)ViewState["FrameId2"]; 
                return (s == null) ? String.Empty : s; 
            }
            set { ViewState["FrameId2"] = value; }
        }

        /// <summary>
        /// Defines the URL for the first frame of the frameset.
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        public string FrameSrc1
        {
            get 
            { 
                String s = (String)ViewState["FrameSrc1"]; 
                return (s == null) ? String.Empty : s; 
            }
            set { ViewState["FrameSrc1"] = value; }
        }

        /// <summary>
        /// Defines the URL for the second frame of the frameset.
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        public string FrameSrc2
        {
            get 
            { 
                String s = (String)ViewState["FrameSrc2"]; 
                return (s == null) ? String.Empty : s; 
            }
            set { ViewState["FrameSrc2"] = value; }
        }

        /// <summary>
        /// Controlling server control rendering of beginning tag of HTML composite control.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            writer.WriteBeginTag(HtmlTextWriterTag.Frameset.ToString());
            // The frameset id comes from the control's ID, not ClientID, so inside a naming
            // container the rendered id is not prefixed.
            writer.WriteAttribute(HtmlTextWriterAttribute.Id.ToString(), this.ID);
            writer.WriteAttribute(HtmlTextWriterAttribute.Cols.ToString(), this.Cols);
            // WriteBeginTag leaves the tag open so attributes can follow; the closing '>' has to
            // be written by hand.
            writer.Write(HtmlTextWriter.TagRightChar.ToString());
        }

        /// <summary>
        /// Controlling server control rendering of ending tag of HTML composite control.
        /// </summary>
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.WriteEndTag(HtmlTextWriterTag.Frameset.ToString());
        }

        /// <summary>
        /// Controlling server control rendering of content of HTML composite control.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteBeginTag(HtmlTextWriterTag.Frame.ToString());
            writer.WriteAttribute(HtmlTextWriterAttribute.Id.ToString(), this.FrameId1);
            // The frame name is set to the same value as its id, so links can target the frame by
            // that id.
            writer.WriteAttribute(HtmlTextWriterAttribute.Name.ToString(), this.FrameId1);
            writer.WriteAttribute(HtmlTextWriterAttribute.Src.ToString(), this.FrameSrc1);
            writer.Write(HtmlTextWriter.TagRightChar.ToString());
            // Each frame is written with an explicit end tag instead of being self-closed.
            writer.WriteEndTag(HtmlTextWriterTag.Frame.ToString());

            // The second frame uses the same layout as the first, and the Cols value is expected
            // to define two columns to match these two frames.
            writer.WriteBeginTag(HtmlTextWriterTag.Frame.ToString());
            writer.WriteAttribute(HtmlTextWriterAttribute.Id.ToString(), this.FrameId2);
            writer.WriteAttribute(HtmlTextWriterAttribute.Name.ToString(), this.FrameId2);
            writer.WriteAttribute(HtmlTextWriterAttribute.Src.ToString(), this.FrameSrc2);
            writer.Write(HtmlTextWriter.TagRightChar.ToString());
            writer.WriteEndTag(HtmlTextWriterTag.Frame.ToString());

            // Handle tag if no frames are supported
            writer.WriteBeginTag(HtmlTextWriterTag.Noframes.ToString());
            writer.Write(HtmlTextWriter.TagRightChar.ToString());
            writer.Write("Your Brwowser does not support Frames!");
            writer.WriteEndTag(HtmlTextWriterTag.Noframes.ToString());
        }
    }
}
