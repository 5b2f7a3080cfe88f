/*
 * Holds one list-field record in plain fields and converts it to and from an NMDB AttrObject,
 * where each field sits under a fixed numeric attribute key. GetNMDBObject copies every field into
 * a new AttrObject. SetNMDBObject copies values back, but leaves a field at its current value when
 * its attribute is DBNull. GetId, SetId and GetNMDBObjectType expose _id and _objectType, and Fill
 * always throws.
 */
using System;
using log4net;

using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// WMDL Object for an Entity-Relation-Model list field.
	/// </summary>
	internal class AbstractErmListfield : AbstractErm
	{
		/// <summary>
		/// GetNMDBObjectType returns this field, but GetNMDBObject writes the literal 9581, so
		/// changing this field does not change the type of the AttrObject that is built.
		/// </summary>
		protected int	          _objectType = 9581;
		protected int _id = 0;
		protected int _deleted = 0;
		protected string _description = "";
		protected int _tdescriptionref = 0;
		protected string _fieldname = "";
		protected string _displayname = "";
		protected int _displaysize = 0;
		protected int _fieldtyperef = 0;
		protected int _displaytype = 0;
		/// <summary>
		/// Unlike the other ints, this starts at -1 rather than 0, and it stays -1 after
		/// SetNMDBObject when attribute 10511 is DBNull.
		/// </summary>
		protected int _sortvalue = -1;
		protected int _groupable = 0;

		#region Properties

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public int Tdescriptionref
		{
			get { return _tdescriptionref; }
			set { _tdescriptionref = value; }
		}

		public string Fieldname
		{
			get { return _fieldname; }
			set { _fieldname = value; }
		}

		public string Displayname
		{
			get { return _displayname; }
			set { _displayname = value; }
		}

		public int Displaysize
		{
			get { return _displaysize; }
			set { _displaysize = value; }
		}

		public int Fieldtyperef
		{
			get { return _fieldtyperef; }
			set { _fieldtyperef = value; }
		}

		public int Displaytype
		{
			get { return _displaytype; }
			set { _displaytype = value; }
		}

		public int Sortvalue
		{
			get { return _sortvalue; }
			set { _sortvalue = value; }
		}

		public int Groupable
		{
			get { return _groupable; }
			set { _groupable = value; }
		}

		#endregion

		#region Methods
	
		/// <summary>
		/// Sets all properties of a list field object to an AttrObject.
		/// </summary>
		/// <returns>The AttrObject.</returns>
		public override AttrObject GetNMDBObject()
		{
			AttrObject obj = new AttrObject();
			obj.ObjectType = 9581;
			// These keys must match the ones read in SetNMDBObject; a key changed in only one
			// method breaks the round trip.
			obj[1] = _id;
			obj[4] = _deleted;
			obj[17] = _description;
			obj[9487] = _tdescriptionref;
			obj[10081] = _fieldname;
			obj[10082] = _displayname;
			obj[10083] = _displaysize;
			obj[10084] = _fieldtyperef;
			obj[10355] = _displaytype;
			obj[10511] = _sortvalue;
			obj[10535] = _groupable;

			return obj;
		}

		/// <summary>
		/// Gets all properties of a list field object from an AttrObject.
		/// </summary>
		/// <param name="obj">The AttrObject.</param>
		public override void SetNMDBObject(AttrObject obj)
		{
			// DBNull is skipped, but any other value is cast directly, so a value of another type
			// makes the cast throw part way through, with earlier fields already overwritten.
			if (obj[1] != DBNull.Value) _id = (int)obj[1];
			if (obj[4] != DBNull.Value) _deleted = (int)obj[4];
			if (obj[17] != DBNull.Value) _description = (string)obj[17];
			if (obj[9487] != DBNull.Value) _tdescriptionref = (int)obj[9487];
			if (obj[10081] != DBNull.Value) _fieldname = (string)obj[10081];
			if (obj[10082] != DBNull.Value) _displayname = (string)obj[10082];
			if (obj[10083] != DBNull.Value) _displaysize = (int)obj[10083];
			if (obj[10084] != DBNull.Value) _fieldtyperef = (int)obj[10084];
			if (obj[10355] != DBNull.Value) _displaytype = (int)obj[10355];
			if (obj[10511] != DBNull.Value) _sortvalue = (int)obj[10511];
			if (obj[10535] != DBNull.Value) _groupable = (int)obj[10535];
		}
		#endregion
		/// <summary>
		/// retrieves the id of the object
		/// </summary>
		/// <returns>the id</returns>
		public override int GetId()
		{
			return _id;
		}

		/// <summary>
		/// retrieves the objecttype of the object
		/// </summary>
		/// <returns>the objecttype</returns>
		public override int GetNMDBObjectType()
		{
			// Returns the field rather than the literal used in GetNMDBObject.
			return _objectType;
		}

		/// <summary>
		/// sets the id of the object
		/// </summary>
		/// <param name="id">Integer Id</param>
		public override void SetId(int id) 
		{

			_id=id;
		}
	
		public override void Fill(AbstractDataObject obj)
		{
			// Fill always throws, whatever object is passed.
			throw new Exception("The method or operation is not implemented.");
		}

		public AbstractErmListfield()
		{
		}
	}
}
