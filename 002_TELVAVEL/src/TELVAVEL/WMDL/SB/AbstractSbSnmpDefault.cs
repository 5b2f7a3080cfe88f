using System;
using System.Data;
using NMDB;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// implements reading of snmp_defaults.
	/// </summary>
	internal abstract class AbstractSbSnmpDefault : AbstractSb
	{
		#region data members
		/// <summary>
		/// Numeric ids of the NMDB object type and attributes read below; they must match the
		/// database schema, so a wrong value reads a different attribute or fails the cast.
		/// </summary>
		private const int O_PROFILEITEM = 20496;
		private const int P_DOMAINS = 36921;
		private const int P_ERM_GROUP_IDS = 36911;
		private const int P_VENDOR_IDS = 36919;
		private const int P_GROUP_IDS = 36910;
		private const int P_SUBNETS = 36920;
		private const int P_EFF_ICON = 36870;
		private const int P_SNMP_GETCOMMUNITY = 36980;
		private const int P_SNMP_DEFGETCOMMUNITY = 36981;
		private const int P_SNMP_VERSION = 36983;
		private const int P_SNMP_RESPTIME_INTERVAL = 37161;
		private const int P_SNMP_DEFRESPINTERVAL = 37162;
		private const int P_EFF_SNMP_INTERVAL = 36923;
		private const int P_EFF_SNMP_TIMEOUT = 36924;
		private const int P_EFF_SNMP_RETRIES = 36925;

		/// <summary>
		/// Attribute ids used for the per-object SNMP settings; each P_SNMP_X has a matching
		/// P_SNMP_DEFX flag read as bool alongside it.
		/// </summary>
		private const int P_SNMP_SETCOMMUNITY = 37029;
		private const int P_SNMP_TRAPCOMMUNITY = 37030;
		private const int P_SNMP_INTERVAL = 37031;
		private const int P_SNMP_DEFINTERVAL = 37032;
		private const int P_SNMP_TIMEOUT = 37033;
		private const int P_SNMP_DEFTIMEOUT = 37034;
		private const int P_SNMP_RETRIES = 37035;
		private const int P_SNMP_DEFRETRIES = 37036;
		private const int P_SNMP_EXTREQUEST = 37038;
		private const int P_SNMP_REQTIME = 37040;
		private const int P_SNMP_REQDELAY = 37041;
		private const int P_SNMP_REQCOUNT = 37043;
		private const int P_SNMP_MIBVAR_STR = 37155;
		private const int P_SNMP_DEFMIBVAR = 36978;
		private const int P_EFF_SNMP_RESPTIME_INTERVAL = 37163;
		private const int P_EFF_SNMP_MIBVAR_STR = 37154;
		private const int P_SNMP_VERSION_AS_STRING = 37060;

		/// <summary>
		/// id of the snmp_default
		/// </summary>
		private int _id = 0;
		/// <summary>
		/// title of the snmp_default
		/// </summary>
		private string _title = "";
		/// <summary>
		/// Icon of the respective managedobject
		/// </summary>
		private string _icon = "";
		/// <summary>
		/// The GET community
		/// </summary>
		private string _getcommunity = "";
		/// <summary>
		/// The SET community
		/// </summary>
		private string _setcommunity = "";
		/// <summary>
		/// The TRAP community
		/// </summary>
		private string _trapcommunity = "";
		/// <summary>
		/// The mib_var.
		/// </summary>
		private string _mibvar = "";
		/// <summary>
		/// The defmibvar
		/// </summary>
		private bool _defmibvar = false;
		/// <summary>
		/// The effective SNMP interval.
		/// </summary>
		private int _effinterval = 0;
		/// <summary>
		/// The effective SNMP response time interval.
		/// </summary>
		private int _effrespinterval = 0;
		/// <summary>
		/// The effective SNMP timeout.
		/// </summary>
		private int _efftimeout = 0;
		/// <summary>
		/// The effective SNMP retries.
		/// </summary>
		private int _effretries = 0;
		/// <summary>
		/// The effective mibvar.
		/// </summary>
		private string _effmibvar = "";
		/// <summary>
		/// The SNMP interval
		/// </summary>
		private int _interval = 0;
		/// <summary>
		/// The definterval
		/// </summary>
		private bool _definterval = false;
		/// <summary>
		/// The response time interval
		/// </summary>
		private int _respinterval = 0;
		/// <summary>
		/// The defrespinterval
		/// </summary>
		private bool _defrespinterval = false;
		/// <summary>
		/// The SNMP timeout
		/// </summary>
		private int _timeout = 0;
		/// <summary>
		/// The deftimeout
		/// </summary>
		private bool _deftimeout = false;
		/// <summary>
		/// The maximum number of times a request will be resent to a remote agent.
		/// </summary>
		private int _retries = 0;
		/// <summary>
		/// The defretries
		/// </summary>
		private bool _defretries = false;
		/// <summary>
		/// Extended request
		/// </summary>
		private int _extrequest = 0;
		/// <summary>
		/// Time differential between two consecutive requests
		/// </summary>
		private int _reqtime = 0;
		/// <summary>
		/// Overall time between requests
		/// </summary>
		private bool _reqdelay = false;
		/// <summary>
		/// Amount of packets
		/// </summary>
		private int _reqcount = 0;
		/// <summary>
		/// The snmp version as string.
		/// </summary>
		private string _version = "";
		#endregion

		#region properties
		/// <summary>
		/// id of the snmp_default
		/// </summary>
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// title of the snmp_default
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}
		/// <summary>
		/// Icon of the respective managedobject
		/// </summary>
		public string Icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// The GET community
		/// </summary>
		public string Getcommunity
		{
			get { return _getcommunity; }
			set { _getcommunity = value; }
		}
		/// <summary>
		/// The SET community
		/// </summary>
		public string Setcommunity
		{
			get { return _setcommunity; }
			set { _setcommunity = value; }
		}
		/// <summary>
		/// The TRAP community
		/// </summary>
		public string Trapcommunity
		{
			get { return _trapcommunity; }
			set { _trapcommunity = value; }
		}
		/// <summary>
		/// The mib_var.
		/// </summary>
		public string Mibvar
		{
			get { return _mibvar; }
			set { _mibvar = value; }
		}
		/// <summary>
		/// The defmibvar
		/// </summary>
		public bool Defmibvar
		{
			get { return _defmibvar; }
			set { _defmibvar = value; }
		}
		/// <summary>
		/// The effective SNMP interval.
		/// </summary>
		public int Effinterval
		{
			get { return _effinterval; }
			set { _effinterval = value; }
		}
		/// <summary>
		/// The effective SNMP response time interval.
		/// </summary>
		public int Effrespinterval
		{
			get { return _effrespinterval; }
			set { _effrespinterval = value; }
		}
		/// <summary>
		/// The effective SNMP timeout.
		/// </summary>
		public int Efftimeout
		{
			get { return _efftimeout; }
			set { _efftimeout = value; }
		}
		/// <summary>
		/// The effective SNMP retries.
		/// </summary>
		public int Effretries
		{
			get { return _effretries; }
			set { _effretries = value; }
		}
		/// <summary>
		/// The effective mibvar.
		/// </summary>
		public string Effmibvar
		{
			get { return _effmibvar; }
			set { _effmibvar = value; }
		}
		/// <summary>
		/// The SNMP interval
		/// </summary>
		public int Interval
		{
			get { return _interval; }
			set { _interval = value; }
		}
		/// <summary>
		/// The definterval
		/// </summary>
		public bool Definterval
		{
			get { return _definterval; }
			set { _definterval = value; }
		}
		/// <summary>
		/// The response time interval
		/// </summary>
		public int Respinterval
		{
			get { return _respinterval; }
			set { _respinterval = value; }
		}
		/// <summary>
		/// The defrespinterval
		/// </summary>
		public bool Defrespinterval
		{
			get { return _defrespinterval; }
			set { _defrespinterval = value; }
		}
		/// <summary>
		/// The SNMP timeout
		/// </summary>
		public int Timeout
		{
			get { return _timeout; }
			set { _timeout = value; }
		}
		/// <summary>
		/// The deftimeout
		/// </summary>
		public bool Deftimeout
		{
			get { return _deftimeout; }
			set { _deftimeout = value; }
		}
		/// <summary>
		/// The maximum number of times a request will be resent to a remote agent.
		/// </summary>
		public int Retries
		{
			get { return _retries; }
			set { _retries = value; }
		}
		/// <summary>
		/// The defretries
		/// </summary>
		public bool Defretries
		{
			get { return _defretries; }
			set { _defretries = value; }
		}
		/// <summary>
		/// Extended request
		/// </summary>
		public int Extrequest
		{
			get { return _extrequest; }
			set { _extrequest = value; }
		}
		/// <summary>
		/// Time differential between two consecutive requests
		/// </summary>
		public int Reqtime
		{
			get { return _reqtime; }
			set { _reqtime = value; }
		}
		/// <summary>
		/// Overall time between requests
		/// </summary>
		public bool Reqdelay
		{
			get { return _reqdelay; }
			set { _reqdelay = value; }
		}
		/// <summary>
		/// Amount of packets
		/// </summary>
		public int Reqcount
		{
			get { return _reqcount; }
			set { _reqcount = value; }
		}
		/// <summary>
		/// The snmp version as string.
		/// </summary>
		public string Version
		{
			get { return _version; }
			set { _version = value; }
		}
		#endregion
		#region constructors
		/// <summary>
		/// Parameterless constructor lets ConvertObject create SbSnmpDefault instances without a
		/// user.
		/// </summary>
		public AbstractSbSnmpDefault()
		{
		}
		public AbstractSbSnmpDefault(User user) : base(user)
		{
		}
		#endregion

		#region methods

		/// <summary>
		/// Reads all necessary date for the snmp_default out of an NMDB.AttrObject.
		/// </summary>
		/// <param name="obj">The NMDB.AttrObject with SNMP_DEFAULT properties.</param>
		public override void SetNMDBObject(AttrObject obj)
		{
			// Attribute 1 holds the id and 1330 the title; every cast below throws if the
			// attribute is DBNull or of another type, since no null check is made here.
			_id = (int)obj[1];
			// The title stored here is HTML: the icon markup, a non-breaking space, then the
			// HTML-encoded title text.
			_title = Utils.GetHTMLIcon((string)obj[P_EFF_ICON]) + "&nbsp;" + Utils.EncodeHtml((string)obj[1330]);
			_icon = (string)obj[P_EFF_ICON];
			_getcommunity = (string)obj[P_SNMP_GETCOMMUNITY];
			_setcommunity = (string)obj[P_SNMP_SETCOMMUNITY];
			_trapcommunity = (string)obj[P_SNMP_TRAPCOMMUNITY];
			_mibvar = (string)obj[P_SNMP_MIBVAR_STR];
			_defmibvar = (bool)obj[P_SNMP_DEFMIBVAR];
			_effinterval = (int)obj[P_EFF_SNMP_INTERVAL];
			_effrespinterval = (int)obj[P_EFF_SNMP_RESPTIME_INTERVAL];
			_efftimeout = (int)obj[P_EFF_SNMP_TIMEOUT];
			_effretries = (int)obj[P_EFF_SNMP_RETRIES];
			_effmibvar = (string)obj[P_EFF_SNMP_MIBVAR_STR];
			_interval = (int)obj[P_SNMP_INTERVAL];
			_definterval = (bool)obj[P_SNMP_DEFINTERVAL];
			_respinterval = (int)obj[P_SNMP_RESPTIME_INTERVAL];
			_defrespinterval = (bool)obj[P_SNMP_DEFRESPINTERVAL];
			_timeout = (int)obj[P_SNMP_TIMEOUT];
			_deftimeout = (bool)obj[P_SNMP_DEFTIMEOUT];
			_retries = (int)obj[P_SNMP_RETRIES];
			_defretries = (bool)obj[P_SNMP_DEFRETRIES];
			_extrequest = (int)obj[P_SNMP_EXTREQUEST];
			_reqtime = (int)obj[P_SNMP_REQTIME];
			_reqdelay = (bool)obj[P_SNMP_REQDELAY];
			_reqcount = (int)obj[P_SNMP_REQCOUNT];
			_version = (string)obj[P_SNMP_VERSION_AS_STRING];
		}
		/// <summary>
		/// Adds all necessary date columns for the snmp_default 
		/// to a datatable to display an object list. Do not forget 
		/// to also call the Add2Table method afterwards for all objects.
		/// </summary>
		/// <param name="dataTable">The datatable object.</param>
		public override void AddColumns2Table(DataTable dataTable) 
		{
			// Column order must match the order in which Add2Table fills the row by index; adding,
			// removing or reordering a column here requires the same change there.
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("title", typeof(string));
			dataTable.Columns.Add("icon", typeof(string));
			dataTable.Columns.Add("getcommunity", typeof(string));
			dataTable.Columns.Add("setcommunity", typeof(string));
			dataTable.Columns.Add("trapcommunity", typeof(string));
			dataTable.Columns.Add("mibvar", typeof(string));
			// Boolean flags are stored as strings because Add2Table writes HTML yes/no text into
			// them.
			dataTable.Columns.Add("defmibvar", typeof(string));
			dataTable.Columns.Add("effinterval", typeof(int));
			dataTable.Columns.Add("effrespinterval", typeof(int));
			dataTable.Columns.Add("efftimeout", typeof(int));
			dataTable.Columns.Add("effretries", typeof(int));
			dataTable.Columns.Add("effmibvar", typeof(string));
			dataTable.Columns.Add("interval", typeof(int));
			dataTable.Columns.Add("definterval", typeof(string));
			dataTable.Columns.Add("resptimeinterval", typeof(int));
			dataTable.Columns.Add("defrespinterval", typeof(string));
			dataTable.Columns.Add("timeout", typeof(int));
			dataTable.Columns.Add("deftimeout", typeof(string));
			dataTable.Columns.Add("retries", typeof(int));
			dataTable.Columns.Add("defretries", typeof(string));
			// Declared as string because Add2Table writes yes/no text for this value, while
			// SetNMDBObject and ConvertObject read the same attribute as int.
			dataTable.Columns.Add("extrequest", typeof(string));
			dataTable.Columns.Add("reqtime", typeof(int));
			dataTable.Columns.Add("reqdelay", typeof(string));
			dataTable.Columns.Add("reqcount", typeof(int));
			dataTable.Columns.Add("version", typeof(string));
		}
		/// <summary>
		/// Adds an snmp_default object (as NMDB.AttrObject) to a datatable.  
		/// Precondition the AddColumn2Table method has to be called before.
		/// </summary>
		/// <param name="obj">The snmp_default as NMDB.AttrObject</param>
		/// <param name="dataTable">The datatable</param>
		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			// Values are written by position with a running index, so the sequence must stay in
			// step with AddColumns2Table; for example the tenth value lands in the tenth column,
			// effrespinterval.
			DataRow newRow = dataTable.NewRow();
			int i = 0;	   
			newRow[i++] = (int)obj[1];
			// As in SetNMDBObject, the title text here is HTML-encoded, but it is joined with a
			// plain space that is encoded together with the title.
			newRow[i++] = Utils.GetHTMLIcon((string)obj[P_EFF_ICON]) + Utils.EncodeHtml(" " + (string)obj[1330]);
			newRow[i++] = Utils.EncodeHtml((string)obj[P_EFF_ICON]);
			newRow[i++] = Utils.EncodeHtml((string)obj[P_SNMP_GETCOMMUNITY]);
			newRow[i++] = Utils.EncodeHtml((string)obj[P_SNMP_SETCOMMUNITY]);
			newRow[i++] = Utils.EncodeHtml((string)obj[P_SNMP_TRAPCOMMUNITY]);
			newRow[i++] = Utils.EncodeHtml((string)obj[P_SNMP_MIBVAR_STR]);
			newRow[i++] = Utils.GetHTMLYesNo((bool)obj[P_SNMP_DEFMIBVAR]);
			newRow[i++] = (int)obj[P_EFF_SNMP_INTERVAL];
			newRow[i++] = (int)obj[P_EFF_SNMP_RESPTIME_INTERVAL];
			newRow[i++] = (int)obj[P_EFF_SNMP_TIMEOUT];
			newRow[i++] = (int)obj[P_EFF_SNMP_RETRIES];
			newRow[i++] = Utils.EncodeHtml((string)obj[P_EFF_SNMP_MIBVAR_STR]);
			newRow[i++] = (int)obj[P_SNMP_INTERVAL];
			newRow[i++] = Utils.GetHTMLYesNo((bool)obj[P_SNMP_DEFINTERVAL]);
			newRow[i++] = (int)obj[P_SNMP_RESPTIME_INTERVAL];
			newRow[i++] = Utils.GetHTMLYesNo((bool)obj[P_SNMP_DEFRESPINTERVAL]);
			newRow[i++] = (int)obj[P_SNMP_TIMEOUT];
			newRow[i++] = Utils.GetHTMLYesNo((bool)obj[P_SNMP_DEFTIMEOUT]);
			newRow[i++] = (int)obj[P_SNMP_RETRIES];
			newRow[i++] = Utils.GetHTMLYesNo((bool)obj[P_SNMP_DEFRETRIES]);
			newRow[i++] = Utils.GetHTMLYesNo((int)obj[P_SNMP_EXTREQUEST] != 0);
			newRow[i++] = (int)obj[P_SNMP_REQTIME];
			// The request delay flag is rendered as overall time text rather than yes/no.
			newRow[i++] = Utils.GetHTMLOverallTime((bool)obj[P_SNMP_REQDELAY]);
			newRow[i++] = (int)obj[P_SNMP_REQCOUNT];
			newRow[i++] = Utils.EncodeHtml((string)obj[P_SNMP_VERSION_AS_STRING]);
			dataTable.Rows.Add(newRow);
		}
		/// <summary>
		/// Converts an NMDB.AttrObject specifically for snmp_default data to
		/// a WMDL object.
		/// </summary> 
		/// <param name="obj">The snmp_default.</param>
		/// <returns>An object with all properties which are
		/// necessary to diplay the snmp_default to the frontend.</returns>
		public override object ConvertObject(AttrObject obj)
		{
			// Fills the private fields of a new SbSnmpDefault directly; the title here is the
			// plain text without icon markup, unlike SetNMDBObject and Add2Table.
			SbSnmpDefault snmpdef = new SbSnmpDefault();
			snmpdef._id = (int)obj[1];
			snmpdef._title = (string)obj[1330];
			snmpdef._icon = (string)obj[P_EFF_ICON];
			snmpdef._getcommunity = (string)obj[P_SNMP_GETCOMMUNITY];
			snmpdef._setcommunity = (string)obj[P_SNMP_SETCOMMUNITY];
			snmpdef._trapcommunity = (string)obj[P_SNMP_TRAPCOMMUNITY];
			snmpdef._mibvar = (string)obj[P_SNMP_MIBVAR_STR];
			snmpdef._defmibvar = (bool)obj[P_SNMP_DEFMIBVAR];
			snmpdef._effinterval = (int)obj[P_EFF_SNMP_INTERVAL];
			snmpdef._effrespinterval = (int)obj[P_EFF_SNMP_RESPTIME_INTERVAL];
			snmpdef._efftimeout = (int)obj[P_EFF_SNMP_TIMEOUT];
			snmpdef._effretries = (int)obj[P_EFF_SNMP_RETRIES];
			snmpdef._effmibvar = (string)obj[P_EFF_SNMP_MIBVAR_STR];
			snmpdef._interval = (int)obj[P_SNMP_INTERVAL];
			snmpdef._definterval = (bool)obj[P_SNMP_DEFINTERVAL];
			snmpdef._respinterval = (int)obj[P_SNMP_RESPTIME_INTERVAL];
			snmpdef._defrespinterval = (bool)obj[P_SNMP_DEFRESPINTERVAL];
			snmpdef._timeout = (int)obj[P_SNMP_TIMEOUT];
			snmpdef._deftimeout = (bool)obj[P_SNMP_DEFTIMEOUT];
			snmpdef._retries = (int)obj[P_SNMP_RETRIES];
			snmpdef._defretries = (bool)obj[P_SNMP_DEFRETRIES];
			snmpdef._extrequest = (int)obj[P_SNMP_EXTREQUEST];
			snmpdef._reqtime = (int)obj[P_SNMP_REQTIME];
			snmpdef._reqdelay = (bool)obj[P_SNMP_REQDELAY];
			snmpdef._reqcount = (int)obj[P_SNMP_REQCOUNT];
			snmpdef._version = (string)obj[P_SNMP_VERSION_AS_STRING];
			return snmpdef;
		}

		public override void Fill(AbstractDataObject obj)
		{
			// Filling from a data object is not supported for this type; any call throws.
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion  
	}
}
