/*
 * Maps a managed object's AttrObject to this type in two ways: SetNMDBObject fills the current
 * instance, and ConvertObject builds a new SbManagedObject. It also writes such objects as
 * DataTable rows whose text goes through Utils.EncodeHtml. Both conversions copy the scalar
 * fields, then walk the nested property vector. A property is kept only when its source matches
 * the Source set on the converting instance, or when that Source is All. Source is write-only and
 * is read during conversion, so it has to be set before either conversion runs.
 */
using System;
using System.Data;
using log4net;
using NMDB;
using System.Collections.Generic;

namespace TELVAVEL.WMDL.SB
{

	/// <summary>
	/// Summary description for SbManagedObject.
	/// </summary>
	internal abstract class AbstractSbManagedObject : AbstractSb
	{
		private const int O_PROFILEITEM = 20496;
		private const int P_DOMAINS = 36921;
		private const int P_ERM_GROUP_IDS = 36911;
		private const int P_VENDOR_IDS = 36919;
		private const int P_GROUP_IDS = 36910;
		private const int P_SUBNETS = 36920;
		private const int P_TYPE_AS_STRING = 36866;
		private const int P_NODE_TITLE = 37120;
		private const int P_SUBTYPE_PROP = 8483;
		private const int P_NODE_NAME = 36968;

		public AbstractSbManagedObject()
		{
		}

		public AbstractSbManagedObject(User user) : base(user)
		{
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			// Every cast is direct, with no DBNull check. A DBNull in any attribute read here, the
			// property vector included, throws and leaves the fields read so far already assigned.
			this._id = (int)obj[ID];
			this._managedobject = (string)obj[MANAGEDOBJECT];
			this._name = (string)obj[NAME];			
			this._type = (string)obj[P_TYPE_AS_STRING];
			this._node = (string)obj[P_NODE_TITLE];
			this._nodeid = (int)obj[NODEID];
			this._title = (string)obj[P_TITLE];
			this._shortTitle = (string)obj[P_SHORTTITLE];
			this._description = (string)obj[DESCRIPTION];
			this._status = (int)obj[P_STATUS];
			this._alias = (string)obj[P_ALIAS];
			this._icon = (string)obj[P_ICON];
			AttrVector vprops = (AttrVector)obj[P_SUBTYPE_PROP];
			foreach (AttrObject vprop in vprops)
			{
				// Convert.ToInt32 gives the numeric value of _source. For example, with a source
				// of 2 only vector entries whose source attribute is 2 are kept, while the default
				// All keeps every entry.
				if ((int)vprop[P_OBJ_SOURCE] == Convert.ToInt32(this._source) || this._source == TELVAVEL.WMDL.Common.Source.All)
				{
					MOProperty moProp = new MOProperty();
					moProp.Id = (int)vprop[ID];
					moProp.Name = (string)vprop[P_NAME];
					moProp.Value = (string)vprop[P_VALUE_4];
					moProp.Source = (int)vprop[P_OBJ_SOURCE];
					moProp.Clpropertyid = (int)vprop[P_POROPERTY];
					// The list is only appended to and never cleared here, so calling
					// SetNMDBObject twice on one instance adds the matching properties a second
					// time.
					this._properties.Add(moProp);
				}
			}
			//add user and moddate
			this._moduser = (int)obj[P_MODUSER];
			this._moddate = (DateTime)obj[P_MODDATE];
		}

		private int _id = 0;
		private string _managedobject = "";
		private string _name = "";
		private string _type = "";
		private string _node = "";
		private int _nodeid = 0;
		private string _title = "";
		private string _shortTitle = "";
		private int _status = 0;
		private string _alias = "";
		private string _icon = "";
		private string _description = "";

		/// <summary>
		/// Defaults to All, so without a call to the Source setter every nested property is kept.
		/// </summary>
		private TELVAVEL.WMDL.Common.Source _source = TELVAVEL.WMDL.Common.Source.All;

		private List<MOProperty> _properties = new List<MOProperty>();

		private int			_moduser = 0; 
		private DateTime	_moddate = DateTime.MinValue; 

		public int Id
		{
			get { return this._id;}
			set { this._id = value;}
		}

		/// <summary>
		/// Has no getter; its value matters only to later SetNMDBObject and ConvertObject calls on
		/// this instance.
		/// </summary>
		public TELVAVEL.WMDL.Common.Source Source
		{
			set { this._source = value;}
		}

		public string Managedobject
		{
			get { return this._managedobject;}
			set { this._managedobject = value;}
		}

		public string Name
		{
			get { return this._name;}
			set { this._name = value;}
		}		

		public string Title
		{
			get { return this._title;}
			set { this._title = value;}
		}

		public string ShortTitle
		{
			get { return this._shortTitle;}
			set { this._shortTitle = value;}
		}

		public string Description
		{
			get { return this._description;}
			set { this._description = value;}
		}

		public string Type
		{
			get { return this._type;}
			set { this._type = value;}
		}

		public string Node
		{
			get { return this._node;}
			set { this._node = value;}
		}

		public int Nodeid
		{
			get { return this._nodeid;}
			set { this._nodeid = value;}
		}

		public int Status
		{
			get { return this._status;}
			set { this._status = value;}
		}

		public string Alias
		{
			get { return this._alias;}
			set { this._alias = value;}
		}

		public string Icon
		{
			get { return this._icon;}
			set { this._icon = value;}
		}

		public int Moduser
		{
			get { return _moduser; }
			set { _moduser = value; }
		}

		public DateTime Moddate
		{
			get { return _moddate; }
			set { _moddate = value; }
		}


		#region Table methods
		/// <summary>
		/// The column order here fixes the positions Add2Table writes by index, so a column added
		/// or moved here must be matched there.
		/// </summary>
		public override void  AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int)); 
			dataTable.Columns.Add("managedobject", typeof(string)); 
			dataTable.Columns.Add("name", typeof(string)); 
			dataTable.Columns.Add("type", typeof(string)); 
			dataTable.Columns.Add("node", typeof(string)); 
			dataTable.Columns.Add("title", typeof(string)); 
			dataTable.Columns.Add("shortTitle", typeof(string)); 
			dataTable.Columns.Add("description", typeof(string)); 
			dataTable.Columns.Add("status", typeof(string)); 
			dataTable.Columns.Add("alias", typeof(string)); 
			dataTable.Columns.Add("icon", typeof(string));
			dataTable.Columns.Add("user", typeof(int));
			dataTable.Columns.Add("date", typeof(DateTime));
		}

		public override void  Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow r = dataTable.NewRow();
			r[0] = (int)obj[ID];																
			// The GetHTMLIcon result is joined to the encoded text of a space plus the managed
			// object, so column 1 carries both. The icon string also appears again, encoded, in
			// column 10.
			r[1] = Utils.GetHTMLIcon((string)obj[P_ICON]) + Utils.EncodeHtml(" " + (string)obj[MANAGEDOBJECT]);
			r[2] = Utils.EncodeHtml((string)obj[NAME]);
			r[3] = Utils.EncodeHtml((string)obj[P_TYPE_AS_STRING]);
			r[4] = Utils.EncodeHtml((string)obj[P_NODE_TITLE]);
			r[5] = Utils.EncodeHtml((string)obj[P_TITLE]);
			r[6] = Utils.EncodeHtml((string)obj[P_SHORTTITLE]);
			r[7] = Utils.EncodeHtml((string)obj[DESCRIPTION]);
			// The status column is typed string and receives what Utils.GetHTMLStatus returns for
			// the integer status.
			r[8] = Utils.GetHTMLStatus((int)obj[P_STATUS]);
			r[9] = Utils.EncodeHtml((string)obj[P_ALIAS]);
			r[10] = Utils.EncodeHtml((string)obj[P_ICON]);
			dataTable.Rows.Add(r);
		}
		#endregion

		#region AbstractDataObjectFactory
		public override object ConvertObject(AttrObject obj)
		{
			SbManagedObject ret = new SbManagedObject();
			ret._id = (int)obj[ID];
			ret._managedobject = (string)obj[MANAGEDOBJECT];
			ret._name = (string)obj[NAME];			
			ret._type = (string)obj[P_TYPE_AS_STRING];
			ret._node = (string)obj[P_NODE_TITLE];
			ret._title = (string)obj[P_TITLE];
			ret._shortTitle = (string)obj[P_SHORTTITLE];
			ret._description = (string)obj[DESCRIPTION];
			ret._status = (int)obj[P_STATUS];
			ret._alias = (string)obj[P_ALIAS];
			ret._icon = (string)obj[P_ICON];
			AttrVector vprops = (AttrVector)obj[P_SUBTYPE_PROP];
			foreach (AttrObject vprop in vprops)
			{
				// Filtering uses this converter's _source, not a value on ret. ret itself keeps
				// the default All.
				if ((int)vprop[P_OBJ_SOURCE] == Convert.ToInt32(this._source) || this._source == TELVAVEL.WMDL.Common.Source.All)
				{
					MOProperty moProp = new MOProperty();
					moProp.Id = (int)vprop[ID];
					moProp.Name = (string)vprop[P_NAME];
					moProp.Value = (string)vprop[P_VALUE_4];
					moProp.Source = (int)vprop[P_OBJ_SOURCE];
					moProp.Clpropertyid = (int)vprop[P_POROPERTY];
					ret._properties.Add(moProp);
				}
			}
			ret._moduser = (int)obj[P_MODUSER];
			ret._moddate = (DateTime)obj[P_MODDATE];
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Sets every item from itemIndex to the last one to an empty string. With five items and
		/// itemIndex 3, items 3 and 4 are cleared, and an itemIndex at or past the length changes
		/// nothing.
		/// </summary>
		private void FillEmptyProperties(DataRow row, int itemIndex)
		{
			for (int i = itemIndex; i < row.ItemArray.Length; i++)
				row[i] = "";
		}
		#endregion
	}

	/// <summary>
	/// Plain holder for one nested property of a managed object. Source keeps the raw source number
	/// that the conversion filter compared.
	/// </summary>
	public class MOProperty
	{
		private int _id = 0;
		private string _name = "";
		private string _value = "";
		private int _source = 0;
		private int _clpropertyid = 0;		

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

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public int Source
		{
			get { return _source; }
			set { _source = value; }
		}

		public int Clpropertyid
		{
			get { return _clpropertyid; }
			set { _clpropertyid = value; }
		}
	}
}
