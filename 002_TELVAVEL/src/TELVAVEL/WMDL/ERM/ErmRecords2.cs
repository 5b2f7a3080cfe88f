/*
 * Data records that copy between typed fields and the NMDB attribute bag: each class maps its
 * fields to numbered attribute keys and back. GetNMDBObject builds a new AttrObject stamped with
 * the class's object type and fills one key per field. SetNMDBObject reads the same keys back and
 * converts them to the field types. GetId and SetId read and write the same field that backs the
 * Id property, except in ErmList, where that field is _listid. Key 1 always carries the record id,
 * and several classes reuse keys such as 16, 17 and 1628 for their names, descriptions and
 * sources.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// ERM (user) group.
	/// </summary>
	internal class ErmGroup : AbstractErm
	{
		/// <summary>
		/// GetNMDBObjectType returns this value, and GetNMDBObject stamps it on every AttrObject it
		/// builds; it is a protected, writable instance field, so each instance holds its own copy.
		/// </summary>
		protected int _objectType = 9763;
		protected int _id = 0;
		protected string _name = "";
		protected int _type = 0;
		/// <summary>
		/// Held as an int flag here, whereas ErmCirelation keeps its deleted flag as a bool.
		/// </summary>
		protected int _deleted = 0;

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

		public int Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public int Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

		/// <summary>
		/// Writes every field on each call, defaults included, so a new group yields id 0 and an
		/// empty name under keys 1 and 16; the AttrObject is new each time, so later edits to it do
		/// not reach this record.
		/// </summary>
		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			tmpObj[262] = _type;
			tmpObj[1560] = _deleted;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// A key holding DBNull leaves its field as it was, so reading a row where key 1 is 5
			// and key 16 is DBNull gives _id 5 and keeps the earlier name; obj.ObjectType is not
			// checked, so a record of another type is read without error if its keys convert.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[262] != DBNull.Value) _type = Convert.ToInt32(obj[262]);
			if (obj[1560] != DBNull.Value) _deleted = Convert.ToInt32(obj[1560]);
		}

		/// <summary>
		/// Returns the same field the Id property uses, so SetId(7) makes Id read 7.
		/// </summary>
		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Relation between two CIs (nodes, managed objects, groups, users).
	/// </summary>
	public class ErmCirelation : AbstractErm
	{
		/// <summary>
		/// Instance value returned by GetNMDBObjectType and written as ObjectType on each built
		/// AttrObject.
		/// </summary>
		protected int _objectType = 9869;
		protected int _id = 0;
		/// <summary>
		/// A bool, so it is written to key 4 as a bool rather than as 0 or 1.
		/// </summary>
		protected bool _deleted = false;
		protected int _source = 0;
		protected int _userref = 0;
		protected int _cirelationtyperef = 0;
		/// <summary>
		/// Each end of the relation is a pair of a ref and a type, stored under consecutive keys
		/// 10738/10739 for the first end and 10740/10741 for the second; both methods keep that
		/// pairing.
		/// </summary>
		protected int _ciref1 = 0;
		protected int _citype1 = 0;
		protected int _ciref2 = 0;
		protected int _citype2 = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public bool Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

		public int Source
		{
			get { return _source; }
			set { _source = value; }
		}

		public int Userref
		{
			get { return _userref; }
			set { _userref = value; }
		}

		public int Cirelationtyperef
		{
			get { return _cirelationtyperef; }
			set { _cirelationtyperef = value; }
		}

		public int CIRef1
		{
			get { return _ciref1; }
			set { _ciref1 = value; }
		}

		public int CIType1
		{
			get { return _citype1; }
			set { _citype1 = value; }
		}

		public int CIRef2
		{
			get { return _ciref2; }
			set { _ciref2 = value; }
		}

		public int CIType2
		{
			get { return _citype2; }
			set { _citype2 = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// Key 4 receives a bool here, whereas Mod_Cirelationtype writes an int under the same
			// key.
			tmpObj[4] = _deleted;
			tmpObj[1628] = _source;
			tmpObj[9484] = _userref;
			tmpObj[10707] = _cirelationtyperef;
			tmpObj[10738] = _ciref1;
			tmpObj[10739] = _citype1;
			tmpObj[10740] = _ciref2;
			tmpObj[10741] = _citype2;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			// Convert.ToBoolean maps any nonzero number to true, so 1 gives true and 0 gives
			// false, while a string must be "True" or "False" or a FormatException is thrown.
			if (obj[4] != DBNull.Value) _deleted = Convert.ToBoolean(obj[4]);
			// Convert.ToInt32 rounds a fractional value to the nearest even integer, so 2.5
			// becomes 2, and it throws on text that is not a number.
			if (obj[1628] != DBNull.Value) _source = Convert.ToInt32(obj[1628]);
			if (obj[9484] != DBNull.Value) _userref = Convert.ToInt32(obj[9484]);
			if (obj[10707] != DBNull.Value) _cirelationtyperef = Convert.ToInt32(obj[10707]);
			if (obj[10738] != DBNull.Value) _ciref1 = Convert.ToInt32(obj[10738]);
			if (obj[10739] != DBNull.Value) _citype1 = Convert.ToInt32(obj[10739]);
			if (obj[10740] != DBNull.Value) _ciref2 = Convert.ToInt32(obj[10740]);
			if (obj[10741] != DBNull.Value) _citype2 = Convert.ToInt32(obj[10741]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// A text in one language.
	/// </summary>
	internal class ErmText : AbstractErm
	{
		protected int _objectType = 9768;
		protected int _id = 0;
		/// <summary>
		/// Separate from _id: key 1 and GetId use _id, while this value travels only under key
		/// 9769.
		/// </summary>
		protected int _textid = 0;
		protected int _languageref = 0;
		protected string _textval = "";
		protected int _tdescriptionref = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Textid
		{
			get { return _textid; }
			set { _textid = value; }
		}

		public int Languageref
		{
			get { return _languageref; }
			set { _languageref = value; }
		}

		public string Textval
		{
			get { return _textval; }
			set { _textval = value; }
		}

		public int Tdescriptionref
		{
			get { return _tdescriptionref; }
			set { _tdescriptionref = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[9769] = _textid;
			tmpObj[9770] = _languageref;
			tmpObj[9771] = _textval;
			tmpObj[9772] = _tdescriptionref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// A value that is null rather than DBNull passes the check, and Convert then yields 0
			// for int fields and an empty string for string fields.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[9769] != DBNull.Value) _textid = Convert.ToInt32(obj[9769]);
			if (obj[9770] != DBNull.Value) _languageref = Convert.ToInt32(obj[9770]);
			// Convert.ToString also accepts non-string values, so a number stored under 9771
			// becomes its text form instead of failing.
			if (obj[9771] != DBNull.Value) _textval = Convert.ToString(obj[9771]);
			if (obj[9772] != DBNull.Value) _tdescriptionref = Convert.ToInt32(obj[9772]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Description (key) of a text.
	/// </summary>
	internal class ErmTdescription : AbstractErm
	{
		protected int _objectType = 9766;
		protected int _id = 0;
		protected string _description = "";
		/// <summary>
		/// The tenant-like strings here and in _originalmandant default to empty, and that is what
		/// GetNMDBObject writes when they are unset.
		/// </summary>
		protected string _mandant = "";
		protected int _modified = 0;
		protected int _originalid = 0;
		protected string _originalmandant = "";
		protected int _version = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public string Mandant
		{
			get { return _mandant; }
			set { _mandant = value; }
		}

		public int Modified
		{
			get { return _modified; }
			set { _modified = value; }
		}

		public int Originalid
		{
			get { return _originalid; }
			set { _originalid = value; }
		}

		public string Originalmandant
		{
			get { return _originalmandant; }
			set { _originalmandant = value; }
		}

		public int Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[17] = _description;
			tmpObj[9773] = _mandant;
			tmpObj[9774] = _modified;
			tmpObj[9775] = _originalid;
			tmpObj[9776] = _originalmandant;
			tmpObj[9777] = _version;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			// Read from key 17, the same key NMSubtype and Mod_Cirelationtype use for their
			// descriptions.
			if (obj[17] != DBNull.Value) _description = Convert.ToString(obj[17]);
			if (obj[9773] != DBNull.Value) _mandant = Convert.ToString(obj[9773]);
			if (obj[9774] != DBNull.Value) _modified = Convert.ToInt32(obj[9774]);
			if (obj[9775] != DBNull.Value) _originalid = Convert.ToInt32(obj[9775]);
			if (obj[9776] != DBNull.Value) _originalmandant = Convert.ToString(obj[9776]);
			if (obj[9777] != DBNull.Value) _version = Convert.ToInt32(obj[9777]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Record of object type 9790.
	/// </summary>
	internal class ErmCategoryGroup : AbstractErm
	{
		/// <summary>
		/// Instance value returned by GetNMDBObjectType; the record carries only an id and two int
		/// refs.
		/// </summary>
		protected int _objectType = 9790;
		protected int _id = 0;
		protected int _categoryref = 0;
		protected int _groupref = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Categoryref
		{
			get { return _categoryref; }
			set { _categoryref = value; }
		}

		public int Groupref
		{
			get { return _groupref; }
			set { _groupref = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[9791] = _categoryref;
			tmpObj[9792] = _groupref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Each of the three keys is read on its own, so a row with only key 1 set keeps both
			// refs at their current values.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[9791] != DBNull.Value) _categoryref = Convert.ToInt32(obj[9791]);
			if (obj[9792] != DBNull.Value) _groupref = Convert.ToInt32(obj[9792]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Record of object type 9791.
	/// </summary>
	internal class ErmCategory : AbstractErm
	{
		protected int _objectType = 9791;
		protected int _id = 0;
		protected string _name = "";
		protected int _parentref = 0;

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

		public int Parentref
		{
			get { return _parentref; }
			set { _parentref = value; }
		}

		/// <summary>
		/// Writes three keys; _parentref defaults to 0 and is written as 0 when unset.
		/// </summary>
		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			tmpObj[9792] = _parentref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[9792] != DBNull.Value) _parentref = Convert.ToInt32(obj[9792]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Record of object type 9592.
	/// </summary>
	internal class ErmTasktype : AbstractErm
	{
		/// <summary>
		/// Same two-key shape as ErmTaskpar and ErmState, and only the object type differs between
		/// them.
		/// </summary>
		protected int _objectType = 9592;
		protected int _id = 0;
		protected string _name = "";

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

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Reads only keys 1 and 16; any other key in obj is ignored.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Record of object type 9606.
	/// </summary>
	internal class ErmTaskpar : AbstractErm
	{
		protected int _objectType = 9606;
		protected int _id = 0;
		protected string _name = "";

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

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Identical to the ErmTasktype reader, so these records are told apart only by
			// GetNMDBObjectType.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Record of object type 9640.
	/// </summary>
	internal class ErmState : AbstractErm
	{
		protected int _objectType = 9640;
		protected int _id = 0;
		protected string _name = "";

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

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Unset keys keep the defaults 0 and empty string.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// A list definition (columns of a grid).
	/// </summary>
	internal class ErmList : AbstractErm
	{
		protected int _objectType = 9589;
		/// <summary>
		/// Plays the role of the id in this class: it goes to key 1, and GetId and SetId use it.
		/// </summary>
		protected int _listid = 0;
		protected string _name = "";

		public int Listid
		{
			get { return _listid; }
			set { _listid = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _listid;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _listid = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
		}

		/// <summary>
		/// Returns _listid, since this class has no _id field.
		/// </summary>
		public override int GetId()
		{
			return _listid;
		}

		public override void SetId(int id)
		{
			_listid = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// A product and the licence row it needs.
	/// </summary>
	internal class ErmProduct : AbstractErm
	{
		/// <summary>
		/// Instance value returned by GetNMDBObjectType for product records.
		/// </summary>
		protected int _objectType = 9800;
		protected int _id = 0;
		protected string _name = "";
		protected int _licenseid = 0;
		protected int _productid = 0;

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

		public int Licenseid
		{
			get { return _licenseid; }
			set { _licenseid = value; }
		}

		public int Productid
		{
			get { return _productid; }
			set { _productid = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// The name goes to key 10082 here, not to key 16 as in most of the other classes.
			tmpObj[10082] = _name;
			tmpObj[10083] = _licenseid;
			tmpObj[10084] = _productid;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[10082] != DBNull.Value) _name = Convert.ToString(obj[10082]);
			if (obj[10083] != DBNull.Value) _licenseid = Convert.ToInt32(obj[10083]);
			if (obj[10084] != DBNull.Value) _productid = Convert.ToInt32(obj[10084]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Managed object (subtype) of a node.
	/// </summary>
	public class NMSubtype : AbstractErm
	{
		protected int _objectType = 8448;
		protected int _id = 0;
		protected string _name = "";
		protected int _nmnoderef = 0;
		protected int _nmclassref = 0;
		protected string _nmdescription = "";
		protected int _nmsource = 0;
		/// <summary>
		/// Has no initializer, so it starts at DateTime.MinValue, which GetNMDBObject treats as
		/// unset.
		/// </summary>
		protected DateTime _nmmoddate;
		protected int _nmmoduser = 0;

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

		public int Nmnoderef
		{
			get { return _nmnoderef; }
			set { _nmnoderef = value; }
		}

		public int Nmclassref
		{
			get { return _nmclassref; }
			set { _nmclassref = value; }
		}

		public string Nmdescription
		{
			get { return _nmdescription; }
			set { _nmdescription = value; }
		}

		public int Nmsource
		{
			get { return _nmsource; }
			set { _nmsource = value; }
		}

		public DateTime Nmmoddate
		{
			get { return _nmmoddate; }
			set { _nmmoddate = value; }
		}

		public int Nmmoduser
		{
			get { return _nmmoduser; }
			set { _nmmoduser = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			tmpObj[8449] = _nmnoderef;
			tmpObj[8450] = _nmclassref;
			tmpObj[17] = _nmdescription;
			tmpObj[1628] = _nmsource;
			// Key 1827 is left out of the AttrObject while the date is still MinValue, so a new
			// record does not send an empty date.
			if (_nmmoddate != DateTime.MinValue) tmpObj[1827] = _nmmoddate;
			tmpObj[1831] = _nmmoduser;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[8449] != DBNull.Value) _nmnoderef = Convert.ToInt32(obj[8449]);
			if (obj[8450] != DBNull.Value) _nmclassref = Convert.ToInt32(obj[8450]);
			if (obj[17] != DBNull.Value) _nmdescription = Convert.ToString(obj[17]);
			if (obj[1628] != DBNull.Value) _nmsource = Convert.ToInt32(obj[1628]);
			// Convert.ToDateTime throws if the value cannot be read as a date; if MinValue is
			// read, the next GetNMDBObject call omits the key again.
			if (obj[1827] != DBNull.Value) _nmmoddate = Convert.ToDateTime(obj[1827]);
			// Unlike the date, this int is always written, so an unset user goes out as 0.
			if (obj[1831] != DBNull.Value) _nmmoduser = Convert.ToInt32(obj[1831]);
		}

		public override int GetId()
		{
			return _id;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

}
