/*
 * Converts one history record between typed fields and an NMDB AttrObject whose attributes are
 * addressed by fixed integer keys. GetNMDBObject writes every field under its key, and
 * SetNMDBObject reads the same keys back. A key added or changed in one method must be matched in
 * the other. GetId, SetId and GetNMDBObjectType are overrides that expose the id and the object
 * type.
 */
using System;

using NMDB;

namespace TELVAVEL.WMDL.History
{
	internal class AbstractMod_Cirelation : TELVAVEL.WMDL.ERM.AbstractErm
	{
		/// <summary>
		/// Returned by GetNMDBObjectType. GetNMDBObject writes the literal 9870 instead of reading
		/// this field, so a subclass that changes the field alters only what GetNMDBObjectType
		/// reports.
		/// </summary>
		protected int _objectType = 9870;

		protected int _id = 0;
		/// <summary>
		/// The DateTime fields start at default(DateTime), i.e. DateTime.MinValue, and keep it when
		/// the stored attribute is DBNull.
		/// </summary>
		protected DateTime _creationdate;
		protected int _moref1 = 0;
		protected int _source = 0;
		protected int _userref = 0;
		protected DateTime _changedate;
		protected int _changeuserref = 0;
		protected int _noderef1 = 0;
		protected int _noderef2 = 0;
		protected int _cirelationtyperef = 0;
		protected int _direction = 0;
		protected int _moref2 = 0;
		protected int _cirelationref = 0;

		public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		
		public DateTime Creationdate
		{
			get { return this._creationdate; }
			set { this._creationdate = value; }
		}
		
		public int Moref1
		{
			get { return this._moref1; }
			set { this._moref1 = value; }
		}
		
		public int Source
		{
			get { return this._source; }
			set { this._source = value; }
		}
		
		public int Userref
		{
			get { return this._userref; }
			set { this._userref = value; }
		}
		
		public DateTime Changedate
		{
			get { return this._changedate; }
			set { this._changedate = value; }
		}
		
		public int Changeuserref
		{
			get { return this._changeuserref; }
			set { this._changeuserref = value; }
		}
		
		public int Noderef1
		{
			get { return this._noderef1; }
			set { this._noderef1 = value; }
		}
		
		public int Noderef2
		{
			get { return this._noderef2; }
			set { this._noderef2 = value; }
		}
		
		public int Cirelationtyperef
		{
			get { return this._cirelationtyperef; }
			set { this._cirelationtyperef = value; }
		}
		
		public int Direction
		{
			get { return this._direction; }
			set { this._direction = value; }
		}
		
		public int Moref2
		{
			get { return this._moref2; }
			set { this._moref2 = value; }
		}
		
		public int Cirelationref
		{
			get { return this._cirelationref; }
			set { this._cirelationref = value; }
		}
	 

		public override NMDB.AttrObject GetNMDBObject() 
		{
			// Builds a fresh AttrObject on each call. Every field is written, so zeros and
			// DateTime.MinValue go into the object as values rather than being left out.
			AttrObject obj = new AttrObject();
			obj.ObjectType = 9870;
					
			obj[1] = _id;
			obj[1421] = _creationdate;
			obj[1569] = _moref1;
			obj[1628] = _source;
			obj[9484] = _userref;
			obj[9532] = _changedate;
			obj[9533] = _changeuserref;
			obj[10057] = _noderef1;
			obj[10706] = _noderef2;
			obj[10707] = _cirelationtyperef;
			obj[10708] = _direction;
			obj[10709] = _moref2;
			obj[10713] = _cirelationref;
 
			return obj;
		}

		/// <summary>
		/// A field whose attribute is DBNull is skipped and keeps its current value, so two calls
		/// with sparse objects can leave data from both mixed. Each cast unboxes directly, so an
		/// attribute holding another boxed type, such as long, throws InvalidCastException.
		/// </summary>
		public override void SetNMDBObject(NMDB.AttrObject obj) 
		{
			if (obj[1] != System.DBNull.Value)
				this._id = (int)obj[1];
			if (obj[1421] != System.DBNull.Value)
				this._creationdate = (DateTime)obj[1421];
			if (obj[1569] != System.DBNull.Value)
				this._moref1 = (int)obj[1569];
			if (obj[1628] != System.DBNull.Value)
				this._source = (int)obj[1628];
			if (obj[9484] != System.DBNull.Value)
				this._userref = (int)obj[9484];
			if (obj[9532] != System.DBNull.Value)
				this._changedate = (DateTime)obj[9532];
			if (obj[9533] != System.DBNull.Value)
				this._changeuserref = (int)obj[9533];
			if (obj[10057] != System.DBNull.Value)
				this._noderef1 = (int)obj[10057];
			if (obj[10706] != System.DBNull.Value)
				this._noderef2 = (int)obj[10706];
			if (obj[10707] != System.DBNull.Value)
				this._cirelationtyperef = (int)obj[10707];
			if (obj[10708] != System.DBNull.Value)
				this._direction = (int)obj[10708];
			if (obj[10709] != System.DBNull.Value)
				this._moref2 = (int)obj[10709];
			if (obj[10713] != System.DBNull.Value)
				this._cirelationref = (int)obj[10713];
		}

		/// <summary>
		/// Returns the same field as the Id property; SetId below writes it.
		/// </summary>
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
	}
}
