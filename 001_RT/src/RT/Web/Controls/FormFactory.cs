using System;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL;

namespace RT.Web.Controls
{
	/// <summary>
	/// A form of RTFormCtrl: its name and its fields ordered by row and column.
	/// </summary>
	public class Form
	{
		private int _id;
		private string _name;
		private List<FormField> _formfields = new List<FormField>();

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public List<FormField> Formfields
		{
			get { return _formfields; }
		}
	}

	/// <summary>
	/// Reads forms from the NM database: a form is an ERM form row (object type 9486, name 16, stored in
	/// lower case); its fields are form-field rows (object type FORMFIELD) whose FF_FORMREF points at the form.
	/// </summary>
	public class FormFactory
	{
		public const int FORM = 9486;
		public const int FORM_NAME = 16;

		public const int FORMFIELD = 9680;
		public const int FF_FORMREF = 9681, FF_FIELDCOL = 9682, FF_FIELDROW = 9683, FF_WIDTH = 9684, FF_HEIGHT = 9685,
			FF_COLSPAN = 9686, FF_TYPE = 9687, FF_VARNAME = 9688, FF_HTMLLINK = 9689, FF_IMAGELINK = 9690,
			FF_SQLCOMMAND = 9691, FF_SELECTGROUP = 9692, FF_GACTION = 9693, FF_OPT = 9694, FF_DEFAULT = 9695,
			FF_REQUIRED = 9696, FF_DISABLED = 9697, FF_TDESCRIPTIONREF = 9698;

		/// <summary>
		/// Id of the form with the given name (compared in lower case), or 0 if there is none.
		/// </summary>
		private static int GetFormId(Server srv, string name)
		{
			AttrGetFilter fil = new AttrGetFilter();
			fil.ObjectType = FORM;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[FORM_NAME].eq(name.ToLower());
			AttrVector v = srv.get(fil, cnd);
			if (v.Count == 0)
				return 0;
			return Convert.ToInt32(((AttrObject)v[0])[1]);
		}

		public static bool exists(string name)
		{
			return GetFormId(Common.Connect(), name) != 0;
		}

		/// <summary>
		/// The form with its fields; throws if there is no form of that name.
		/// </summary>
		public static Form getForm(string name)
		{
			Server srv = Common.Connect();
			int id = GetFormId(srv, name);
			if (id == 0)
				throw new Exception("Form not found: " + name);

			Form form = new Form();
			form.Id = id;
			form.Name = name;

			AttrGetFilter fil = new AttrGetFilter();
			fil.ObjectType = FORMFIELD;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[FF_FORMREF].eq(id);
			foreach (AttrObject o in srv.get(fil, cnd))
			{
				FormField f = new FormField();
				f.FieldCol = GetInt(o, FF_FIELDCOL);
				f.FieldRow = GetInt(o, FF_FIELDROW);
				f.Width = GetInt(o, FF_WIDTH);
				f.Height = GetInt(o, FF_HEIGHT);
				f.ColSpan = GetInt(o, FF_COLSPAN);
				f.Type = (FormFieldType)GetInt(o, FF_TYPE);
				f.Varname = GetString(o, FF_VARNAME);
				f.HtmlLink = GetString(o, FF_HTMLLINK);
				f.ImageLink = GetString(o, FF_IMAGELINK);
				f.SqlCommand = GetString(o, FF_SQLCOMMAND);
				f.SelectGroup = GetString(o, FF_SELECTGROUP);
				f.gaction = GetString(o, FF_GACTION);
				f.Opt = GetString(o, FF_OPT);
				f.Default = GetString(o, FF_DEFAULT);
				f.Required = GetInt(o, FF_REQUIRED) != 0;
				f.Disabled = GetInt(o, FF_DISABLED) != 0;
				f.TDescriptionref = GetInt(o, FF_TDESCRIPTIONREF);
				form.Formfields.Add(f);
			}
			// Rows first, then columns within a row, as the control lays them out.
			form.Formfields.Sort(delegate(FormField a, FormField b)
			{
				int c = a.FieldRow.CompareTo(b.FieldRow);
				return c != 0 ? c : a.FieldCol.CompareTo(b.FieldCol);
			});
			return form;
		}

		/// <summary>
		/// The texts of a form's fields in the user's language: the text reference of each field as id, its text as name.
		/// </summary>
		public List<IdNameItem> GetTexts4Form(string formName, User user)
		{
			List<IdNameItem> texts = new List<IdNameItem>();
			foreach (FormField f in getForm(formName).Formfields)
			{
				if (f.TDescriptionref <= 0)
					continue;
				IdNameItem item = new IdNameItem();
				item.id = f.TDescriptionref;
				item.name = TextBuffer.Instance.GetTextByTDescriptionRef(f.TDescriptionref, user.Languageref);
				texts.Add(item);
			}
			return texts;
		}

		private static int GetInt(AttrObject o, int attr)
		{
			object v = o[attr];
			return (v == null || v == DBNull.Value) ? 0 : Convert.ToInt32(v);
		}

		private static string GetString(AttrObject o, int attr)
		{
			object v = o[attr];
			return (v == null || v == DBNull.Value) ? "" : Convert.ToString(v);
		}
	}

	/// <summary>
	/// Option lists of the form select boxes: select-value rows (object type SELECTVALUE) of one group in one
	/// language, in their position order.
	/// </summary>
	public class SelectValuesFactory
	{
		public const int SELECTVALUE = 9650;
		public const int SV_GROUP = 9651, SV_NAME = 9652, SV_VALUE = 9653, SV_LANGUAGEREF = 9654, SV_POS = 9655;

		public static List<IdNameStrValueItem> GetSelectGroup(string group, int languageref, int moduleref)
		{
			AttrGetFilter fil = new AttrGetFilter();
			fil.ObjectType = SELECTVALUE;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[SV_GROUP].eq(group);
			cnd[SV_LANGUAGEREF].eq(languageref);
			List<AttrObject> rows = new List<AttrObject>();
			foreach (AttrObject o in Common.Connect().get(fil, cnd))
				rows.Add(o);
			rows.Sort(delegate(AttrObject a, AttrObject b)
			{
				return Convert.ToInt32(a[SV_POS]).CompareTo(Convert.ToInt32(b[SV_POS]));
			});

			List<IdNameStrValueItem> result = new List<IdNameStrValueItem>();
			foreach (AttrObject o in rows)
			{
				IdNameStrValueItem item = new IdNameStrValueItem();
				item.id = Convert.ToInt32(o[1]);
				item.name = Convert.ToString(o[SV_NAME]);
				item.value = Convert.ToString(o[SV_VALUE]);
				result.Add(item);
			}
			return result;
		}
	}
}
