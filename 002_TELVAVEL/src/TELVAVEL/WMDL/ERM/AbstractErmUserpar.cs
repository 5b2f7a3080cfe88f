/*
 * Holds one user parameter record, a string name and value tied to a user data reference and a
 * module reference, and converts it to and from an NMDB AttrObject of type 9605. ErmUserparFactory
 * queries the same type number and matches records on Parname, Moduleref and Userdataref. Those
 * three fields therefore act as the lookup key there, while Id is what GetNMDBObject sends as the
 * record id.
 */
using System;
using log4net;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for AbstractErmUserpar.
	/// </summary>
	internal class AbstractErmUserpar:AbstractErm 
	{  
		public AbstractErmUserpar() {}

		#region Properties

		public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		public int Ermrowversion
		{
			get { return this._ermrowversion; }
			set { this._ermrowversion = value; }
		}

		public int Userdataref
		{
			get { return this._userdataref; }
			set { this._userdataref = value; }
		}

		public string Parname
		{
			get { return this._parname; }
			set { this._parname = value; }
		}

		public string Parvalue
		{
			get { return this._parvalue; }
			set { this._parvalue = value; }
		}

		public int Moduleref 
		{
			get { return _moduleref;}
			set { _moduleref = value;}
		}


		#endregion
		
		#region Member variables
		
		/// <summary>
		/// This is the same number the factory puts in its get filters. GetNMDBObject repeats it as
		/// a literal, so both must change together.
		/// </summary>
		protected int		_objectType			= 9605;		
		protected int		_id				= 0;
		protected int		_ermrowversion	= 0;
		protected int 		_userdataref	= 0;
		protected string	_parname		= "";
		protected string	_parvalue		= "";
		protected int		_moduleref		= 0;

		#endregion
		
		#region AbstractDataObject

		#region Referenceless Object

		public override AttrObject GetNMDBObject()
		{		
			AttrObject obj = new AttrObject();
			obj.ObjectType = 9605;
			obj[Ids.N_Id] = _id;
			obj[Ids.A_Ermrowversion] = _ermrowversion;
			obj[Ids.N_Userdataref] = _userdataref;
			obj[Ids.N_Parname] = _parname;
			obj[Ids.N_Parvalue] = _parvalue;
			obj[Ids.N_Moduleref] = _moduleref;
			return obj;
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			// Fields whose attribute is DBNull keep their previous value rather than being reset.
			// Reusing one object for several records can therefore carry values over from an
			// earlier record.
			if ( obj[Ids.N_Id] != System.DBNull.Value )						_id = (int)obj[Ids.N_Id];
			if ( obj[Ids.A_Ermrowversion] != System.DBNull.Value )			_ermrowversion = ( int )obj[Ids.A_Ermrowversion];
			if ( obj[Ids.N_Userdataref] != System.DBNull.Value )			_userdataref = ( int )obj[Ids.N_Userdataref];
			if ( obj[Ids.N_Parname] != System.DBNull.Value )				_parname = ( string )obj[Ids.N_Parname];
			if ( obj[Ids.N_Parvalue] != System.DBNull.Value )				_parvalue = ( string )obj[Ids.N_Parvalue];
			if ( obj[Ids.N_Moduleref] != System.DBNull.Value )				_moduleref = ( int )obj[Ids.N_Moduleref];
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
