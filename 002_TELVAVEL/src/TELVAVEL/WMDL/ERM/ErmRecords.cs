/*
 * Most classes here hold the fields of one record type and convert them to and from
 * NMDB.AttrObject, a bag of values keyed by integer attribute numbers that also carries an
 * ObjectType. GetNMDBObject builds a new AttrObject from the fields, and SetNMDBObject copies
 * values back from one, skipping any attribute equal to DBNull.Value. GetId, SetId and
 * GetNMDBObjectType expose the id field and the type number through the AbstractErm overrides, so
 * code holding only an AbstractErm can move any of these records without knowing its properties.
 * DateTime fields are written only when they differ from DateTime.MinValue, the value an
 * unassigned DateTime field holds. AbstractErmCifile also copies its fields onto a CIFile through
 * Fill.
 */
using System;
using System.Data;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Assignment of a node to an ERM (user) group.
	/// </summary>
	public class NMNodeErmGroup : AbstractErm
	{
		/// <summary>
		/// Type number copied into AttrObject.ObjectType and returned by GetNMDBObjectType. It is a
		/// protected instance field, not a constant, so a subclass can change it and both methods
		/// return the new value.
		/// </summary>
		protected int _objectType = 8556;
		/// <summary>
		/// Record id, 0 until set through Nmid, SetId or SetNMDBObject. It is written under
		/// attribute key 1, the key each class here that defines GetNMDBObject uses for its id.
		/// </summary>
		protected int _nmid = 0;
		/// <summary>
		/// Node reference, exchanged under attribute key 1536.
		/// </summary>
		protected int _nmnoderef = 0;
		/// <summary>
		/// Group reference, exchanged under attribute key 1376. AbstractNMNodeGroup uses the same
		/// key for its Nmgroupref.
		/// </summary>
		protected int _nmermgroupref = 0;

		public int Nmid
		{
			get { return _nmid; }
			set { _nmid = value; }
		}

		public int Nmnoderef
		{
			get { return _nmnoderef; }
			set { _nmnoderef = value; }
		}

		public int Nmermgroupref
		{
			get { return _nmermgroupref; }
			set { _nmermgroupref = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			// A new AttrObject is built on each call and filled with int values, so editing the
			// returned object does not change this record's fields.
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			// Zero values are written too. Example: a new instance with only Nmnoderef set to 42
			// yields ObjectType 8556, key 1 = 0, key 1536 = 42, key 1376 = 0.
			tmpObj[1] = _nmid;
			tmpObj[1536] = _nmnoderef;
			tmpObj[1376] = _nmermgroupref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Each attribute is loaded only when it is not DBNull.Value; otherwise the field keeps
			// whatever it held before, which matters when an instance is reused. Convert.ToInt32
			// turns null into 0. It throws FormatException for non-numeric text,
			// InvalidCastException for unconvertible types and OverflowException for values
			// outside the int range.
			if (obj[1] != DBNull.Value) _nmid = Convert.ToInt32(obj[1]);
			if (obj[1536] != DBNull.Value) _nmnoderef = Convert.ToInt32(obj[1536]);
			if (obj[1376] != DBNull.Value) _nmermgroupref = Convert.ToInt32(obj[1376]);
		}

		public override int GetId()
		{
			// Lets generic AbstractErm code read the id without knowing that this class exposes it
			// as Nmid.
			return _nmid;
		}

		public override void SetId(int id)
		{
			// Writes the same field the Nmid property uses, so the two stay equal.
			_nmid = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Property value of a managed object (subtype).
	/// </summary>
	public class NMSubtypeProp : AbstractErm
	{
		/// <summary>
		/// Type number for this record. Its own attribute keys run from 8491 to 8500, next to it.
		/// </summary>
		protected int _objectType = 8490;
		protected int _nmid = 0;
		protected int _nmsubtyperef = 0;
		protected int _nmpropertyref = 0;
		/// <summary>
		/// The value and the raw value are separate strings under keys 8493 and 8494. Nothing here
		/// derives one from the other or keeps them in step.
		/// </summary>
		protected string _nmvalue = "";
		protected string _nmvalueraw = "";
		/// <summary>
		/// An unassigned DateTime holds DateTime.MinValue, which GetNMDBObject reads as no date and
		/// leaves out of the AttrObject.
		/// </summary>
		protected DateTime _nmdate;
		protected int _nmsource = 0;
		protected int _nmuserdataref = 0;
		/// <summary>
		/// Follows the same unset rule as _nmdate: at DateTime.MinValue, key 8498 is not written.
		/// </summary>
		protected DateTime _nmactivationdate;
		protected string _nmdescription = "";
		protected int _nmsysid = 0;

		public int Nmid
		{
			get { return _nmid; }
			set { _nmid = value; }
		}

		public int Nmsubtyperef
		{
			get { return _nmsubtyperef; }
			set { _nmsubtyperef = value; }
		}

		public int Nmpropertyref
		{
			get { return _nmpropertyref; }
			set { _nmpropertyref = value; }
		}

		public string Nmvalue
		{
			get { return _nmvalue; }
			set { _nmvalue = value; }
		}

		public string Nmvalueraw
		{
			get { return _nmvalueraw; }
			set { _nmvalueraw = value; }
		}

		public DateTime Nmdate
		{
			get { return _nmdate; }
			set { _nmdate = value; }
		}

		public int Nmsource
		{
			get { return _nmsource; }
			set { _nmsource = value; }
		}

		public int Nmuserdataref
		{
			get { return _nmuserdataref; }
			set { _nmuserdataref = value; }
		}

		public DateTime Nmactivationdate
		{
			get { return _nmactivationdate; }
			set { _nmactivationdate = value; }
		}

		public string Nmdescription
		{
			get { return _nmdescription; }
			set { _nmdescription = value; }
		}

		public int Nmsysid
		{
			get { return _nmsysid; }
			set { _nmsysid = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			// Example: with Nmsubtyperef 7 and both dates unset, the result has 7 under keys 1569
			// and 8491 and no key 8495 or 8498.
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _nmid;
			// The subtype reference is written under two keys. SetNMDBObject reads it back only
			// from 1569, so a value supplied under 8491 alone does not reach _nmsubtyperef.
			tmpObj[1569] = _nmsubtyperef;
			tmpObj[8491] = _nmsubtyperef;
			tmpObj[8492] = _nmpropertyref;
			tmpObj[8493] = _nmvalue;
			tmpObj[8494] = _nmvalueraw;
			// Only the exact DateTime.MinValue is skipped. Any other DateTime, however early, is
			// written under key 8495.
			if (_nmdate != DateTime.MinValue) tmpObj[8495] = _nmdate;
			// Int attributes after this point are written even when 0, unlike the two dates.
			tmpObj[8496] = _nmsource;
			tmpObj[8497] = _nmuserdataref;
			if (_nmactivationdate != DateTime.MinValue) tmpObj[8498] = _nmactivationdate;
			tmpObj[8499] = _nmdescription;
			tmpObj[8500] = _nmsysid;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _nmid = Convert.ToInt32(obj[1]);
			if (obj[1569] != DBNull.Value) _nmsubtyperef = Convert.ToInt32(obj[1569]);
			// The property reference is read from key 8492, the same key it is written to.
			if (obj[8492] != DBNull.Value) _nmpropertyref = Convert.ToInt32(obj[8492]);
			// Convert.ToString turns a non-string value into its text form, so a numeric attribute
			// still loads as a string here.
			if (obj[8493] != DBNull.Value) _nmvalue = Convert.ToString(obj[8493]);
			if (obj[8494] != DBNull.Value) _nmvalueraw = Convert.ToString(obj[8494]);
			// Convert.ToDateTime passes a DateTime through and parses a string with the current
			// culture. It throws FormatException when the text is not a date.
			if (obj[8495] != DBNull.Value) _nmdate = Convert.ToDateTime(obj[8495]);
			if (obj[8496] != DBNull.Value) _nmsource = Convert.ToInt32(obj[8496]);
			if (obj[8497] != DBNull.Value) _nmuserdataref = Convert.ToInt32(obj[8497]);
			// A DBNull activation date leaves the field at its prior value, DateTime.MinValue on a
			// fresh instance. The next GetNMDBObject then omits key 8498 again.
			if (obj[8498] != DBNull.Value) _nmactivationdate = Convert.ToDateTime(obj[8498]);
			if (obj[8499] != DBNull.Value) _nmdescription = Convert.ToString(obj[8499]);
			if (obj[8500] != DBNull.Value) _nmsysid = Convert.ToInt32(obj[8500]);
		}

		public override int GetId()
		{
			return _nmid;
		}

		public override void SetId(int id)
		{
			_nmid = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Node record.
	/// </summary>
	public partial class NMName : AbstractErm
	{
		/// <summary>
		/// Type number 8192. The name uses attribute key 16, the key every class here with a string
		/// Name-style field writes it to.
		/// </summary>
		protected int _objectType = 8192;
		protected int _nmid = 0;
		protected string _nmname = "";
		/// <summary>
		/// Left unassigned, this is DateTime.MinValue and is not written under key 1827.
		/// </summary>
		protected DateTime _nmmoddate;
		protected int _nmmoduser = 0;
		protected int _nmmodsource = 0;
		/// <summary>
		/// Deletion marker kept as an int under key 4. No range is enforced here, so any int is
		/// written and read back unchanged.
		/// </summary>
		protected int _nmdeleted = 0;

		public int Nmid
		{
			get { return _nmid; }
			set { _nmid = value; }
		}

		public string Nmname
		{
			get { return _nmname; }
			set { _nmname = value; }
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

		public int Nmmodsource
		{
			get { return _nmmodsource; }
			set { _nmmodsource = value; }
		}

		public int Nmdeleted
		{
			get { return _nmdeleted; }
			set { _nmdeleted = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			// The id and name are always present in the result, even as 0 and the empty string on
			// a new instance.
			tmpObj[1] = _nmid;
			tmpObj[16] = _nmname;
			// The modification date goes under key 1827 only once it is set. The user and source
			// ints after it are written unconditionally.
			if (_nmmoddate != DateTime.MinValue) tmpObj[1827] = _nmmoddate;
			tmpObj[1831] = _nmmoduser;
			tmpObj[1628] = _nmmodsource;
			tmpObj[4] = _nmdeleted;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Each key is tested and converted on its own, so the order of these reads carries no
			// dependency.
			if (obj[1] != DBNull.Value) _nmid = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _nmname = Convert.ToString(obj[16]);
			if (obj[1827] != DBNull.Value) _nmmoddate = Convert.ToDateTime(obj[1827]);
			if (obj[1831] != DBNull.Value) _nmmoduser = Convert.ToInt32(obj[1831]);
			if (obj[1628] != DBNull.Value) _nmmodsource = Convert.ToInt32(obj[1628]);
			// The deletion marker is read from key 4. A DBNull value there keeps the previous
			// marker instead of clearing it.
			if (obj[4] != DBNull.Value) _nmdeleted = Convert.ToInt32(obj[4]);
		}

		public override int GetId()
		{
			return _nmid;
		}

		public override void SetId(int id)
		{
			_nmid = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Licence row of one product.
	/// </summary>
	public class INVDistrTable : AbstractErm
	{
		/// <summary>
		/// Type number 17696. The three string attributes use keys 17697 to 17699 in declaration
		/// order.
		/// </summary>
		protected int _objectType = 17696;
		protected int _invid = 0;
		/// <summary>
		/// Serial, system code and key strings start as empty strings, not null, so GetNMDBObject
		/// writes empty text for any that were never set.
		/// </summary>
		protected string _invserial = "";
		protected string _invsyscode = "";
		protected string _invkey = "";

		public int Invid
		{
			get { return _invid; }
			set { _invid = value; }
		}

		public string Invserial
		{
			get { return _invserial; }
			set { _invserial = value; }
		}

		public string Invsyscode
		{
			get { return _invsyscode; }
			set { _invsyscode = value; }
		}

		public string Invkey
		{
			get { return _invkey; }
			set { _invkey = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _invid;
			// Strings are written as they stand. A null assigned through a property is placed in
			// the AttrObject as null, not as DBNull.
			tmpObj[17697] = _invserial;
			tmpObj[17698] = _invsyscode;
			tmpObj[17699] = _invkey;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// The id field here is _invid, which GetId and SetId below also read and write.
			if (obj[1] != DBNull.Value) _invid = Convert.ToInt32(obj[1]);
			if (obj[17697] != DBNull.Value) _invserial = Convert.ToString(obj[17697]);
			if (obj[17698] != DBNull.Value) _invsyscode = Convert.ToString(obj[17698]);
			if (obj[17699] != DBNull.Value) _invkey = Convert.ToString(obj[17699]);
		}

		public override int GetId()
		{
			return _invid;
		}

		public override void SetId(int id)
		{
			_invid = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Membership of a node or object in a group.
	/// </summary>
	public class AbstractNMNodeGroup : AbstractErm
	{
		/// <summary>
		/// Type number 8256. Despite the Abstract prefix, the class is not declared abstract, so
		/// instances can be created directly.
		/// </summary>
		protected int _objectType = 8256;
		protected int _nmid = 0;
		protected int _nmgroupref = 0;
		/// <summary>
		/// The object id and object type number go under keys 1593 and 8259. Both are needed to
		/// tell which object a row points at, since the id alone carries no type.
		/// </summary>
		protected int _nmobjid = 0;
		protected int _nmobjtype = 0;
		/// <summary>
		/// Source marker under key 8260, stored as a plain int with no range check.
		/// </summary>
		protected int _nmsource = 0;
		protected DateTime _nmmoddate;
		protected int _nmmoduser = 0;

		public int Nmid
		{
			get { return _nmid; }
			set { _nmid = value; }
		}

		public int Nmgroupref
		{
			get { return _nmgroupref; }
			set { _nmgroupref = value; }
		}

		public int Nmobjid
		{
			get { return _nmobjid; }
			set { _nmobjid = value; }
		}

		public int Nmobjtype
		{
			get { return _nmobjtype; }
			set { _nmobjtype = value; }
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
			tmpObj[1] = _nmid;
			tmpObj[1376] = _nmgroupref;
			tmpObj[1593] = _nmobjid;
			tmpObj[8259] = _nmobjtype;
			tmpObj[8260] = _nmsource;
			// The same date rule as NMName applies: the modification date goes under key 1827 only
			// when set, and the user under key 1831 always.
			if (_nmmoddate != DateTime.MinValue) tmpObj[1827] = _nmmoddate;
			tmpObj[1831] = _nmmoduser;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Reads the same seven keys that GetNMDBObject writes, so a round trip through an
			// AttrObject restores every field except an unset date, which stays DateTime.MinValue.
			if (obj[1] != DBNull.Value) _nmid = Convert.ToInt32(obj[1]);
			if (obj[1376] != DBNull.Value) _nmgroupref = Convert.ToInt32(obj[1376]);
			if (obj[1593] != DBNull.Value) _nmobjid = Convert.ToInt32(obj[1593]);
			if (obj[8259] != DBNull.Value) _nmobjtype = Convert.ToInt32(obj[8259]);
			if (obj[8260] != DBNull.Value) _nmsource = Convert.ToInt32(obj[8260]);
			if (obj[1827] != DBNull.Value) _nmmoddate = Convert.ToDateTime(obj[1827]);
			if (obj[1831] != DBNull.Value) _nmmoduser = Convert.ToInt32(obj[1831]);
		}

		public override int GetId()
		{
			return _nmid;
		}

		public override void SetId(int id)
		{
			_nmid = id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}
	}

	/// <summary>
	/// Record of object type 9486.
	/// </summary>
	internal class ErmForm : AbstractErm
	{
		/// <summary>
		/// Holds only an id under key 1 and a name under key 16. Several classes below share this
		/// exact layout and differ only in their type number.
		/// </summary>
		protected int _objectType = 9486;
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
			// A DBNull name leaves _name unchanged, which is the empty string on a new instance.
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
	/// Record of object type 9806.
	/// </summary>
	internal class ErmWorkflowImage : AbstractErm
	{
		/// <summary>
		/// Same id-and-name layout as ErmForm, tagged with type number 9806.
		/// </summary>
		protected int _objectType = 9806;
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
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			// The name is loaded with Convert.ToString, so a non-string value arrives as its text
			// form.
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
	/// Record of object type 9703.
	/// </summary>
	internal class ErmWorkflow : AbstractErm
	{
		/// <summary>
		/// Type number 9703, with only an id and a name.
		/// </summary>
		protected int _objectType = 9703;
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
			// The returned AttrObject holds exactly the ObjectType plus keys 1 and 16.
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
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
	/// Record of object type 9590.
	/// </summary>
	internal class ErmTasktypeState : AbstractErm
	{
		/// <summary>
		/// Type number 9590, with only an id and a name.
		/// </summary>
		protected int _objectType = 9590;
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
			// An id that cannot be converted to int throws before the name is read, leaving _name
			// untouched.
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
	/// Record of object type 9850.
	/// </summary>
	internal class ErmSupportunit : AbstractErm
	{
		/// <summary>
		/// Type number 9850, with only an id and a name.
		/// </summary>
		protected int _objectType = 9850;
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
			// Example: Id 5 and Name "A" yield ObjectType 9850, key 1 = 5, key 16 = "A".
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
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
	/// Record of object type 9854.
	/// </summary>
	internal class ErmEscalationset : AbstractErm
	{
		/// <summary>
		/// Type number 9854, with only an id and a name.
		/// </summary>
		protected int _objectType = 9854;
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
			// Each of the two keys is checked against DBNull separately.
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
	/// Record of object type 9860.
	/// </summary>
	internal class ErmEscalationTask : AbstractErm
	{
		/// <summary>
		/// Type number 9860, with only an id and a name.
		/// </summary>
		protected int _objectType = 9860;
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
			// A fresh AttrObject on each call, as in the other classes here.
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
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
	/// Record of object type 9829.
	/// </summary>
	internal class ErmCalendar : AbstractErm
	{
		/// <summary>
		/// Type number 9829, with only an id and a name.
		/// </summary>
		protected int _objectType = 9829;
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
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			// The name is read from key 16, the key GetNMDBObject writes it to.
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
	/// A column (field) of a list.
	/// </summary>
	internal class ErmListListfield : AbstractErm
	{
		/// <summary>
		/// Type number 9591. It holds a list reference, a field reference, visibility and position
		/// under keys 10100 to 10103.
		/// </summary>
		protected int _objectType = 9591;
		protected int _id = 0;
		protected int _listref = 0;
		protected int _listfieldref = 0;
		/// <summary>
		/// Visibility is an int, not a bool. Whatever number it holds is written, and nothing
		/// restricts it to 0 or 1.
		/// </summary>
		protected int _visible = 0;
		/// <summary>
		/// Position is stored as given. Nothing here checks for duplicates or gaps among entries
		/// that share one list reference.
		/// </summary>
		protected int _position = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Listref
		{
			get { return _listref; }
			set { _listref = value; }
		}

		public int Listfieldref
		{
			get { return _listfieldref; }
			set { _listfieldref = value; }
		}

		public int Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		public int Position
		{
			get { return _position; }
			set { _position = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// Both references are written even when 0, so an entry without a list or field still
			// sends those keys.
			tmpObj[10100] = _listref;
			tmpObj[10101] = _listfieldref;
			tmpObj[10102] = _visible;
			tmpObj[10103] = _position;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Each of the five keys is read independently; a DBNull in one leaves only that field
			// at its old value.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[10100] != DBNull.Value) _listref = Convert.ToInt32(obj[10100]);
			if (obj[10101] != DBNull.Value) _listfieldref = Convert.ToInt32(obj[10101]);
			if (obj[10102] != DBNull.Value) _visible = Convert.ToInt32(obj[10102]);
			if (obj[10103] != DBNull.Value) _position = Convert.ToInt32(obj[10103]);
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
	/// A saved property search.
	/// </summary>
	internal class ErmPropertySearchFilter : AbstractErm
	{
		/// <summary>
		/// Type number 9847. The name uses key 16, and the remaining attributes use 9606 and keys
		/// 9848 to 9852.
		/// </summary>
		protected int _objectType = 9847;
		protected int _id = 0;
		protected string _name = "";
		protected int _userdataref = 0;
		/// <summary>
		/// The default, public and temporary markers are ints under keys 9848, 9849 and 9852. None
		/// is limited to 0 or 1 here.
		/// </summary>
		protected int _isdefault = 0;
		protected int _ispublic = 0;
		/// <summary>
		/// Node name and output text are strings under keys 9850 and 9851. They start empty and are
		/// written even when empty.
		/// </summary>
		protected string _nodename = "";
		protected string _outputtext = "";
		protected int _temporary = 0;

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

		public int Userdataref
		{
			get { return _userdataref; }
			set { _userdataref = value; }
		}

		public int Isdefault
		{
			get { return _isdefault; }
			set { _isdefault = value; }
		}

		public int Ispublic
		{
			get { return _ispublic; }
			set { _ispublic = value; }
		}

		public string Nodename
		{
			get { return _nodename; }
			set { _nodename = value; }
		}

		public string Outputtext
		{
			get { return _outputtext; }
			set { _outputtext = value; }
		}

		public int Temporary
		{
			get { return _temporary; }
			set { _temporary = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// The user reference goes under key 9606, outside the 9848–9852 range that holds the
			// other fields.
			tmpObj[16] = _name;
			tmpObj[9606] = _userdataref;
			tmpObj[9848] = _isdefault;
			tmpObj[9849] = _ispublic;
			tmpObj[9850] = _nodename;
			tmpObj[9851] = _outputtext;
			tmpObj[9852] = _temporary;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Reads back the same eight keys that GetNMDBObject writes.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[9606] != DBNull.Value) _userdataref = Convert.ToInt32(obj[9606]);
			if (obj[9848] != DBNull.Value) _isdefault = Convert.ToInt32(obj[9848]);
			if (obj[9849] != DBNull.Value) _ispublic = Convert.ToInt32(obj[9849]);
			if (obj[9850] != DBNull.Value) _nodename = Convert.ToString(obj[9850]);
			if (obj[9851] != DBNull.Value) _outputtext = Convert.ToString(obj[9851]);
			if (obj[9852] != DBNull.Value) _temporary = Convert.ToInt32(obj[9852]);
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
	/// One condition of a property search.
	/// </summary>
	internal class ErmPropertySearchFilterNode : AbstractErm
	{
		/// <summary>
		/// Type number 9861. Its twelve fields after the id use consecutive keys 9862 to 9873 in
		/// declaration order.
		/// </summary>
		protected int _objectType = 9861;
		protected int _id = 0;
		protected int _filterref = 0;
		protected string _value = "";
		/// <summary>
		/// Term and property operators are plain ints. This class gives no names or valid range for
		/// their values.
		/// </summary>
		protected int _termoperator = 0;
		protected int _managedobjecttype = 0;
		protected int _propertyoperator = 0;
		protected int _propertyref = 0;
		protected int _source = 0;
		protected string _text = "";
		protected int _unit = 0;
		/// <summary>
		/// The three comparison fields under keys 9871 to 9873 are ints written even when 0.
		/// </summary>
		protected int _cmpid = 0;
		protected int _cmpfield = 0;
		protected int _cmpmoc = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Filterref
		{
			get { return _filterref; }
			set { _filterref = value; }
		}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public int Termoperator
		{
			get { return _termoperator; }
			set { _termoperator = value; }
		}

		public int Managedobjecttype
		{
			get { return _managedobjecttype; }
			set { _managedobjecttype = value; }
		}

		public int Propertyoperator
		{
			get { return _propertyoperator; }
			set { _propertyoperator = value; }
		}

		public int Propertyref
		{
			get { return _propertyref; }
			set { _propertyref = value; }
		}

		public int Source
		{
			get { return _source; }
			set { _source = value; }
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public int Unit
		{
			get { return _unit; }
			set { _unit = value; }
		}

		public int Cmpid
		{
			get { return _cmpid; }
			set { _cmpid = value; }
		}

		public int Cmpfield
		{
			get { return _cmpfield; }
			set { _cmpfield = value; }
		}

		public int Cmpmoc
		{
			get { return _cmpmoc; }
			set { _cmpmoc = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// The written keys follow field declaration order, which makes a missing or shifted
			// key easy to spot against the field list.
			tmpObj[9862] = _filterref;
			tmpObj[9863] = _value;
			tmpObj[9864] = _termoperator;
			tmpObj[9865] = _managedobjecttype;
			tmpObj[9866] = _propertyoperator;
			tmpObj[9867] = _propertyref;
			tmpObj[9868] = _source;
			tmpObj[9869] = _text;
			tmpObj[9870] = _unit;
			tmpObj[9871] = _cmpid;
			tmpObj[9872] = _cmpfield;
			tmpObj[9873] = _cmpmoc;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Every attribute, including the two strings, is tested for DBNull on its own. A
			// conversion failure on one key throws and leaves later fields unread.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[9862] != DBNull.Value) _filterref = Convert.ToInt32(obj[9862]);
			if (obj[9863] != DBNull.Value) _value = Convert.ToString(obj[9863]);
			if (obj[9864] != DBNull.Value) _termoperator = Convert.ToInt32(obj[9864]);
			if (obj[9865] != DBNull.Value) _managedobjecttype = Convert.ToInt32(obj[9865]);
			if (obj[9866] != DBNull.Value) _propertyoperator = Convert.ToInt32(obj[9866]);
			if (obj[9867] != DBNull.Value) _propertyref = Convert.ToInt32(obj[9867]);
			if (obj[9868] != DBNull.Value) _source = Convert.ToInt32(obj[9868]);
			if (obj[9869] != DBNull.Value) _text = Convert.ToString(obj[9869]);
			if (obj[9870] != DBNull.Value) _unit = Convert.ToInt32(obj[9870]);
			if (obj[9871] != DBNull.Value) _cmpid = Convert.ToInt32(obj[9871]);
			if (obj[9872] != DBNull.Value) _cmpfield = Convert.ToInt32(obj[9872]);
			if (obj[9873] != DBNull.Value) _cmpmoc = Convert.ToInt32(obj[9873]);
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
	/// Record of object type 9472.
	/// </summary>
	internal class ErmUser : AbstractErm
	{
		/// <summary>
		/// Type number 9472, with an id, a name and two user data references.
		/// </summary>
		protected int _objectType = 9472;
		protected int _id = 0;
		protected string _name = "";
		/// <summary>
		/// The two user data references go under keys 9473 and 9474 and are written even when 0.
		/// </summary>
		protected int _userdataref = 0;
		protected int _userdataaddref = 0;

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

		public int UserdataRef
		{
			get { return _userdataref; }
			set { _userdataref = value; }
		}

		public int UserdataAddRef
		{
			get { return _userdataaddref; }
			set { _userdataaddref = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			// Example: Id 3, Name "x", UserdataRef 10 and UserdataAddRef left 0 yield keys 1 = 3,
			// 16 = "x", 9473 = 10, 9474 = 0.
			tmpObj[9473] = _userdataref;
			tmpObj[9474] = _userdataaddref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Reads back the same four keys that GetNMDBObject writes.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[9473] != DBNull.Value) _userdataref = Convert.ToInt32(obj[9473]);
			if (obj[9474] != DBNull.Value) _userdataaddref = Convert.ToInt32(obj[9474]);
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
	/// Record of object type 9782.
	/// </summary>
	public class ErmGroupPrivilege : AbstractErm
	{
		/// <summary>
		/// Type number 9782, linking a group reference under key 9783 with a privilege reference
		/// under key 9784.
		/// </summary>
		protected int _objectType = 9782;
		protected int _id = 0;
		protected int _groupref = 0;
		protected int _privilegeref = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Groupref
		{
			get { return _groupref; }
			set { _groupref = value; }
		}

		public int Privilegeref
		{
			get { return _privilegeref; }
			set { _privilegeref = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// Both references are written even when 0.
			tmpObj[9783] = _groupref;
			tmpObj[9784] = _privilegeref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// A DBNull reference keeps its previous value rather than resetting to 0.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[9783] != DBNull.Value) _groupref = Convert.ToInt32(obj[9783]);
			if (obj[9784] != DBNull.Value) _privilegeref = Convert.ToInt32(obj[9784]);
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
	/// Record of object type 9783.
	/// </summary>
	public class ErmGroupUser : AbstractErm
	{
		/// <summary>
		/// Type number 9783, holding a group reference and a user reference.
		/// </summary>
		protected int _objectType = 9783;
		protected int _id = 0;
		protected int _groupref = 0;
		protected int _userref = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Groupref
		{
			get { return _groupref; }
			set { _groupref = value; }
		}

		public int Userref
		{
			get { return _userref; }
			set { _userref = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// Here the group reference goes under key 9784 and the user reference under key 9785.
			tmpObj[9784] = _groupref;
			tmpObj[9785] = _userref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			// Reads from the same two keys used for writing above.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[9784] != DBNull.Value) _groupref = Convert.ToInt32(obj[9784]);
			if (obj[9785] != DBNull.Value) _userref = Convert.ToInt32(obj[9785]);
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
	/// Record of object type 9767.
	/// </summary>
	internal class AbstractErmTextTdescription : AbstractErm
	{
		/// <summary>
		/// Type number 9767, linking a text reference under key 9768 to a description reference
		/// under key 9769. The class is concrete despite its Abstract prefix.
		/// </summary>
		protected int _objectType = 9767;
		protected int _id = 0;
		protected int _textref = 0;
		protected int _tdescriptionref = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Textref
		{
			get { return _textref; }
			set { _textref = value; }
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
			// Both references are written unconditionally, 0 included.
			tmpObj[9768] = _textref;
			tmpObj[9769] = _tdescriptionref;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[9768] != DBNull.Value) _textref = Convert.ToInt32(obj[9768]);
			if (obj[9769] != DBNull.Value) _tdescriptionref = Convert.ToInt32(obj[9769]);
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
	/// Record of object type 9830.
	/// </summary>
	internal class AbstractErmCalendarentry : AbstractErm
	{
		/// <summary>
		/// Type number 9830, with only an id and a name. The class is concrete despite its Abstract
		/// prefix.
		/// </summary>
		protected int _objectType = 9830;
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
	/// Record of object type 9851.
	/// </summary>
	internal class AbstractErmSupportunitentry : AbstractErm
	{
		/// <summary>
		/// Type number 9851, with only an id and a name.
		/// </summary>
		protected int _objectType = 9851;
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
	/// Record of object type 9600.
	/// </summary>
	internal class AbstractErmSyslogtype : AbstractErm
	{
		/// <summary>
		/// Type number 9600, with only an id and a name.
		/// </summary>
		protected int _objectType = 9600;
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
	/// Record of object type 9704.
	/// </summary>
	internal class AbstractErmWorkflowtype : AbstractErm
	{
		/// <summary>
		/// Type number 9704, with only an id and a name.
		/// </summary>
		protected int _objectType = 9704;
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
	/// A file attached to a node or managed object.
	/// </summary>
	internal class AbstractErmCifile : AbstractErm
	{
		/// <summary>
		/// Type number 9872. It holds file metadata, node and object references under keys 1536 and
		/// 1569, the file bytes under 9876 and an incoming date under 9877.
		/// </summary>
		protected int _objectType = 9872;
		protected int _id = 0;
		protected string _name = "";
		protected string _description = "";
		protected string _doctype = "";
		protected string _contenttype = "";
		protected int _noderef = 0;
		protected int _moref = 0;
		/// <summary>
		/// File size is an int kept apart from Data. Nothing here keeps it equal to Data.Length,
		/// and an int caps it at about 2 GB.
		/// </summary>
		protected int _filesize = 0;
		/// <summary>
		/// Starts as null rather than an empty array, so a record with no data set writes null
		/// under key 9876.
		/// </summary>
		protected byte[] _data = null;
		/// <summary>
		/// Left unassigned, this is DateTime.MinValue, which GetNMDBObject omits and Fill copies as
		/// is.
		/// </summary>
		protected DateTime _datein;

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

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public string Doctype
		{
			get { return _doctype; }
			set { _doctype = value; }
		}

		public string Contenttype
		{
			get { return _contenttype; }
			set { _contenttype = value; }
		}

		public int Noderef
		{
			get { return _noderef; }
			set { _noderef = value; }
		}

		public int Moref
		{
			get { return _moref; }
			set { _moref = value; }
		}

		public int Filesize
		{
			get { return _filesize; }
			set { _filesize = value; }
		}

		public byte[] Data
		{
			get { return _data; }
			set { _data = value; }
		}

		public DateTime Datein
		{
			get { return _datein; }
			set { _datein = value; }
		}

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			// Name and description use keys 16 and 17. The node and object references reuse keys
			// 1536 and 1569, which other classes here also use for references.
			tmpObj[16] = _name;
			tmpObj[17] = _description;
			tmpObj[9873] = _doctype;
			tmpObj[9874] = _contenttype;
			tmpObj[1536] = _noderef;
			tmpObj[1569] = _moref;
			tmpObj[9875] = _filesize;
			// The array is placed into the AttrObject as the same reference, without a copy made
			// here.
			tmpObj[9876] = _data;
			// The incoming date goes under key 9877 only when it is set.
			if (_datein != DateTime.MinValue) tmpObj[9877] = _datein;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[17] != DBNull.Value) _description = Convert.ToString(obj[17]);
			if (obj[9873] != DBNull.Value) _doctype = Convert.ToString(obj[9873]);
			if (obj[9874] != DBNull.Value) _contenttype = Convert.ToString(obj[9874]);
			if (obj[1536] != DBNull.Value) _noderef = Convert.ToInt32(obj[1536]);
			if (obj[1569] != DBNull.Value) _moref = Convert.ToInt32(obj[1569]);
			if (obj[9875] != DBNull.Value) _filesize = Convert.ToInt32(obj[9875]);
			// This is a direct cast rather than a Convert call, so the attribute must already hold
			// a byte[]. Any other type throws InvalidCastException.
			if (obj[9876] != DBNull.Value) _data = (byte[])obj[9876];
			if (obj[9877] != DBNull.Value) _datein = Convert.ToDateTime(obj[9877]);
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
		/// <summary>
		/// Copies all ten fields onto a CIFile, in the same order they are declared. The argument
		/// must be a CIFile.
		/// </summary>
		public override void Fill(AbstractDataObject obj)
		{
			// The cast throws InvalidCastException for any other AbstractDataObject type. A null
			// argument passes the cast and fails with NullReferenceException on the next line.
			CIFile f = (CIFile)obj;
			f.Id = _id;
			f.Name = _name;
			f.Description = _description;
			f.Doctype = _doctype;
			f.Contenttype = _contenttype;
			f.Noderef = _noderef;
			f.Moref = _moref;
			f.Filesize = _filesize;
			// Passes the reference held in _data to the CIFile Data setter.
			f.Data = _data;
			// The date is copied even when it is DateTime.MinValue, unlike GetNMDBObject, which
			// leaves that value out.
			f.Datein = _datein;
		}
	}

	/// <summary>
	/// Adds no members, so all behaviour comes from AbstractErmUserpar.
	/// </summary>
	internal class ErmUserpar : AbstractErmUserpar
	{
	}

	/// <summary>
	/// Adds no members, so all behaviour comes from AbstractErmTask.
	/// </summary>
	internal class ErmTask : AbstractErmTask
	{
	}

	/// <summary>
	/// State distribution of a node to a remote system.
	/// </summary>
	public class AbstractSVDistribution : AbstractErm
	{
		/// <summary>
		/// Type number 4353, with only an id and a name. The class is concrete despite its Abstract
		/// prefix.
		/// </summary>
		protected int _objectType = 4353;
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
			// The result holds ObjectType 4353 plus keys 1 and 16, the same shape as the other
			// id-and-name records.
			tmpObj[16] = _name;
			return tmpObj;
		}

		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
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
	/// Adds no members, so it keeps type number 4353 and the id-and-name mapping of
	/// AbstractSVDistribution.
	/// </summary>
	internal class SVDistribution : AbstractSVDistribution
	{
	}
}
