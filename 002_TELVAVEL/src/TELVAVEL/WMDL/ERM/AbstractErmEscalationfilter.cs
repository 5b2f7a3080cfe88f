/*
 * Maps an escalation filter record between five int fields and an NMDB.AttrObject of object type
 * 9853, where each field sits under a fixed numeric attribute key. GetNMDBObject builds a new
 * attribute object from the fields. SetNMDBObject copies back only the keys that are not DBNull.
 * Fill pushes the fields onto an EscalationFilter data object. GetId and SetId work on the same
 * _id that key 0x1 carries.
 */
using System;

namespace TELVAVEL.WMDL.ERM
{
	class AbstractErmEscalationfilter : AbstractErm
	{
		/// <summary>
		/// Stamped onto each attribute object built here and returned by GetNMDBObjectType; a
		/// subclass can reassign it because it is a protected field.
		/// </summary>
		protected int _objectType = 9853; 
    
		protected int _id	= 0;
		protected int _stateid	= 0;
		protected int _projectref	= 0;
		protected int _supporttyperef	= 0;
		protected int _escalationsetref	= 0;
    
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}
    
		public int Stateid
		{
			get { return _stateid; }
			set { _stateid = value; }
		}
    
		public int Projectref
		{
			get { return _projectref; }
			set { _projectref = value; }
		}
    
		public int Supporttyperef
		{
			get { return _supporttyperef; }
			set { _supporttyperef = value; }
		}
    
		public int Escalationsetref
		{
			get { return _escalationsetref; }
			set { _escalationsetref = value; }
		}
    
		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = (int)_objectType;
			tmpObj[0x1] = _id;
			tmpObj[0x2804] = _stateid;
			tmpObj[0x2807] = _projectref;
			tmpObj[0x29BD] = _supporttyperef;
			tmpObj[0x29C6] = _escalationsetref;
			return tmpObj;
		}
    
		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// A DBNull key leaves the field at its current value, so a reused instance keeps
			// earlier data for that column. A stored value that is not a boxed int makes the
			// unboxing cast throw InvalidCastException.
			if (obj[0x1] != DBNull.Value)
				_id=(int) obj[0x1];
			if (obj[0x2804] != DBNull.Value)
				_stateid=(int) obj[0x2804];
			if (obj[0x2807] != DBNull.Value)
				_projectref=(int) obj[0x2807];
			if (obj[0x29BD] != DBNull.Value)
				_supporttyperef=(int) obj[0x29BD];
			if (obj[0x29C6] != DBNull.Value)
				_escalationsetref=(int) obj[0x29C6];
		}
    
		public override int GetId()
		{
			return this._id;
		}
    
		public override int GetNMDBObjectType()
		{
			return this._objectType;
		}
    
		public override void SetId(int id)
		{
			this._id = id;
		}
    
		public override void Fill(AbstractDataObject obj)
		{
			// Throws InvalidCastException if obj is not an EscalationFilter; otherwise the
			// properties are set on the object the caller passed in.
			EscalationFilter tmpEscalationFilter = (EscalationFilter)obj;

			tmpEscalationFilter.Escalationsetref = _escalationsetref;
			tmpEscalationFilter.Id = _id;
			tmpEscalationFilter.Projectref = _projectref;
			tmpEscalationFilter.Stateid = _stateid;
			tmpEscalationFilter.Supporttyperef = _supporttyperef;
			
			obj = tmpEscalationFilter;
		}
	}
}
