/*
 * Turns shared-buffer objects, whose values are read by attribute number, into typed records and
 * DataTable rows. Every class follows one pattern: SetNMDBObject copies the attributes into
 * fields, AddColumns2Table declares the columns, and Add2Table writes one object straight into a
 * row without building a record. ConvertObject builds a fresh record from an object, and Fill
 * copies nothing. A table needs AddColumns2Table before any Add2Table call, as
 * UserFactory.GetAllAsDataSet does. The second namespace block adds Images to SbMapHierarchy,
 * which queries the map image buffer on every read.
 */
using System;
using System.Data;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Map of the map buffer.
	/// </summary>
	internal abstract class AbstractSbMap : AbstractSb
	{
		public AbstractSbMap()
		{
		}

		/// <summary>
		/// Hands the user to AbstractSb. ConvertObject uses the parameterless constructor, so the
		/// records it returns carry no user.
		/// </summary>
		public AbstractSbMap(User user) : base(user)
		{
		}

		/// <summary>
		/// These defaults are what a record reports when its attribute is DBNull, because
		/// SetNMDBObject skips those attributes.
		/// </summary>
		protected int _id = 0;
		protected string _name = "";
		protected int _maptype = 0;
		protected string _image = "";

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

		public int Maptype
		{
			get { return _maptype; }
			set { _maptype = value; }
		}

		public string Image
		{
			get { return _image; }
			set { _image = value; }
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			// A DBNull attribute leaves its field unchanged rather than resetting it. With
			// obj[1]=7 and obj[16] DBNull on a fresh instance, Id becomes 7 and Name stays "". On
			// a reused instance, Name keeps its earlier value. A value Convert cannot turn into an
			// int throws.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[13762] != DBNull.Value) _maptype = Convert.ToInt32(obj[13762]);
			if (obj[13763] != DBNull.Value) _image = Convert.ToString(obj[13763]);
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
			// The column names must match the names Add2Table indexes. A missing column makes the
			// row assignment there throw.
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("name", typeof(string));
			dataTable.Columns.Add("maptype", typeof(int));
			dataTable.Columns.Add("image", typeof(string));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			// A new row starts with DBNull in every column, so skipped attributes stay DBNull. Raw
			// values are assigned and DataTable converts them to the column type, throwing if it
			// cannot.
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["name"] = obj[16];
			if (obj[13762] != DBNull.Value) row["maptype"] = obj[13762];
			if (obj[13763] != DBNull.Value) row["image"] = obj[13763];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			// Returns a new SbMap filled from obj and leaves this instance's fields untouched, so
			// any instance can serve as the converter.
			SbMap ret = new SbMap();
			ret.SetNMDBObject(obj);
			return ret;
		}

		/// <summary>
		/// Empty, so passing a data object here copies none of these fields into it.
		/// </summary>
		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// Ping poll defaults.
	/// </summary>
	internal abstract class AbstractSbPingDefault : AbstractSb
	{
		public AbstractSbPingDefault()
		{
		}

		public AbstractSbPingDefault(User user) : base(user)
		{
		}

		protected int _id = 0;
		protected string _name = "";
		protected int _timeout = 0;
		protected int _retries = 0;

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

		public int Timeout
		{
			get { return _timeout; }
			set { _timeout = value; }
		}

		public int Retries
		{
			get { return _retries; }
			set { _retries = value; }
		}

		/// <summary>
		/// Same shape as the Windows network defaults below, but it reads timeout and retries from
		/// attributes 12450 and 12451 instead of 12460 and 12461.
		/// </summary>
		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[12450] != DBNull.Value) _timeout = Convert.ToInt32(obj[12450]);
			if (obj[12451] != DBNull.Value) _retries = Convert.ToInt32(obj[12451]);
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("name", typeof(string));
			dataTable.Columns.Add("timeout", typeof(int));
			dataTable.Columns.Add("retries", typeof(int));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["name"] = obj[16];
			if (obj[12450] != DBNull.Value) row["timeout"] = obj[12450];
			if (obj[12451] != DBNull.Value) row["retries"] = obj[12451];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			// Builds an SbPingDefault, not an instance of whichever subclass this is.
			SbPingDefault ret = new SbPingDefault();
			ret.SetNMDBObject(obj);
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// Windows network poll defaults.
	/// </summary>
	internal abstract class AbstractSbWinNetDefault : AbstractSb
	{
		public AbstractSbWinNetDefault()
		{
		}

		public AbstractSbWinNetDefault(User user) : base(user)
		{
		}

		protected int _id = 0;
		protected string _name = "";
		protected int _timeout = 0;
		protected int _retries = 0;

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

		public int Timeout
		{
			get { return _timeout; }
			set { _timeout = value; }
		}

		public int Retries
		{
			get { return _retries; }
			set { _retries = value; }
		}

		/// <summary>
		/// Timeout and retries come from 12460 and 12461. Id and name use 1 and 16, as in every
		/// class here.
		/// </summary>
		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[12460] != DBNull.Value) _timeout = Convert.ToInt32(obj[12460]);
			if (obj[12461] != DBNull.Value) _retries = Convert.ToInt32(obj[12461]);
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("name", typeof(string));
			dataTable.Columns.Add("timeout", typeof(int));
			dataTable.Columns.Add("retries", typeof(int));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["name"] = obj[16];
			if (obj[12460] != DBNull.Value) row["timeout"] = obj[12460];
			if (obj[12461] != DBNull.Value) row["retries"] = obj[12461];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			// Builds an SbWinNetDefault, whatever subclass this instance is.
			SbWinNetDefault ret = new SbWinNetDefault();
			ret.SetNMDBObject(obj);
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// TCP poll defaults.
	/// </summary>
	internal class SbTcpDefault : AbstractSb
	{
		public SbTcpDefault()
		{
		}

		public SbTcpDefault(User user) : base(user)
		{
		}

		protected int _id = 0;
		protected string _name = "";
		protected int _port = 0;
		protected int _timeout = 0;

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

		public int Port
		{
			get { return _port; }
			set { _port = value; }
		}

		public int Timeout
		{
			get { return _timeout; }
			set { _timeout = value; }
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			if (obj[12470] != DBNull.Value) _port = Convert.ToInt32(obj[12470]);
			if (obj[12471] != DBNull.Value) _timeout = Convert.ToInt32(obj[12471]);
		}

		/// <summary>
		/// SbTcpDefault is concrete, so a new SbTcpDefault() can declare the columns and then feed
		/// each object through Add2Table.
		/// </summary>
		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("name", typeof(string));
			dataTable.Columns.Add("port", typeof(int));
			dataTable.Columns.Add("timeout", typeof(int));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["name"] = obj[16];
			if (obj[12470] != DBNull.Value) row["port"] = obj[12470];
			if (obj[12471] != DBNull.Value) row["timeout"] = obj[12471];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			// Creates an SbTcpDefault through the parameterless constructor, so the result has no
			// user.
			SbTcpDefault ret = new SbTcpDefault();
			ret.SetNMDBObject(obj);
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// Node group of the group buffer.
	/// </summary>
	internal class SbNodeGroup : AbstractSb
	{
		public SbNodeGroup()
		{
		}

		public SbNodeGroup(User user) : base(user)
		{
		}

		protected int _id = 0;
		protected string _name = "";
		protected int _parent = 0;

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

		public int Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
			// A DBNull parent leaves Parent at 0, which cannot be told apart from a parent stored
			// as 0.
			if (obj[8226] != DBNull.Value) _parent = Convert.ToInt32(obj[8226]);
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("name", typeof(string));
			dataTable.Columns.Add("parent", typeof(int));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["name"] = obj[16];
			if (obj[8226] != DBNull.Value) row["parent"] = obj[8226];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			SbNodeGroup ret = new SbNodeGroup();
			ret.SetNMDBObject(obj);
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// Entry of the map hierarchy.
	/// </summary>
	public partial class SbMapHierarchy : AbstractSb
	{
		public SbMapHierarchy()
		{
		}

		public SbMapHierarchy(User user) : base(user)
		{
		}

		protected int _id = 0;
		protected string _caption = "";
		protected bool _link = false;
		protected int _hierarchylink = 0;
		protected int _priority = 0;
		protected bool _automap = false;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Caption
		{
			get { return _caption; }
			set { _caption = value; }
		}

		public bool Link
		{
			get { return _link; }
			set { _link = value; }
		}

		public int Hierarchylink
		{
			get { return _hierarchylink; }
			set { _hierarchylink = value; }
		}

		public int Priority
		{
			get { return _priority; }
			set { _priority = value; }
		}

		public bool Automap
		{
			get { return _automap; }
			set { _automap = value; }
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _caption = Convert.ToString(obj[16]);
			// Convert.ToBoolean accepts booleans, numbers (nonzero gives true) and the strings
			// "True"/"False", and throws on other text.
			if (obj[13762] != DBNull.Value) _link = Convert.ToBoolean(obj[13762]);
			if (obj[13763] != DBNull.Value) _hierarchylink = Convert.ToInt32(obj[13763]);
			if (obj[290] != DBNull.Value) _priority = Convert.ToInt32(obj[290]);
			if (obj[13765] != DBNull.Value) _automap = Convert.ToBoolean(obj[13765]);
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("caption", typeof(string));
			dataTable.Columns.Add("link", typeof(bool));
			dataTable.Columns.Add("hierarchylink", typeof(int));
			dataTable.Columns.Add("priority", typeof(int));
			dataTable.Columns.Add("automap", typeof(bool));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["caption"] = obj[16];
			// The raw value goes into a bool column, so DataTable must be able to convert it;
			// otherwise the assignment throws.
			if (obj[13762] != DBNull.Value) row["link"] = obj[13762];
			if (obj[13763] != DBNull.Value) row["hierarchylink"] = obj[13763];
			if (obj[290] != DBNull.Value) row["priority"] = obj[290];
			if (obj[13765] != DBNull.Value) row["automap"] = obj[13765];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			// Built with no user; the Images part below uses only the id it reads here.
			SbMapHierarchy ret = new SbMapHierarchy();
			ret.SetNMDBObject(obj);
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// ERM (user) group.
	/// </summary>
	public class SbErmGroup : AbstractSb
	{
		public SbErmGroup()
		{
		}

		public SbErmGroup(User user) : base(user)
		{
		}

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

		/// <summary>
		/// Only id and name are read, so a group record holds nothing else.
		/// </summary>
		public override void SetNMDBObject(AttrObject obj)
		{
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[16] != DBNull.Value) _name = Convert.ToString(obj[16]);
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("name", typeof(string));
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[16] != DBNull.Value) row["name"] = obj[16];
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj)
		{
			SbErmGroup ret = new SbErmGroup();
			ret.SetNMDBObject(obj);
			return ret;
		}

		public override void Fill(AbstractDataObject obj)
		{
		}
	}

	/// <summary>
	/// Adds nothing, so all behaviour comes from AbstractSbManagedObject.
	/// </summary>
	internal class SbManagedObject : AbstractSbManagedObject
	{
	}

}

namespace TELVAVEL.WMDL.SB
{
	public partial class SbMapHierarchy
	{
		/// <summary>
		/// The images placed on this map, read from the map image buffer.
		/// </summary>
		public List<MapImage> Images
		{
			// Each read runs a fresh query and returns a new list; callers that use it repeatedly
			// should keep the result.
			get
			{
				List<MapImage> images = new List<MapImage>();
				AttrCndFilter cnd = new AttrCndFilter();
				// Selects the images whose MAP.HIE equals this entry's _id, so an id still at 0
				// queries for id 0.
				cnd[MAP.HIE].eq(_id);
				foreach (AttrObject o in SBMapImage.connect(Common.Connect()).get_objects(0, cnd))
				{
					MapImage image = new MapImage();
					// The name is converted without a DBNull check, unlike X and Y.
					image.Name = Convert.ToString(o[16]);
					// When X or Y is DBNull, the MapImage keeps whatever value its constructor
					// left.
					if (o[MAP.X] != DBNull.Value) image.X = Convert.ToInt32(o[MAP.X]);
					if (o[MAP.Y] != DBNull.Value) image.Y = Convert.ToInt32(o[MAP.Y]);
					images.Add(image);
				}
				return images;
			}
		}
	}
}
