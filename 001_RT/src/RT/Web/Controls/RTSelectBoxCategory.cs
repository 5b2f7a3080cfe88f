/*
 * A select box whose entries come from every category CategoryFactory returns, each shown by its
 * full name with its Id as value. A Text value is kept in view state and reads as empty when
 * unset.
 */
using System;
using RT.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace RT.Web.Controls
{
    [
    DefaultProperty("Text"),
    ToolboxData("<{0}:RTSelectBoxCategory runat=server></{0}:RTSelectBoxCategory>")
    ]
    public class RTSelectBoxCategory : RTSelectBox
    {
        /// <summary>
        /// Gets or sets the text from the control
        /// </summary>
        [
        Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string Text
        {
            get
            {
                String s = (String)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
                ViewState["Text"] = value;
            }
        }
        protected override void OnInit(EventArgs e)
        {
            TELVAVEL.WMDL.CategoryFactory categoryFactory = new TELVAVEL.WMDL.CategoryFactory();

            System.Collections.Generic.List<TELVAVEL.WMDL.Category> categories = categoryFactory.GetAllCategoies();
            // Items are added during init on every request, before base.OnInit, in the order the
            // factory returns the categories.
            foreach (TELVAVEL.WMDL.Category c in categories)
            {
                ListItem i = new ListItem();
                i.Text = c.FullName;
                i.Value = c.Id.ToString();
                this.Items.Add(i);
            }
        
            base.OnInit(e);
        }
    }
}
