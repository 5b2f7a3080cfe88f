/*
 * Stores each property search as one ErmPropertySearchFilter record and each of its conditions as
 * one ErmPropertySearchFilterNode record, linked through the node's Filterref. Searches and
 * Conditions run raw reads through the factory's connection and wrap each AttrObject. GetSearch,
 * Update and DeleteSearch build on these two. Insert creates the record and relies on Update to
 * write the other fields and the conditions. Every Update replaces all conditions. GetTempSearchId
 * keeps one temporary search per user, and GetSearchList leaves it out.
 */
using System;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Saved property searches (ErmPropertySearchFilter) with their conditions
	/// (ErmPropertySearchFilterNode); each user also has one temporary search.
	/// </summary>
	public class PropertySearchDataFactory : AbstractDataObjectFactory
	{
		/// <summary>
		/// Name given to a temporary search when GetTempSearchId creates one.
		/// </summary>
		private const string TEMP_NAME = "~temp";
		private AbstractErmFactory _erm = new AbstractErmFactory();

		private List<ErmPropertySearchFilter> Searches(AttrCndFilter cnd)
		{
			List<ErmPropertySearchFilter> l = new List<ErmPropertySearchFilter>();
			AttrGetFilter gf = new AttrGetFilter();
			gf.ObjectType = new ErmPropertySearchFilter().GetNMDBObjectType();
			foreach (AttrObject o in _erm.m.get(gf, cnd))
			{
				ErmPropertySearchFilter f = new ErmPropertySearchFilter();
				f.SetNMDBObject(o);
				l.Add(f);
			}
			return l;
		}

		/// <summary>
		/// Returns the node records whose attribute 9862 equals the search id, ordered by attribute
		/// 1 before they are wrapped.
		/// </summary>
		private List<ErmPropertySearchFilterNode> Conditions(int searchId)
		{
			List<ErmPropertySearchFilterNode> l = new List<ErmPropertySearchFilterNode>();
			AttrGetFilter gf = new AttrGetFilter();
			gf.ObjectType = new ErmPropertySearchFilterNode().GetNMDBObjectType();
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[9862].eq(searchId);
			AttrVector av = _erm.m.get(gf, cnd);
			av.sort(new ObjectPred(1));
			foreach (AttrObject o in av)
			{
				ErmPropertySearchFilterNode n = new ErmPropertySearchFilterNode();
				n.SetNMDBObject(o);
				l.Add(n);
			}
			return l;
		}

		public PropertySearchData GetSearch(int id)
		{
			PropertySearchData data = new PropertySearchData();
			ErmPropertySearchFilter f = new ErmPropertySearchFilter();
			_erm.Get(id, f);
			// When the read leaves Id at 0, an empty PropertySearchData is returned and no
			// conditions are read.
			if (f.Id == 0) return data;
			data.Id = f.Id;
			data.Name = f.Name;
			data.Userdataref = f.Userdataref;
			data.IsDefault = f.Isdefault != 0;
			data.IsPublic = f.Ispublic != 0;
			data.NodeName = f.Nodename;
			List<PropertySearch> conditions = new List<PropertySearch>();
			foreach (ErmPropertySearchFilterNode n in Conditions(id))
			{
				PropertySearch ps = new PropertySearch();
				ps.Id = n.Id;
				ps.PropertySearchFilterRef = id;
				ps.Value = n.Value;
				// The stored ints are cast to the enums without a range check, so an unknown
				// number comes through as an undefined enum value.
				ps.TermOperator = (Common.TermOperator)n.Termoperator;
				ps.ManagedObjectType = n.Managedobjecttype;
				ps.PropertyOperator = (Common.PropertyOperator)n.Propertyoperator;
				ps.PropertyRef = n.Propertyref;
				ps.Source = (Common.Source)n.Source;
				ps.Text = n.Text;
				ps.Unit = n.Unit;
				ps.CmpId = n.Cmpid != 0;
				ps.CmpField = n.Cmpfield;
				ps.CmpMOC = n.Cmpmoc != 0;
				conditions.Add(ps);
			}
			data.Condition = conditions.ToArray();
			return data;
		}

		/// <summary>
		/// A new empty search; returns its id.
		/// </summary>
		public int CreateSearch(string name, int userdataref)
		{
			ErmPropertySearchFilter f = new ErmPropertySearchFilter();
			f.Name = name;
			f.Userdataref = userdataref;
			_erm.Insert(f);
			return f.Id;
		}

		public void DeleteSearch(int id)
		{
			// Removes all conditions in one call before the search record itself.
			AttrVector conditions = new AttrVector();
			foreach (ErmPropertySearchFilterNode n in Conditions(id)) conditions.push_back(n.Id);
			_erm.Delete(conditions, new ErmPropertySearchFilterNode().GetNMDBObjectType());
			ErmPropertySearchFilter f = new ErmPropertySearchFilter();
			f.Id = id;
			_erm.Delete(f);
		}

		/// <summary>
		/// The user's default search (id 0 and an empty search when there is none).
		/// </summary>
		public PropertySearchData GetDefaultSearch(int userdataref, out int id)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[9606].eq(userdataref);
			cnd[9848].eq(1);
			List<ErmPropertySearchFilter> l = Searches(cnd);
			// Only the first match counts. With no match, the id is 0 and an empty search is
			// returned without a second read.
			id = l.Count > 0 ? l[0].Id : 0;
			return id == 0 ? new PropertySearchData() : GetSearch(id);
		}

		public bool IsDefaultSearch(int id)
		{
			ErmPropertySearchFilter f = new ErmPropertySearchFilter();
			_erm.Get(id, f);
			return f.Isdefault != 0;
		}

		/// <summary>
		/// The user's own searches and the public ones (id, name, owner), without the temporary search.
		/// </summary>
		public List<IdNameIntValueItem> GetSearchList(int userdataref)
		{
			List<IdNameIntValueItem> l = new List<IdNameIntValueItem>();
			// Reads all searches with an empty condition and filters them here. Temporary searches
			// are skipped, as are other users' searches that are not public. For user 5, a private
			// search of user 7 is skipped, and a public one is listed with value 7.
			foreach (ErmPropertySearchFilter f in Searches(new AttrCndFilter()))
			{
				if (f.Temporary != 0 || (f.Userdataref != userdataref && f.Ispublic == 0)) continue;
				IdNameIntValueItem item = new IdNameIntValueItem();
				item.id = f.Id;
				item.name = f.Name;
				item.value = f.Userdataref;
				l.Add(item);
			}
			l.Sort(delegate(IdNameIntValueItem a, IdNameIntValueItem b) { return string.Compare(a.name, b.name); });
			return l;
		}

		/// <summary>
		/// The id of the user's temporary search, made on first use.
		/// </summary>
		public int GetTempSearchId(int userdataref)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[9606].eq(userdataref);
			cnd[9852].eq(1);
			List<ErmPropertySearchFilter> l = Searches(cnd);
			// Reuses the user's existing temporary search; otherwise inserts one and returns its
			// new id.
			if (l.Count > 0) return l[0].Id;
			ErmPropertySearchFilter f = new ErmPropertySearchFilter();
			f.Name = TEMP_NAME;
			f.Userdataref = userdataref;
			f.Temporary = 1;
			_erm.Insert(f);
			return f.Id;
		}

		public override AbstractDataObject Get(int id)
		{
			return GetSearch(id);
		}

		public override void Insert(AbstractDataObject data)
		{
			PropertySearchData psd = (PropertySearchData)data;
			// The id must be set before Update runs, because Update reads and writes by psd.Id.
			psd.Id = CreateSearch(psd.Name, psd.Userdataref);
			Update(psd);
		}

		/// <summary>
		/// Writes the search and replaces its conditions; only one search of a user is the default.
		/// </summary>
		public override void Update(AbstractDataObject data)
		{
			PropertySearchData psd = (PropertySearchData)data;
			ErmPropertySearchFilter f = new ErmPropertySearchFilter();
			_erm.Get(psd.Id, f);
			// The id is taken from psd after the read, so the write goes to psd.Id whatever the
			// read found.
			f.Id = psd.Id;
			f.Name = psd.Name;
			f.Userdataref = psd.Userdataref;
			f.Ispublic = psd.IsPublic ? 1 : 0;
			f.Nodename = psd.NodeName;
			f.Outputtext = psd.OutputText;
			if (psd.IsDefault)
			{
				int oldDefault;
				GetDefaultSearch(psd.Userdataref, out oldDefault);
				// If another search of the same user is still the default, its flag is cleared
				// first, leaving this search as that user's default.
				if (oldDefault != 0 && oldDefault != psd.Id)
				{
					ErmPropertySearchFilter old = new ErmPropertySearchFilter();
					_erm.Get(oldDefault, old);
					old.Isdefault = 0;
					_erm.Update(old);
				}
			}
			f.Isdefault = psd.IsDefault ? 1 : 0;
			_erm.Update(f);

			// Deletes all old conditions, then inserts each entry of psd.Condition anew, in array
			// order. Condition must not be null: otherwise the foreach throws after the old
			// conditions are already gone.
			AttrVector oldConditions = new AttrVector();
			foreach (ErmPropertySearchFilterNode n in Conditions(psd.Id)) oldConditions.push_back(n.Id);
			_erm.Delete(oldConditions, new ErmPropertySearchFilterNode().GetNMDBObjectType());
			foreach (PropertySearch ps in psd.Condition)
			{
				ErmPropertySearchFilterNode n = new ErmPropertySearchFilterNode();
				n.Filterref = psd.Id;
				n.Value = ps.Value;
				n.Termoperator = (int)ps.TermOperator;
				n.Managedobjecttype = ps.ManagedObjectType;
				n.Propertyoperator = (int)ps.PropertyOperator;
				n.Propertyref = ps.PropertyRef;
				n.Source = (int)ps.Source;
				n.Text = ps.Text;
				n.Unit = ps.Unit;
				n.Cmpid = ps.CmpId ? 1 : 0;
				n.Cmpfield = ps.CmpField;
				n.Cmpmoc = ps.CmpMOC ? 1 : 0;
				_erm.Insert(n);
			}
		}

		public override void Delete(AbstractDataObject data)
		{
			DeleteSearch(((PropertySearchData)data).Id);
		}
	}
}
