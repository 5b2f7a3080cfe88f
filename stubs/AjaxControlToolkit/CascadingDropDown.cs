// Stand-in for AjaxControlToolkit's CascadingDropDown: fills its target DropDownList on the server from the page's
// service method, given the values chosen in the parent lists ("category:value;" pairs), instead of from script.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
	/// <summary>One entry of a cascading list.</summary>
	[Serializable]
	public class CascadingDropDownNameValue
	{
		public string name;
		public string value;
		public bool isDefaultValue;

		public CascadingDropDownNameValue() { }
		public CascadingDropDownNameValue(string name, string value) : this(name, value, false) { }
		public CascadingDropDownNameValue(string name, string value, bool defaultValue)
		{
			this.name = name;
			this.value = value;
			this.isDefaultValue = defaultValue;
		}
	}

	/// <summary>
	/// Extender of a DropDownList (TargetControlID). Before rendering it calls the page's static ServiceMethod
	/// (knownCategoryValues, Category) with the chosen values of the parent chain (ParentControlID) and puts the
	/// answer into the list, PromptText first; SelectedValue (or the posted value) stays selected.
	/// </summary>
	public class CascadingDropDown : Control
	{
		private string _targetControlID, _parentControlID, _category, _serviceMethod, _loadingText, _promptText, _promptValue = "";

		public string TargetControlID { get { return _targetControlID; } set { _targetControlID = value; } }
		public string ParentControlID { get { return _parentControlID; } set { _parentControlID = value; } }
		public string Category { get { return _category; } set { _category = value; } }
		public string ServiceMethod { get { return _serviceMethod; } set { _serviceMethod = value; } }
		/// <summary>
		/// LoadingText is stored but never shown in this stub; the toolkit shows it in the list
		/// while its service call runs.
		/// </summary>
		public string LoadingText { get { return _loadingText; } set { _loadingText = value; } }
		public string PromptText { get { return _promptText; } set { _promptText = value; } }
		public string PromptValue { get { return _promptValue; } set { _promptValue = value; } }

		public string SelectedValue
		{
			get { return ViewState["SelectedValue"] as string; }
			set { ViewState["SelectedValue"] = value; }
		}

		/// <summary>"Make:Ford;Model:Focus;" gives {make=Ford, model=Focus}.</summary>
		public static StringDictionary ParseKnownCategoryValuesString(string knownCategoryValues)
		{
			if (knownCategoryValues == null) throw new ArgumentNullException("knownCategoryValues");
			StringDictionary dict = new StringDictionary();
			foreach (string pair in knownCategoryValues.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int colon = pair.IndexOf(':');
				// A pair with a second colon keeps the rest as its value here; the toolkit splits
				// on every colon and skips pairs that do not give exactly two parts.
				if (colon > 0) dict[pair.Substring(0, colon)] = pair.Substring(colon + 1);
			}
			return dict;
		}

		private DropDownList Target
		{
			get { return string.IsNullOrEmpty(_targetControlID) ? null : NamingContainer.FindControl(_targetControlID) as DropDownList; }
		}

		private CascadingDropDown ExtenderOf(string targetId)
		{
			foreach (Control c in NamingContainer.Controls)
			{
				CascadingDropDown cdd = c as CascadingDropDown;
				if (cdd != null && cdd._targetControlID == targetId) return cdd;
			}
			return null;
		}

		/// <summary>The chosen values of the parent chain, outermost first.</summary>
		private string KnownCategoryValues()
		{
			string known = "";
			string parentId = _parentControlID;
			while (!string.IsNullOrEmpty(parentId))
			{
				DropDownList parent = NamingContainer.FindControl(parentId) as DropDownList;
				CascadingDropDown ext = ExtenderOf(parentId);
				if (parent == null || ext == null) break;
				known = ext._category + ":" + parent.SelectedValue + ";" + known;
				parentId = ext._parentControlID;
			}
			return known;
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			DropDownList list = Target;
			if (list == null || string.IsNullOrEmpty(_serviceMethod)) return;
			string selected = list.Items.Count > 0 && list.SelectedValue != _promptValue ? list.SelectedValue : SelectedValue;
			if (!string.IsNullOrEmpty(_parentControlID))
			{
				DropDownList parent = NamingContainer.FindControl(_parentControlID) as DropDownList;
				if (parent != null && (parent.SelectedValue == null || parent.SelectedValue == "" || parent.SelectedValue == _promptValue))
				{
					list.Items.Clear();
					if (_promptText != null) list.Items.Add(new ListItem(_promptText, _promptValue));
					return;
				}
			}
			MethodInfo m = Page.GetType().GetMethod(_serviceMethod, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			if (m == null) return;
			CascadingDropDownNameValue[] values = (CascadingDropDownNameValue[])m.Invoke(null, new object[] { KnownCategoryValues(), _category });
			list.Items.Clear();
			if (_promptText != null) list.Items.Add(new ListItem(_promptText, _promptValue));
			foreach (CascadingDropDownNameValue v in values)
			{
				ListItem item = new ListItem(v.name, v.value);
				if (selected != null ? v.value == selected : v.isDefaultValue) item.Selected = true;
				list.Items.Add(item);
			}
			if (list.SelectedItem != null) SelectedValue = list.SelectedValue;
		}
	}
}
