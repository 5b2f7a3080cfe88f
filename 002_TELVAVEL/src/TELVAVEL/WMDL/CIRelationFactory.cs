/*
 * Maps CI relations and relation types between the model objects callers use and the records the
 * Erm and Mod factories store, copying each field one to one in ToData and ToRecord. Reads fetch
 * records through the record factory and convert each one. Writes convert first, and on insert
 * they copy the record's id back to the caller's object. Delete on either factory only sets
 * Deleted and calls Update, so the row remains and the list methods leave it out by filtering the
 * deleted attribute to 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NMDB;
using TELVAVEL.WMDL.ERM;
using TELVAVEL.WMDL.History;

namespace TELVAVEL.WMDL
{
	public partial class CIRelation
	{
		/// <summary>
		/// Kinds of CI at the ends of a relation.
		/// </summary>
		public enum SourceType
		{
			/// <summary>
			/// Values start at 1, so 0 names no source type.
			/// </summary>
			NODE = 1, MO = 2
		}
	}

	/// <summary>
	/// Relations between CIs (ErmCirelation records); a deleted relation is only flagged.
	/// </summary>
	public class CIRelationFactory : AbstractDataObjectFactory
	{
		private static CIRelation ToData(ErmCirelation e)
		{
			CIRelation r = new CIRelation();
			r.Id = e.Id;
			r.Deleted = e.Deleted;
			r.Source = e.Source;
			r.Userref = e.Userref;
			r.Cirelationtyperef = e.Cirelationtyperef;
			r.CIRef1 = e.CIRef1;
			r.CIType1 = e.CIType1;
			r.CIRef2 = e.CIRef2;
			r.CIType2 = e.CIType2;
			return r;
		}

		private static ErmCirelation ToRecord(CIRelation r)
		{
			ErmCirelation e = new ErmCirelation();
			e.Id = r.Id;
			e.Deleted = r.Deleted;
			e.Source = r.Source;
			e.Userref = r.Userref;
			e.Cirelationtyperef = r.Cirelationtyperef;
			e.CIRef1 = r.CIRef1;
			e.CIType1 = r.CIType1;
			e.CIRef2 = r.CIRef2;
			e.CIType2 = r.CIType2;
			return e;
		}

		/// <summary>
		/// The relations that are not deleted and have the CI at either end.
		/// </summary>
		public List<CIRelation> GetRelations4CI(int ciRef, int ciType)
		{
			// An end matches only when both its reference and its type match: ciRef 42 with ciType
			// 2 finds a relation whose CITYPE2REF is 42 and CITYPE2 is 2, but not one whose
			// CITYPE2REF is 42 with another type.
			AttrCndFilter cnd1 = new AttrCndFilter();
			cnd1[ERMCIRELATION_XPROP.CITYPE1REF].eq(ciRef);
			cnd1[ERMCIRELATION_XPROP.CITYPE1].eq(ciType);
			AttrCndFilter cnd2 = new AttrCndFilter();
			cnd2[ERMCIRELATION_XPROP.CITYPE2REF].eq(ciRef);
			cnd2[ERMCIRELATION_XPROP.CITYPE2].eq(ciType);
			AttrCndFilter cnd = cnd1.OR(cnd2);
			cnd[ERMCIRELATION_XPROP.DELETED].eq(0);
			List<CIRelation> l = new List<CIRelation>();
			foreach (ErmCirelation e in new ErmCirelationFactory().GetCirelationListAsArray(0, cnd)) l.Add(ToData(e));
			return l;
		}

		public override AbstractDataObject Get(int id)
		{
			ErmCirelation e = new ErmCirelation();
			new ErmCirelationFactory().Get(id, e);
			return ToData(e);
		}

		public override void Insert(AbstractDataObject data)
		{
			CIRelation r = (CIRelation)data;
			ErmCirelation e = ToRecord(r);
			new ErmCirelationFactory().Insert(e);
			// Copies the id the record holds after the record factory's Insert back to the caller,
			// so the same object can later be passed to Update or Delete.
			r.Id = e.Id;
		}

		public override void Update(AbstractDataObject data)
		{
			new ErmCirelationFactory().Update(ToRecord((CIRelation)data));
		}

		public override void Delete(AbstractDataObject data)
		{
			CIRelation r = (CIRelation)data;
			// The flag is set on the caller's object before Update writes it, so the object reads
			// as deleted afterwards.
			r.Deleted = true;
			Update(r);
		}
	}

	/// <summary>
	/// A kind of CI relation with the texts of both directions.
	/// </summary>
	public class CIRelationtype : AbstractDataObject
	{
		public int Id;
		public string Name = "";
		public string Icon = "";
		public string Text1 = "";
		public string Text2 = "";
		public int Textref1;
		public int Textref2;
		public bool Deleted;
		public int Source;
		public int Userref;
	}

	public class CIRelationtypeFactory : AbstractDataObjectFactory
	{
		private static CIRelationtype ToData(Mod_Cirelationtype e)
		{
			CIRelationtype t = new CIRelationtype();
			t.Id = e.Id;
			t.Name = e.Name;
			t.Icon = e.Icon;
			t.Text1 = e.Text1;
			t.Text2 = e.Text2;
			t.Textref1 = e.Textref1;
			t.Textref2 = e.Textref2;
			// Any nonzero stored value counts as deleted, while ToRecord writes back only 1 or 0.
			t.Deleted = e.Deleted != 0;
			t.Source = e.Source;
			t.Userref = e.Userref;
			return t;
		}

		private static Mod_Cirelationtype ToRecord(CIRelationtype t)
		{
			Mod_Cirelationtype e = new Mod_Cirelationtype();
			e.Id = t.Id;
			e.Name = t.Name;
			e.Icon = t.Icon;
			e.Text1 = t.Text1;
			e.Text2 = t.Text2;
			e.Textref1 = t.Textref1;
			e.Textref2 = t.Textref2;
			e.Deleted = t.Deleted ? 1 : 0;
			e.Source = t.Source;
			e.Userref = t.Userref;
			return e;
		}

		/// <summary>
		/// The relation types that are not deleted, by name.
		/// </summary>
		public List<CIRelationtype> GetAllCIRelationtypes()
		{
			AttrCndFilter cnd = new AttrCndFilter();
			// Attribute 4 has the same number as ERMCIRELATION_XPROP.DELETED; only records whose
			// attribute 4 is 0 are returned.
			cnd[4].eq(0);
			List<CIRelationtype> l = new List<CIRelationtype>();
			foreach (Mod_Cirelationtype e in new Mod_CirelationtypeFactory().GetMod_CirelationtypeList(0, cnd)) l.Add(ToData(e));
			// string.Compare orders a null Name before any other name and compares the rest by the
			// current culture.
			l.Sort(delegate(CIRelationtype a, CIRelationtype b) { return string.Compare(a.Name, b.Name); });
			return l;
		}

		public DataSet GetAllCIRelationtypesAsDS(string tableName)
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable(tableName);
			dt.Columns.Add("id", typeof(int));
			dt.Columns.Add("name", typeof(string));
			dt.Columns.Add("icon", typeof(string));
			dt.Columns.Add("text1", typeof(string));
			dt.Columns.Add("text2", typeof(string));
			// Rows follow the name order and exclusions of GetAllCIRelationtypes; the text
			// references, Source and Userref are not put in the table.
			foreach (CIRelationtype t in GetAllCIRelationtypes()) dt.Rows.Add(t.Id, t.Name, t.Icon, t.Text1, t.Text2);
			ds.Tables.Add(dt);
			return ds;
		}

		/// <summary>
		/// The texts of both directions in the user's language; empty when there is no such text.
		/// </summary>
		public void GetUserTexts(int id, out string text1, out string text2, int languageRef)
		{
			CIRelationtype t = (CIRelationtype)Get(id);
			text1 = UserText(t.Textref1, languageRef);
			text2 = UserText(t.Textref2, languageRef);
		}

		private static string UserText(int textRef, int languageRef)
		{
			// A reference of zero or less skips the lookup, so a type without text references
			// gives two empty strings.
			if (textRef <= 0) return string.Empty;
			string s = TextBuffer.Instance.GetTextByOriginalId(textRef, languageRef);
			// Both a null result and TextBuffer.NO_TEXT become an empty string, so this method
			// never returns the marker.
			return s == null || s == TextBuffer.NO_TEXT ? string.Empty : s;
		}

		public override AbstractDataObject Get(int id)
		{
			return ToData(new Mod_CirelationtypeFactory().GetMod_Cirelationtype(id));
		}

		public override void Insert(AbstractDataObject data)
		{
			CIRelationtype t = (CIRelationtype)data;
			Mod_Cirelationtype e = ToRecord(t);
			new Mod_CirelationtypeFactory().Insert(e);
			t.Id = e.Id;
		}

		public override void Update(AbstractDataObject data)
		{
			new Mod_CirelationtypeFactory().Update(ToRecord((CIRelationtype)data));
		}

		public override void Delete(AbstractDataObject data)
		{
			CIRelationtype t = (CIRelationtype)data;
			t.Deleted = true;
			Update(t);
		}
	}
}
