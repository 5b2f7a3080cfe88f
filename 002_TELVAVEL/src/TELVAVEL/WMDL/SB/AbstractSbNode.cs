/*
 * Holds the attributes of a polled device (addresses, class, severities, flags, timestamps) read
 * from an AttrObject, and turns the same attribute set into three shapes: this node's own fields
 * through SetNMDBObject, a new SbNode through ConvertObject, and an HTML-ready DataTable row
 * through AddColumns2Table followed by Add2Table. Attributes are addressed by numeric ids, either
 * inline or through the P_ constants. Every mapping casts them directly without DBNull checks, so
 * each attribute must be present with the expected type. AddColumns2Table must run on a table
 * before Add2Table, because rows are filled purely by position.
 */
using System;
using System.Data;
using NMDB;


namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Each field mirrors one attribute id, and the same id-to-field pairing is repeated in
	/// SetNMDBObject and ConvertObject, so a new attribute has to be added to both, and also to
	/// AddColumns2Table and Add2Table if it should appear in tables.
	/// </summary>
	internal abstract class AbstractSbNode : AbstractSb
	{
		private int _id = 0;
		private string _title = "";
		private string _polladdress = "";
		private string _ipaddress = "";
		private string _macaddress = "";
		/// <summary>
		/// Defaults to -1 while the other integer fields default to 0; SetNMDBObject and
		/// ConvertObject overwrite it from attribute 1537.
		/// </summary>
		private int _classid = -1;
		private String _classname = "";
		private int _priorityp = 0;
		private int _prioritys = 0;
		private String _iconname = "";
		private bool _autoicon = false;
		private String _name = "";
		private String _alias = "";
		private String _machinename = "";
		private String _description = "";
		private int _status = 0;
		/// <summary>
		/// new DateTime() equals DateTime.MinValue, which these four fields keep until an
		/// AttrObject is copied in.
		/// </summary>
		private DateTime _createtime = new DateTime();
		private DateTime _lastchanged = new DateTime();
		private DateTime _lastfound = new DateTime();
		private DateTime _lastactive = new DateTime();
		private String _invtype = "";
		private int _weight = 0;
		private String _sysdecription = "";
		private String _syscontact = "";
		private String _sysname = "";
		private String _syslocation = "";
		private String _custom1 = "";
		private String _custom2 = "";
		private String _custom3 = "";
		private bool _ignoretopology = false;
		private bool _ignorediscovery = false;
		private bool _routerdev = false;
		private bool _switchdev = false;
		private bool _hubdev = false;
		private bool _pingretry = false;
		private bool _polldisable = false;
		private String _icon = "";
		private int _moduser = 0;
		private int _modsource = 0;

		/// <summary>
		/// Exposes _id, the value of attribute 1, under the name Nmid.
		/// </summary>
		public int Nmid
		{
			get { return _id; }
			set { _id = value; }
		}

		public String Title
		{
			get { return _title; }
			set { _title = value; }
		}


		public bool Polldisable
		{
			get { return _polldisable; }
			set { _polldisable = value; }
		}

		public String Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public String Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public int Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public String Alias
		{
			get { return _alias; }
			set { _alias = value; }
		}

		public int ClassId
		{
			get { return _classid; }
			set { _classid = value; }
		}

		public String Classname
		{
			get { return _classname; }
			set { _classname = value; }
		}

		public String Iconname
		{
			get { return _iconname; }
			set { _iconname = value; }
		}


		public int Priorityp
		{
			get { return _priorityp; }
			set { _priorityp = value; }
		}

		public int Prioritys
		{
			get { return _prioritys; }
			set { _prioritys = value; }
		}

		public int Weight
		{
			get { return _weight; }
			set { _weight = value; }
		}

		public bool Ignoretopology
		{
			get { return _ignoretopology; }
			set { _ignoretopology = value; }
		}

		public bool Ignorediscovery
		{
			get { return _ignorediscovery; }
			set { _ignorediscovery = value; }
		}

		public bool Routerdev
		{
			get { return _routerdev; }
			set { _routerdev = value; }
		}

		public bool Switchdev
		{
			get { return _switchdev; }
			set { _switchdev = value; }
		}

		public bool Hubdev
		{
			get { return _hubdev; }
			set { _hubdev = value; }
		}

		public bool Pingretry
		{
			get { return _pingretry; }
			set { _pingretry = value; }
		}

		public bool Autoicon
		{
			get { return _autoicon; }
			set { _autoicon = value; }
		}


		public DateTime Createtime
		{
			get { return _createtime; }
			set { _createtime = value; }
		}

		/// <summary>
		/// Backed by _lastchanged, which comes from attribute 8773 and fills the "lastchanged"
		/// table column.
		/// </summary>
		public DateTime Moddate
		{
			get { return _lastchanged; }
			set { _lastchanged = value; }
		}

		public DateTime Lastfound
		{
			get { return _lastfound; }
			set { _lastfound = value; }
		}

		public DateTime Lastactive
		{
			get { return _lastactive; }
			set { _lastactive = value; }
		}

		public String Invtype
		{
			get { return _invtype; }
			set { _invtype = value; }
		}

		public String Machinename
		{
			get { return _machinename; }
			set { _machinename = value; }
		}


		public String Polladdress
		{
			get { return _polladdress; }
			set { _polladdress = value; }
		}

		public String Ipaddress
		{
			get { return _ipaddress; }
			set { _ipaddress = value; }
		}

		public String Macaddress
		{
			get { return _macaddress; }
			set { _macaddress = value; }
		}

		public String Sysdecription
		{
			get { return _sysdecription; }
			set { _sysdecription = value; }
		}

		public String Syscontact
		{
			get { return _syscontact; }
			set { _syscontact = value; }
		}

		public String Sysname
		{
			get { return _sysname; }
			set { _sysname = value; }
		}

		public String Syslocation
		{
			get { return _syslocation; }
			set { _syslocation = value; }
		}

		public String Custom1
		{
			get { return _custom1; }
			set { _custom1 = value; }
		}

		public String Custom2
		{
			get { return _custom2; }
			set { _custom2 = value; }
		}

		public String Custom3
		{
			get { return _custom3; }
			set { _custom3 = value; }
		}

		public String Icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		public int Moduser
		{
			get { return _moduser; }
			set { _moduser = value; }
		}

		public int Modsource
		{
			get { return _modsource; }
			set { _modsource = value; }
		}

		public AbstractSbNode()
		{
		}

		/// <summary>
		/// Forwards the user to the AbstractSb constructor; this class stores nothing from it.
		/// </summary>
		public AbstractSbNode(User user)
			: base(user)
		{
		}


		/// <summary>
		/// Overwrites every field of this instance from obj, reading attribute 1831 into _moduser
		/// and 1628 into _modsource. A DBNull or a value of another type makes its cast throw, and
		/// any fields assigned before that point are already changed.
		/// </summary>
		public override void SetNMDBObject(AttrObject obj)
		{
			_id = (int)obj[1];
			_title = (String)obj[1330];
			_polladdress = (String)obj[P_POLL_ADDRESSES_AS_STRING];
			_ipaddress = (String)obj[P_POLL_IP_ADDRESSES_AS_STRING];
			_macaddress = (String)obj[P_POLL_MAC_ADDRESSES_AS_STRING];
			_classid = (int)obj[1537];
			_classname = (String)obj[P_CLASS_AS_STRING];
			_priorityp = (int)obj[16400];
			_prioritys = (int)obj[16416];
			_iconname = (String)obj[1540];
			_autoicon = (bool)obj[8207];
			_name = (String)obj[16];
			_alias = (String)obj[1329];
			_machinename = (String)obj[8778];
			_description = (String)obj[17];
			_status = (int)obj[1541];
			_createtime = (DateTime)obj[8772];
			_lastchanged = (DateTime)obj[8773];
			_lastfound = (DateTime)obj[8774];
			_lastactive = (DateTime)obj[8775];
			_invtype = (String)obj[8777];
			_weight = (int)obj[1592];
			_sysdecription = (String)obj[P_SYSDESCR];
			_syscontact = (String)obj[P_SYSCONTACT];
			_sysname = (String)obj[P_SYSNAME];
			_syslocation = (String)obj[P_SYSLOCATION];
			_custom1 = (String)obj[8534];
			_custom2 = (String)obj[8535];
			_custom3 = (String)obj[8536];
			_ignoretopology = (bool)obj[8194];
			_ignorediscovery = (bool)obj[8196];
			_routerdev = (bool)obj[8197];
			_switchdev = (bool)obj[8198];
			_hubdev = (bool)obj[8199];
			_pingretry = (bool)obj[8202];
			_polldisable = (bool)obj[8203];
			_icon = (String)obj[P_EFF_ICON];
			_modsource = (int)obj[1628];
			_moduser = (int)obj[1831];
		}

		/// <summary>
		/// Defines 39 columns whose order Add2Table depends on. Flags, severities and status are
		/// typed String because Add2Table stores rendered HTML text in them. Only the id, class id,
		/// weight, moduser, modsource and the four timestamps keep their raw types.
		/// </summary>
		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("title", typeof(String));
			dataTable.Columns.Add("polladdress", typeof(String));
			dataTable.Columns.Add("ipaddress", typeof(String));
			dataTable.Columns.Add("macaddress", typeof(String));
			dataTable.Columns.Add("classid", typeof(int));
			dataTable.Columns.Add("class", typeof(String));
			dataTable.Columns.Add("pseverity", typeof(String));
			dataTable.Columns.Add("sseverity", typeof(String));
			dataTable.Columns.Add("iconname", typeof(String));
			dataTable.Columns.Add("autoicon", typeof(String));
			dataTable.Columns.Add("name", typeof(String));
			dataTable.Columns.Add("alias", typeof(String));
			dataTable.Columns.Add("machinenname", typeof(String));
			dataTable.Columns.Add("description", typeof(String));
			dataTable.Columns.Add("status", typeof(String));
			dataTable.Columns.Add("createtime", typeof(DateTime));
			dataTable.Columns.Add("lastchanged", typeof(DateTime));
			dataTable.Columns.Add("lastfound", typeof(DateTime));
			dataTable.Columns.Add("lastactive", typeof(DateTime));
			dataTable.Columns.Add("invtype", typeof(String));
			dataTable.Columns.Add("weight", typeof(int));
			dataTable.Columns.Add("systemdescription", typeof(String));
			dataTable.Columns.Add("systemcontact", typeof(String));
			dataTable.Columns.Add("systemname", typeof(String));
			dataTable.Columns.Add("systemlocation", typeof(String));
			dataTable.Columns.Add("custominfo1", typeof(String));
			dataTable.Columns.Add("custominfo2", typeof(String));
			dataTable.Columns.Add("custominfo3", typeof(String));
			dataTable.Columns.Add("ignoretopology", typeof(String));
			dataTable.Columns.Add("ignorediscovery", typeof(String));
			dataTable.Columns.Add("routerdev", typeof(String));
			dataTable.Columns.Add("switchdev", typeof(String));
			dataTable.Columns.Add("hubdev", typeof(String));
			dataTable.Columns.Add("pingretry", typeof(String));
			dataTable.Columns.Add("polldisable", typeof(String));
			dataTable.Columns.Add("icon", typeof(String));
			dataTable.Columns.Add("moduser", typeof(int));
			dataTable.Columns.Add("modsource", typeof(int));
		}

		/// <summary>
		/// Appends one row per call and expects a table prepared by AddColumns2Table, since cells
		/// are set by index, not by column name. Text values go through Utils.EncodeHtml, and
		/// flags, severities and status go through other Utils HTML helpers. The row therefore
		/// holds display markup rather than the raw values SetNMDBObject stores.
		/// </summary>
		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow row = dataTable.NewRow();
			// idx advances once per cell; for example, the status from attribute 1541 is the
			// sixteenth write, idx 15, which lands in "status", the sixteenth column added.
			int idx = 0;
			row[idx++] = (int)obj[1];
			// The icon markup is prepended without encoding, and a space is placed before the
			// title inside the encoded part, so the cell reads icon, space, title.
			row[idx++] = Utils.GetHTMLIcon((String)obj[P_EFF_ICON]) + Utils.EncodeHtml(" " + (String)obj[1330]);
			row[idx++] = Utils.EncodeHtml((String)obj[P_POLL_ADDRESSES_AS_STRING]);
			row[idx++] = Utils.EncodeHtml((String)obj[P_POLL_IP_ADDRESSES_AS_STRING]);
			row[idx++] = Utils.EncodeHtml((String)obj[P_POLL_MAC_ADDRESSES_AS_STRING]);
			row[idx++] = (int)obj[1537];
			row[idx++] = Utils.EncodeHtml((String)obj[P_CLASS_AS_STRING]);
			// Primary and secondary severities use separate helpers and land in the String columns
			// "pseverity" and "sseverity".
			row[idx++] = Utils.GetHTMLPSeverity((int)obj[16400]);
			row[idx++] = Utils.GetHTMLSSeverity((int)obj[16416]);
			row[idx++] = Utils.EncodeHtml((String)obj[1540]);
			// Yes/no markup from Utils.GetHTMLYesNo replaces the boolean, matching the String
			// column type.
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8207]);
			row[idx++] = Utils.EncodeHtml((String)obj[16]);
			row[idx++] = Utils.EncodeHtml((String)obj[1329]);
			row[idx++] = Utils.EncodeHtml((String)obj[8778]);
			row[idx++] = Utils.EncodeHtml((String)obj[17]);
			row[idx++] = Utils.GetHTMLStatus((int)obj[1541]);
			// Timestamps go in unconverted, matching the four DateTime columns at positions 16 to
			// 19.
			row[idx++] = (DateTime)obj[8772];
			row[idx++] = (DateTime)obj[8773];
			row[idx++] = (DateTime)obj[8774];
			row[idx++] = (DateTime)obj[8775];
			row[idx++] = Utils.EncodeHtml((String)obj[8777]);
			row[idx++] = (int)obj[1592];
			row[idx++] = Utils.EncodeHtml((String)obj[P_SYSDESCR]);
			row[idx++] = Utils.EncodeHtml((String)obj[P_SYSCONTACT]);
			row[idx++] = Utils.EncodeHtml((String)obj[P_SYSNAME]);
			row[idx++] = Utils.EncodeHtml((String)obj[P_SYSLOCATION]);
			row[idx++] = Utils.EncodeHtml((String)obj[8534]);
			row[idx++] = Utils.EncodeHtml((String)obj[8535]);
			row[idx++] = Utils.EncodeHtml((String)obj[8536]);
			// The seven flag attributes from 8194 to 8203 fill the columns "ignoretopology" to
			// "polldisable" in the same order as their properties.
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8194]);
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8196]);
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8197]);
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8198]);
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8199]);
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8202]);
			row[idx++] = Utils.GetHTMLYesNo((bool)obj[8203]);
			// The moduser and modsource columns are set after the icon, matching the column order
			// in AddColumns2Table.
			row[idx++] = Utils.EncodeHtml((String)obj[P_EFF_ICON]);
			row[idx++] = (int)obj[1831];
			row[idx++] = (int)obj[1628];
			// NewRow only creates a row with the table's schema; the row joins the table here,
			// after all 39 cells are set.
			dataTable.Rows.Add(row);
		}

		/// <summary>
		/// Builds and returns a separate SbNode from obj with the same attribute mapping as
		/// SetNMDBObject, leaving this instance untouched. Values stay raw, without the HTML
		/// rendering that Add2Table applies. The same direct casts apply, so a DBNull attribute
		/// throws before any node is returned.
		/// </summary>
		public override Object ConvertObject(AttrObject obj)
		{
			return new SbNode
			{
				_id = (int)obj[1],
				_title = (String)obj[1330],
				_polladdress = (String)obj[P_POLL_ADDRESSES_AS_STRING],
				_ipaddress = (String)obj[P_POLL_IP_ADDRESSES_AS_STRING],
				_macaddress = (String)obj[P_POLL_MAC_ADDRESSES_AS_STRING],
				_classid = (int)obj[1537],
				_classname = (String)obj[P_CLASS_AS_STRING],
				_priorityp = (int)obj[16400],
				_prioritys = (int)obj[16416],
				_iconname = (String)obj[1540],
				_autoicon = (bool)obj[8207],
				_name = (String)obj[16],
				_alias = (String)obj[1329],
				_machinename = (String)obj[8778],
				_description = (String)obj[17],
				_status = (int)obj[1541],
				_createtime = (DateTime)obj[8772],
				_lastchanged = (DateTime)obj[8773],
				_lastfound = (DateTime)obj[8774],
				_lastactive = (DateTime)obj[8775],
				_invtype = (String)obj[8777],
				_weight = (int)obj[1592],
				_sysdecription = (String)obj[P_SYSDESCR],
				_syscontact = (String)obj[P_SYSCONTACT],
				_sysname = (String)obj[P_SYSNAME],
				_syslocation = (String)obj[P_SYSLOCATION],
				_custom1 = (String)obj[8534],
				_custom2 = (String)obj[8535],
				_custom3 = (String)obj[8536],
				_ignoretopology = (bool)obj[8194],
				_ignorediscovery = (bool)obj[8196],
				_routerdev = (bool)obj[8197],
				_switchdev = (bool)obj[8198],
				_hubdev = (bool)obj[8199],
				_pingretry = (bool)obj[8202],
				_polldisable = (bool)obj[8203],
				_icon = (String)obj[P_EFF_ICON],
				_modsource = (int)obj[1628],
				_moduser = (int)obj[1831]
			};
		}

		public override void Fill(AbstractDataObject obj)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Attribute ids used by all three mapping methods alongside the inline ids; changing one
		/// changes what each of them reads.
		/// </summary>
		private const int P_EFF_ICON = 36870;
		private const int P_POLL_ADDRESSES_AS_STRING = 36914;
		private const int P_POLL_IP_ADDRESSES_AS_STRING = 37144;
		private const int P_POLL_MAC_ADDRESSES_AS_STRING = 36918;
		private const int P_SYSDESCR = 37025;
		private const int P_SYSCONTACT = 37026;
		private const int P_SYSNAME = 37027;
		private const int P_SYSLOCATION = 37028;
		private const int P_CLASS_AS_STRING = 36869;
	}

	/// <summary>
	/// The concrete node type that ConvertObject creates; it adds nothing to AbstractSbNode.
	/// </summary>
	internal class SbNode : AbstractSbNode
	{
	}
}
