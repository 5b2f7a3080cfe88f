/*
 * Holds one CI relation type and maps it to NMDB attribute keys and back, in the same way as the
 * ERM record classes it derives from. It stores both the text of each direction and a separate int
 * ref for each. GetNMDBObject builds a new AttrObject with every field on each call, and
 * SetNMDBObject leaves a field unchanged when its key holds DBNull.
 */
using System;

namespace TELVAVEL.WMDL.History
{
	/// <summary>
	/// CI relation type: its name, icon and the texts of both directions.
	/// </summary>
	internal class Mod_Cirelationtype : TELVAVEL.WMDL.ERM.AbstractErm
	{
		protected int _objectType = 9871;
		protected int _id = 0;
		protected string _name = "";
		protected string _description = "";
		protected string _icon = "";
		/// <summary>
		/// Each direction has a string text and a separate int ref; the two are independent fields,
		/// so updating one does not change the other.
		/// </summary>
		protected string _text1 = "";
		protected string _text2 = "";
		protected int _textref1 = 0;
		protected int _textref2 = 0;
		protected int _deleted = 0;
		protected int _source = 0;
		protected int _userref = 0;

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

		public string Icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		public string Text1
		{
			get { return _text1; }
			set { _text1 = value; }
		}

		public string Text2
		{
			get { return _text2; }
			set { _text2 = value; }
		}

		public int Textref1
		{
			get { return _textref1; }
			set { _textref1 = value; }
		}

		public int Textref2
		{
			get { return _textref2; }
			set { _textref2 = value; }
		}

		public int Deleted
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

		public override NMDB.AttrObject GetNMDBObject()
		{
			NMDB.AttrObject tmpObj = new NMDB.AttrObject();
			tmpObj.ObjectType = _objectType;
			tmpObj[1] = _id;
			tmpObj[16] = _name;
			tmpObj[17] = _description;
			tmpObj[1538] = _icon;
			tmpObj[10714] = _text1;
			tmpObj[10715] = _text2;
			tmpObj[10716] = _textref1;
			tmpObj[10717] = _textref2;
			// Key 4 is written as an int here, while ErmCirelation writes a bool under the same
			// key; keys 1628 and 9484 are shared with it too.
			tmpObj[4] = _deleted;
			tmpObj[1628] = _source;
			tmpObj[9484] = _userref;
			return tmpObj;
		}

		/// <summary>
		/// obj.ObjectType is not checked, and a key holding DBNull keeps the current value, so a
		/// partial row only updates the fields it carries.
		/// </summary>
		public override void SetNMDBObject(NMDB.AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[17] != DBNull.Value) _description = Convert.ToString(obj[17]);
			if (obj[1538] != DBNull.Value) _icon = Convert.ToString(obj[1538]);
			if (obj[10714] != DBNull.Value) _text1 = Convert.ToString(obj[10714]);
			if (obj[10715] != DBNull.Value) _text2 = Convert.ToString(obj[10715]);
			if (obj[10716] != DBNull.Value) _textref1 = Convert.ToInt32(obj[10716]);
			if (obj[10717] != DBNull.Value) _textref2 = Convert.ToInt32(obj[10717]);
			if (obj[4] != DBNull.Value) _deleted = Convert.ToInt32(obj[4]);
			if (obj[1628] != DBNull.Value) _source = Convert.ToInt32(obj[1628]);
			if (obj[9484] != DBNull.Value) _userref = Convert.ToInt32(obj[9484]);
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
