using System;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// An id with a flag (a column and whether it is shown).
	/// </summary>
	[Serializable]
	public struct IdBoolItem
	{
		public int id;
		public bool value;
	}

	/// <summary>
	/// One column of a list as a grid shows it.
	/// </summary>
	public class ListColumn
	{
		public int Id;
		public string FieldName = "";
		public string DisplayName = "";
		public bool Visible = true;
		public bool Hidden = false;
		public bool Groupable = false;
		public bool Sortable = true;
		public byte Type = 0;
		public bool ReorderAllowed = true;
		public bool Searchable = true;
		public bool Editable = false;
	}

	/// <summary>
	/// The columns of the lists (ErmListListfield rows over ErmListfield definitions).
	/// </summary>
	public class ListFactory
	{
		private static List<ErmListListfield> Columns(int listId)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[10100].eq(listId);
			AttrGetFilter gf = new AttrGetFilter();
			gf.ObjectType = new ErmListListfield().GetNMDBObjectType();
			AttrVector av = Common.Connect().get(gf, cnd);
			av.sort(new ObjectPred(10103));
			List<ErmListListfield> l = new List<ErmListListfield>();
			foreach (AttrObject o in av)
			{
				ErmListListfield c = new ErmListListfield();
				c.SetNMDBObject(o);
				l.Add(c);
			}
			return l;
		}

		private static ErmListfield Field(int id)
		{
			ErmListfield f = new ErmListfield();
			new AbstractErmFactory().Get(id, f);
			return f;
		}

		/// <summary>
		/// The columns of a list in their order, with their names in the given language.
		/// </summary>
		public static ListColumn[] GetColumnTexts(int listId, int languageRef)
		{
			List<ListColumn> l = new List<ListColumn>();
			foreach (ErmListListfield c in Columns(listId))
			{
				ErmListfield f = Field(c.Listfieldref);
				ListColumn col = new ListColumn();
				col.Id = c.Id;
				col.FieldName = f.Fieldname;
				string text = f.Tdescriptionref > 0 ? TextBuffer.Instance.GetTextByOriginalId(f.Tdescriptionref, languageRef) : null;
				col.DisplayName = text == null || text == TextBuffer.NO_TEXT ? f.Displayname : text;
				col.Visible = c.Visible != 0;
				col.Groupable = f.Groupable != 0;
				col.Sortable = f.Sortvalue != 0;
				col.Type = (byte)f.Fieldtyperef;
				l.Add(col);
			}
			return l.ToArray();
		}

		/// <summary>
		/// The field names of a list that are property ids.
		/// </summary>
		public static AttrVector GetListFieldNames(int listId)
		{
			AttrVector v = new AttrVector();
			foreach (ErmListListfield c in Columns(listId))
			{
				int id;
				if (int.TryParse(Field(c.Listfieldref).Fieldname, out id)) v.push_back(id);
			}
			return v;
		}

		public static void SetColumnVisiblity(int id, bool visible)
		{
			AbstractErmFactory fac = new AbstractErmFactory();
			ErmListListfield c = new ErmListListfield();
			fac.Get(id, c);
			if (c.Id == 0) return;
			c.Visible = visible ? 1 : 0;
			fac.Update(c);
		}

		public static void SetColumnVisiblity(List<IdBoolItem> data)
		{
			foreach (IdBoolItem item in data) SetColumnVisiblity(item.id, item.value);
		}
	}
}
