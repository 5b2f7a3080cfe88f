using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Property class (object type 24832): name, syntax, management type and unit; its units come
	/// from the unit table (object type 24848), where each unit has a factor to the unit group's base.
	/// </summary>
	public class CLProperty : AbstractErm
	{
		public const int OBJECTTYPE = 24832;
		public const int A_MANAGEMENTTYPEREF = 24833;
		public const int A_SYNTAXREF = 24834;
		public const int A_UNITREF = 24837;
		public const int UNIT_OBJECTTYPE = 24848;
		public const int A_UNIT_FACTOR = 24849;
		public const int A_UNIT_GROUP = 24850;
		public const int SYNTAX_DATE = 4;

		protected int _clid = 0;
		protected string _clname = "";
		protected int _clmanagementtyperef = 0;
		protected int _clsyntaxref = 0;
		protected int _clunitref = 0;

		public int Clid
		{
			get { return _clid; }
			set { _clid = value; }
		}

		public string Clname
		{
			get { return _clname; }
			set { _clname = value; }
		}

		public int Clmanagementtyperef
		{
			get { return _clmanagementtyperef; }
			set { _clmanagementtyperef = value; }
		}

		public int Clsyntaxref
		{
			get { return _clsyntaxref; }
			set { _clsyntaxref = value; }
		}

		public int Clunitref
		{
			get { return _clunitref; }
			set { _clunitref = value; }
		}

		public bool isDate()
		{
			return _clsyntaxref == SYNTAX_DATE;
		}

		/// <summary>
		/// The units of the property's unit group, the property's own unit first; empty when the property has no unit.
		/// </summary>
		public List<IdNameItem> GetPropertyUnits()
		{
			List<IdNameItem> units = new List<IdNameItem>();
			AttrObject own = GetUnit(_clunitref);
			if (own == null) return units;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[A_UNIT_GROUP].eq(own[A_UNIT_GROUP]);
			AttrVector av = Common.Connect().get(new AttrGetFilter(UNIT_OBJECTTYPE), cnd);
			av.sort(new ObjectPred(A_UNIT_FACTOR));
			foreach (AttrObject u in av)
			{
				IdNameItem item = new IdNameItem();
				item.id = (int)u[1];
				item.name = (string)u[16];
				if (item.id == _clunitref) units.Insert(0, item);
				else units.Add(item);
			}
			return units;
		}

		/// <summary>
		/// The unit's name with a leading blank, "" for no unit.
		/// </summary>
		public string GetPropertyUnit(int unit)
		{
			AttrObject u = GetUnit(unit);
			return u == null ? "" : " " + (string)u[16];
		}

		/// <summary>
		/// A value given in the unit 'unit' in the property's own unit.
		/// </summary>
		public double GetRawValue(double value, int unit)
		{
			AttrObject from = GetUnit(unit);
			AttrObject to = GetUnit(_clunitref);
			if (from == null || to == null) return value;
			return value * Convert.ToDouble(from[A_UNIT_FACTOR]) / Convert.ToDouble(to[A_UNIT_FACTOR]);
		}

		private static AttrObject GetUnit(int unit)
		{
			if (unit <= 0) return null;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[1].eq(unit);
			AttrVector av = Common.Connect().get(new AttrGetFilter(UNIT_OBJECTTYPE), cnd);
			return av.Count == 0 ? null : (AttrObject)av[0];
		}

		public override AttrObject GetNMDBObject()
		{
			AttrObject tmpObj = new AttrObject();
			tmpObj.ObjectType = OBJECTTYPE;
			tmpObj[1] = _clid;
			tmpObj[16] = _clname;
			tmpObj[A_MANAGEMENTTYPEREF] = _clmanagementtyperef;
			tmpObj[A_SYNTAXREF] = _clsyntaxref;
			tmpObj[A_UNITREF] = _clunitref;
			return tmpObj;
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _clid = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _clname = Convert.ToString(obj[16]);
			if (obj[A_MANAGEMENTTYPEREF] != DBNull.Value) _clmanagementtyperef = Convert.ToInt32(obj[A_MANAGEMENTTYPEREF]);
			if (obj[A_SYNTAXREF] != DBNull.Value) _clsyntaxref = Convert.ToInt32(obj[A_SYNTAXREF]);
			if (obj[A_UNITREF] != DBNull.Value) _clunitref = Convert.ToInt32(obj[A_UNITREF]);
		}

		public override int GetId()
		{
			return _clid;
		}

		public override void SetId(int id)
		{
			_clid = id;
		}

		public override int GetNMDBObjectType()
		{
			return OBJECTTYPE;
		}
	}
}
