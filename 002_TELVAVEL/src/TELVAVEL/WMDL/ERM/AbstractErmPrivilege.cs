/*
 * Holds one record as plain fields and converts it to and from an NMDB AttrObject. GetNMDBObject
 * packs every field under its attribute id, with object type 9781. SetNMDBObject copies values
 * back and skips any that are DBNull. The properties, GetId and SetId all read and write the same
 * _id field, so an id set by either route is the one the next GetNMDBObject writes.
 */
using System;
using log4net;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for AbstractErmPrivilege.
	/// </summary>
	internal class AbstractErmPrivilege:AbstractErm 
	{  
		public AbstractErmPrivilege() {}

		#region Properties

		public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		public int Deleted
		{
			get { return this._deleted; }
			set { this._deleted = value; }
		}

		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		public int Tdescriptionoriginalidref
		{
			get { return this._tdescriptionoriginalidref; }
			set { this._tdescriptionoriginalidref = value; }
		}

		public int Activity
		{
			get { return this._activity; }
			set { this._activity = value; }
		}


		#endregion
		
		#region Member variables
		
		/// <summary>
		/// GetNMDBObjectType returns this field, but GetNMDBObject writes the literal 9781. A
		/// subclass that changes _objectType would therefore report one type while still building
		/// objects of type 9781.
		/// </summary>
		protected int		_objectType					= 9781;		
		protected int		_id							= 0;
		protected int		_deleted					= 0;
		protected string	_name						= "";
		protected string	_description				= "";
		protected int		_tdescriptionoriginalidref	= 0;
		protected int		_activity					= 0;

		#endregion
		
		#region AbstractDataObject

		#region Referenceless Object

		public override AttrObject GetNMDBObject()
		{		
			AttrObject obj = new AttrObject();
			obj.ObjectType = 9781;
			obj[Ids.N_Id] = _id;
			obj[Ids.A_Deleted] = _deleted;
			obj[Ids.N_Name] = _name;
			obj[Ids.N_Description] = _description;
			obj[Ids.A_Tdescriptionoriginalidref] = _tdescriptionoriginalidref;
			obj[Ids.A_Activity] = _activity;
			return obj;
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			// An attribute equal to DBNull leaves its field as it was, which is 0 or empty on a
			// new object. Any other value is cast directly, so a value of another type throws
			// InvalidCastException partway through the copy, with the earlier fields already
			// updated.
			if ( obj[Ids.N_Id] != System.DBNull.Value )									_id = (int)obj[Ids.N_Id];
			if ( obj[Ids.A_Deleted] != System.DBNull.Value )							_deleted = ( int )obj[Ids.A_Deleted];
			if ( obj[Ids.N_Name] != System.DBNull.Value )								_name = ( string )obj[Ids.N_Name];
			if ( obj[Ids.N_Description] != System.DBNull.Value )						_description = ( string )obj[Ids.N_Description];
			if ( obj[Ids.A_Tdescriptionoriginalidref] != System.DBNull.Value )			_tdescriptionoriginalidref = ( int )obj[Ids.A_Tdescriptionoriginalidref];
			if ( obj[Ids.A_Activity] != System.DBNull.Value )							_activity = ( int )obj[Ids.A_Activity];
		}
		#endregion
		public override int GetId()
		{
			return _id;
		}

		public override int GetNMDBObjectType()
		{
			return _objectType;
		}

		public override void SetId(int id)
		{
			_id = id;
		}

		public override void Fill(AbstractDataObject obj)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	}
}
