/*
 * Builds a form at load time from the definition that FormFactory returns for FormName. Each field
 * becomes one table cell holding a label, text box, drop-down, button or property label, and
 * consecutive fields with the same FieldRow share a table row. Cell text comes from Parameters
 * first, then from the field's Default, then from TextBuffer's text for the user's language.
 * Buttons report clicks through OnSubmit, which stores the button ID in gaction during the
 * postback event phase, after Load, so RenderContents can write it ahead of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design;
using TELVAVEL.WMDL;
namespace RT.Web.Controls
{
    /// <summary>
    /// Construct table and fields. 
    /// <id>4.3.11.7</id>
    /// </summary>
	[DefaultProperty("FormName"),
	ToolboxData("<{0}:RTFormCtrl runat=server></{0}:RTFormCtrl>")]
	public class RTFormCtrl : WebControl {

		/// <summary>
		/// Holds the ID of the button clicked in this request, or empty otherwise. It is a plain
		/// field, so it does not carry over to the next postback.
		/// </summary>
		private string _gaction = "";
		private Dictionary<string, string> _Parameters;
		private User _user;

		[DefaultValue(""), Localizable(true), Category("Appearance"), Bindable(true)]
		public string FormName{
            get{
                String s = (String)ViewState["FormName"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
			// Setting the name also sets the control ID; for example, "Orders" gives the ID
			// "RTForm_Orders".
			ID = "RTForm_"+value;
                ViewState["FormName"] = value;
            }
		}

		public Dictionary<string, string> Parameters
		{
			get { return _Parameters; }
			set { _Parameters = value; }
		}


		public string gaction {
			get{return _gaction;}
			set { _gaction = value; }
		}

		public User User
		{
			get {return _user;}
			set {_user = value;}
		}

		#region Constructors
		/// <summary>
		/// Leaves FormName empty and User null. At Load, createFormElements looks up the form by
		/// name and reads User.Languageref for fields without a parameter or default, so both must
		/// be set before then.
		/// </summary>
		public RTFormCtrl()
			: base() {}

		public RTFormCtrl(string formname, User user)
		{
			if (FormFactory.exists(formname))
			{
				this.FormName = formname;
				this._user = user;
			}
			else
			{
				throw new Exception("Form not found: " + formname);
			}
		}
		#endregion

		public Boolean AddParameter(string parname, string parvalue) {
			// Returns true when parname was new and false when an existing entry was replaced. For
			// example, adding "x" twice returns true, then false, and the second value wins.
			Boolean l_parexists = true;

			// Create new structure where does not exist.
			if (this._Parameters == null) {
				this._Parameters = new Dictionary<string, string>();
			}
			// Remove same key if any.
			if (this._Parameters.ContainsKey(parname)) {
				this._Parameters.Remove(parname);
				l_parexists = false;
			}
			this._Parameters.Add(parname, parvalue);
			return l_parexists;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Children are built before base.OnLoad, so they exist before Load handlers run and in
			// time for posted values and button clicks to reach them later in the request.
			createFormElements();
			base.OnLoad(e);
		}

		protected override void RenderContents(HtmlTextWriter output)
		{
			// gaction is written unencoded before the children; on a request without a button
			// click it is an empty string.
			output.Write(this.gaction);
			base.RenderContents(output);

		}
		protected void OnSubmit(Object sender, EventArgs e)
		{
			Button s = (Button)sender;
			gaction = s.ID;
		}

		private void createFormElements(){
			int l_currow = 0;

			//Table
			TableRow l_tabrow = null;
			TableCell l_tabcell = null;

			//Control
			System.Web.UI.Control l_control = null;

			//Image
			System.Web.UI.WebControls.Image l_image = null;

			TextBuffer l_textref = TextBuffer.Instance;
			string l_text = "";
			bool l_textfromparam = false;
			String l_tmpvalue = "";

			Table tbl = new Table();
			tbl.BorderWidth = 0;
			tbl.CellPadding = 0;
            tbl.CellSpacing = 0;
		    // Its ID matches Constants.GACTION_PARAM; this method never sets the field's value.
		    HiddenField h = new HiddenField();
		    h.ID = "gaction";
		    this.Controls.Add(h);
		    this.Controls.Add(tbl);

			Form l_form = FormFactory.getForm(this.FormName);
			List<FormField> l_formfieldlist = l_form.Formfields;
			foreach (FormField l_formfield in l_formfieldlist) {
				// A new row starts whenever FieldRow changes from the previous field, so rows
				// follow field order: FieldRow values 1, 1, 2, 1 give three rows holding two, one
				// and one cells.
				if (l_currow != l_formfield.FieldRow) {
					if (l_tabrow != null) {
						tbl.Rows.Add(l_tabrow);
					}
					l_tabrow = new TableRow();
					l_tabrow.CssClass = "tabline2";
					l_currow = l_formfield.FieldRow;
				}
				l_tabcell = new TableCell();
				if (l_formfield.Width > 0){
					l_tabcell.Width = l_formfield.Width;
				}
				l_tabcell.CssClass = "tabline1";
				l_tabcell.ColumnSpan = l_formfield.ColSpan;
				if (l_formfield.ImageLink.Length > 0) {
					l_image = new System.Web.UI.WebControls.Image();
					l_image.ImageUrl = l_formfield.ImageLink; 
				}
				else {
					// Reset to null so that a field without an ImageLink does not reuse the
					// previous field's image.
					l_image = null;
				}

				// For example, with Parameters {"city":"Rome"}, a field whose Varname is city
				// shows Rome even when it has a Default.
				if (this._Parameters != null && _Parameters.ContainsKey(l_formfield.Varname)) {
					l_text = this._Parameters[l_formfield.Varname];
					l_textfromparam = true;
				}
				else if (l_formfield.Default.Length != 0) {
					l_text = l_formfield.Default;
					l_textfromparam = false;
				}
				else {
					l_text = l_textref.GetTextByTDescriptionRef(l_formfield.TDescriptionref ,this.User.Languageref);
					l_textfromparam = false;
				}
				// Only parameter values are HTML-encoded for labels; Default and TextBuffer text
				// pass through as markup. The inputs and buttons below receive the unencoded
				// l_text.
				string l_labeltext = l_textfromparam ? HttpUtility.HtmlEncode(l_text) : l_text;
				switch (l_formfield.Type) {
					case FormFieldType.Text:{
						l_control = createLabel(l_labeltext, l_image, l_tabcell.CssClass);
						break;
					}
					case FormFieldType.TextMultiline:{
						l_tabcell.CssClass = "tabnormal";
						l_control = createLabel("<h1>" + l_labeltext + "</h1>", l_image, l_tabcell.CssClass);
						break;
					}
					case FormFieldType.HorLine:{
						l_control = createLabel("&nbsp;", l_image, l_tabcell.CssClass);
						break;
					}
					case FormFieldType.EditNumber:{
						l_control = createTextBox(l_formfield.Varname, l_text, l_formfield.Width);
						break;
					}
					case FormFieldType.HorLineExtended:{
						l_tabcell.CssClass = "formhead";
						l_control = createLabel(l_labeltext, l_image, "formheadinclude");
						break;
					}
					case FormFieldType.Button:{
						l_control = createButton(l_text, l_formfield.gaction);
						break;
					}
					case FormFieldType.HorLineBold:{
						l_tabcell.CssClass = "tabnormal";
						l_control = createLabel(l_labeltext, l_image, l_tabcell.CssClass);
						break;
					}
					case FormFieldType.Select:{
						l_control = createSelectBox(l_formfield.Varname, l_formfield.SelectGroup,l_text,false);
						break;
					}
					case FormFieldType.SelectWithStar:{
						l_control = createSelectBox(l_formfield.Varname, l_formfield.SelectGroup,l_text,true);
						break;
					}
					case FormFieldType.MoProperty:{
						l_control = new RTSelectBoxCategory();
						break;
					}
					//Property MO
					case FormFieldType.PropertyMOLabel:{
						l_tabcell.CssClass = "tabnormal";
						// The node ID comes from the parameter named by the field's Opt.
						// l_tmpvalue is declared outside the loop, so when that parameter is
						// missing it keeps the value from an earlier field, or "", which parses to
						// node 0.
						if (_Parameters != null && _Parameters.ContainsKey(l_formfield.Opt)) {
							l_tmpvalue = _Parameters[l_formfield.Opt];
						}
						int l_moclassid =0;
						// TryParse leaves 0 when parsing fails. Here SqlCommand, SelectGroup and
						// HtmlLink carry the class, property and instance numbers.
						int.TryParse(l_formfield.SqlCommand,out l_moclassid);
						int l_propertyid =0;
						int.TryParse(l_formfield.SelectGroup,out l_propertyid);
						int l_nodeid = 0;
						int.TryParse(l_tmpvalue,out l_nodeid);
						int l_instance = 0;             
						int.TryParse(l_formfield.HtmlLink,out l_instance);

						l_control = createMoPropertyLbl(l_nodeid, l_moclassid,l_propertyid,l_instance,l_labeltext);

						break;
					}
					default: {
						// Unrecognised field types appear as a visible label instead of causing an
						// exception.
						l_control = createLabel("Unknown Formfieldtype:" + l_formfield.Type, null, l_tabcell.CssClass);
						break;
					}
				}
				l_tabcell.Controls.Add(l_control);
				l_tabrow.Cells.Add(l_tabcell);
			}
			if (l_tabrow != null) {
				tbl.Rows.Add(l_tabrow);
			}
			Controls.Add(tbl);
		}
		
		/// <summary>
		/// defaultvalue is parsed as an item index, not an item value, and text that fails to parse
		/// selects index 0. With starflag, the "*" item sits at index 0, so "2" then selects the
		/// second group item.
		/// </summary>
		private DropDownList createSelectBox(string varname, string selectgroup, string defaultvalue, Boolean starflag) {
			int l_selindex = 0;
			int.TryParse(defaultvalue,out l_selindex);
			DropDownList l_select = new DropDownList();
			l_select.ID = varname;
			List<IdNameStrValueItem> l_selectitems = SelectValuesFactory.GetSelectGroup(selectgroup, 1 ,1);
			ListItem l_sel = new ListItem();
			if (starflag) {
				l_sel.Text = "*";
				l_sel.Value = "0";
				l_select.Items.Add(l_sel);
			}
			foreach (IdNameStrValueItem l_selectitem in l_selectitems) {
				l_sel = new ListItem();
				l_sel.Text = l_selectitem.name;
				l_sel.Value = l_selectitem.value;
				l_select.Items.Add(l_sel);
			} 
			l_select.SelectedIndex = l_selindex;
			return l_select;
		}

		private System.Web.UI.Control createLabel(string defaultvalue, System.Web.UI.WebControls.Image img, string cssclass) {
			Label l_label;
			Control l_control = new Control();
			Table l_inlinetab = new Table();
			TableCell l_inlinecell;
			TableRow l_inlinerow = new TableRow();
			l_label = new Label();
            if (defaultvalue == null)
            {
                defaultvalue = string.Empty;
            }
			// Newlines become <br/> so that multi-line text keeps its line breaks in HTML.
			l_label.Text = defaultvalue.Replace("\n", "<br/>");
			// With an image, a one-row inner table puts the image cell before the label cell, and
			// both take cssclass. Without one, the label alone goes into a plain Control, which
			// adds no markup of its own.
			if (img != null) {
				l_inlinecell = new TableCell();
				l_inlinecell.CssClass = cssclass;
				l_inlinecell.Controls.Add(img);
				l_inlinerow.Cells.Add(l_inlinecell);

				l_inlinecell = new TableCell();
				l_inlinecell.CssClass = cssclass;
				l_inlinecell.Controls.Add(l_label);
				l_inlinerow.Cells.Add(l_inlinecell);

				l_inlinetab.Rows.Add(l_inlinerow);
				l_control.Controls.Add(l_inlinetab);
			}
			else {
				l_control.Controls.Add(l_label);
			}

			return l_control;
		}

		private TextBox createTextBox(string varname, string defaultvalue, Int32 width) {
			TextBox l_textbox = new TextBox();
			l_textbox.ID = varname;
			if (width > 0) {
				l_textbox.Width = width;
			}
			l_textbox.Text = defaultvalue;

			return l_textbox;
		}


		private Button createButton(string defaultvalue, string gaction) {
			Button l_button = new Button();
			l_button.Text = defaultvalue;
			l_button.ID = gaction;
			// Every generated button shares OnSubmit, which tells them apart by ID.
			l_button.Click += new EventHandler(this.OnSubmit);
			return l_button;
		}


		private Label createMoPropertyLbl(int nodeid, int moclassid, int propertyid, int instance, string defaulttext) {
			string l_tmpstr = "";
			// NodeData is cached in the session under "NOD_" plus the node ID, for example
			// "NOD_42", and is built only on the first request in the session that needs it.
			NodeData l_nd = (NodeData)Page.Session["NOD_" + nodeid];
			if (l_nd == null) {
				l_nd = new NodeData(nodeid, User);
				Page.Session["NOD_" + nodeid] = l_nd;
			}

			NMDB.AttrCndFilter l_f1 = new NMDB.AttrCndFilter();
			l_f1[1].eq(l_nd.Id);

			// Without template text, the label shows the single encoded property. Otherwise each
			// $digits$ token is replaced by that property's encoded value; for example, "$3$" in
			// "Name: $3$" becomes property 3's value, and propertyid is overwritten. A bare "$$"
			// parses to property 0.
			if (defaulttext.Length == 0) {
				l_tmpstr = HttpUtility.HtmlEncode(l_nd.GetEffManagedObjectProperty(moclassid, propertyid,instance,l_f1));
			}
			else {
				l_tmpstr = defaulttext;
				
				System.Text.RegularExpressions.Regex prex = new System.Text.RegularExpressions.Regex(@"\$[0-9]*\$");
				foreach (System.Text.RegularExpressions.Match m in prex.Matches(l_tmpstr)) {
					string l_textstr = m.ToString();
					int.TryParse(l_textstr.Replace("$",""), out propertyid);
					l_tmpstr = l_tmpstr.Replace(l_textstr, HttpUtility.HtmlEncode(l_nd.GetEffManagedObjectProperty(moclassid, propertyid,instance,l_f1)));
				}
			}
			Label l_lbl = new Label();
			l_lbl.Text = l_tmpstr;
			return l_lbl;
		}

	}
}
