/*
 * Holds one userdata record as fields and maps it in two ways. SetNMDBObject copies the attributes
 * of an AttrObject into the fields. AddColumns2Table and Add2Table turn AttrObjects into rows of a
 * DataTable whose column names are the lowercase field names. Both mappings use the same attribute
 * numbers, so an attribute change must be made in SetNMDBObject and Add2Table alike, and a new
 * column must go into both table methods. ConvertObject wraps an AttrObject in a new SbUserdata,
 * and Fill leaves the given data object untouched.
 */
using System;
using System.Data;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Userdata (person) record of the userdata buffer.
	/// </summary>
	internal abstract partial class AbstractSbUserdata : AbstractSb
	{
		/// <summary>
		/// Runs the parameterless AbstractSb constructor; the fields get their initializer
		/// defaults.
		/// </summary>
		public AbstractSbUserdata()
		{
		}

		/// <summary>
		/// Passes the user on to the AbstractSb constructor; the fields start with the same
		/// defaults as with the parameterless constructor.
		/// </summary>
		public AbstractSbUserdata(User user) : base(user)
		{
		}

		/// <summary>
		/// String fields start empty and int fields at 0, so a fresh object whose attribute is
		/// DBNull still shows an empty string or 0 after SetNMDBObject.
		/// </summary>
		protected string _accountbank = "";
		protected string _bank = "";
		protected string _bankno = "";
		/// <summary>
		/// The DateTime fields have no initializer and start at DateTime.MinValue, which remains
		/// when their attribute is DBNull.
		/// </summary>
		protected DateTime _birthday;
		protected string _boss = "";
		protected int _bossref = 0;
		protected DateTime _changed;
		protected int _changedby = 0;
		protected string _citybank = "";
		protected string _cityhome = "";
		/// <summary>
		/// Many string fields come paired with an int field of the same stem ending in ref, such as
		/// companyname and companyref. Both are kept exactly as read, and nothing here keeps one in
		/// step with the other.
		/// </summary>
		protected string _companyname = "";
		protected int _companyref = 0;
		protected string _costcenter = "";
		protected string _costcentername = "";
		protected int _costcenterref = 0;
		protected string _country = "";
		protected string _country2 = "";
		protected DateTime _created;
		protected int _createdby = 0;
		protected string _customerlogin = "";
		protected string _customerno = "";
		/// <summary>
		/// Kept as the int the record holds; no conversion to bool is done here.
		/// </summary>
		protected int _deleted = 0;
		protected string _departmentname = "";
		protected int _departmentref = 0;
		protected string _description = "";
		/// <summary>
		/// Five string and five int fields, read from attributes 19493 to 19497 and 19498 to 19502
		/// and mapped like every other field.
		/// </summary>
		protected string _dummystr1 = "";
		protected string _dummystr2 = "";
		protected string _dummystr3 = "";
		protected string _dummystr4 = "";
		protected string _dummystr5 = "";
		protected int _dummyval1 = 0;
		protected int _dummyval2 = 0;
		protected int _dummyval3 = 0;
		protected int _dummyval4 = 0;
		protected int _dummyval5 = 0;
		protected string _email = "";
		protected DateTime _entry;
		protected string _faculty = "";
		protected string _faxbusiness = "";
		protected string _faxhome = "";
		protected string _firstname = "";
		protected int _focuszoneref = 0;
		protected int _id = 0;
		protected string _internetsession = "";
		protected string _jobdescription = "";
		protected string _jobtitle = "";
		protected int _jobtitle2ref = 0;
		protected int _jobtitleref = 0;
		protected int _languageref = 0;
		protected DateTime _lastlogin;
		protected string _lastname = "";
		protected DateTime _lastused;
		protected int _localizedtitleref = 0;
		protected string _location = "";
		protected string _locationname = "";
		protected string _locationcustomer = "";
		protected int _locationref = 0;
		protected string _mobile2 = "";
		protected string _mobilehome = "";
		/// <summary>
		/// Kept as the string the attribute holds; Add2Table copies the same value into the
		/// password column.
		/// </summary>
		protected string _password = "";
		protected string _phonebusiness = "";
		protected string _phonecustomer = "";
		protected string _phonehome = "";
		protected string _phonemobil = "";
		/// <summary>
		/// Starts null, unlike the other reference fields, and stays null when the attribute is
		/// DBNull.
		/// </summary>
		protected byte[] _picture = null;
		protected int _positionref = 0;
		protected int _representativeref = 0;
		protected string _room = "";
		protected int _roomref = 0;
		protected string _sex = "";
		protected string _streethome = "";
		protected string _team = "";
		protected int _teamref = 0;
		protected string _title = "";
		protected int _titleref = 0;
		protected string _userflags = "";
		protected string _userstate = "";
		protected string _website = "";
		protected string _works = "";
		protected int _worksref = 0;
		protected string _zipcodehome = "";

		/// <summary>
		/// The properties only read and write the fields. Nothing in this class writes a changed
		/// value back to an AttrObject, so a setter changes this object alone.
		/// </summary>
		public string Accountbank
		{
			get { return _accountbank; }
			set { _accountbank = value; }
		}

		public string Bank
		{
			get { return _bank; }
			set { _bank = value; }
		}

		public string Bankno
		{
			get { return _bankno; }
			set { _bankno = value; }
		}

		public DateTime Birthday
		{
			get { return _birthday; }
			set { _birthday = value; }
		}

		public string Boss
		{
			get { return _boss; }
			set { _boss = value; }
		}

		public int Bossref
		{
			get { return _bossref; }
			set { _bossref = value; }
		}

		public DateTime Changed
		{
			get { return _changed; }
			set { _changed = value; }
		}

		public int Changedby
		{
			get { return _changedby; }
			set { _changedby = value; }
		}

		public string Citybank
		{
			get { return _citybank; }
			set { _citybank = value; }
		}

		public string Cityhome
		{
			get { return _cityhome; }
			set { _cityhome = value; }
		}

		public string Companyname
		{
			get { return _companyname; }
			set { _companyname = value; }
		}

		public int Companyref
		{
			get { return _companyref; }
			set { _companyref = value; }
		}

		public string Costcenter
		{
			get { return _costcenter; }
			set { _costcenter = value; }
		}

		/// <summary>
		/// Named CostcenterName, unlike Costcenter, but the table column is still costcentername;
		/// DepartmentName and LocationName follow the same pattern.
		/// </summary>
		public string CostcenterName
		{
			get { return _costcentername; }
			set { _costcentername = value; }
		}

		public int Costcenterref
		{
			get { return _costcenterref; }
			set { _costcenterref = value; }
		}

		public string Country
		{
			get { return _country; }
			set { _country = value; }
		}

		public string Country2
		{
			get { return _country2; }
			set { _country2 = value; }
		}

		public DateTime Created
		{
			get { return _created; }
			set { _created = value; }
		}

		public int Createdby
		{
			get { return _createdby; }
			set { _createdby = value; }
		}

		public string Customerlogin
		{
			get { return _customerlogin; }
			set { _customerlogin = value; }
		}

		public string Customerno
		{
			get { return _customerno; }
			set { _customerno = value; }
		}

		public int Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

		public string DepartmentName
		{
			get { return _departmentname; }
			set { _departmentname = value; }
		}

		public int Departmentref
		{
			get { return _departmentref; }
			set { _departmentref = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public string Dummystr1
		{
			get { return _dummystr1; }
			set { _dummystr1 = value; }
		}

		public string Dummystr2
		{
			get { return _dummystr2; }
			set { _dummystr2 = value; }
		}

		public string Dummystr3
		{
			get { return _dummystr3; }
			set { _dummystr3 = value; }
		}

		public string Dummystr4
		{
			get { return _dummystr4; }
			set { _dummystr4 = value; }
		}

		public string Dummystr5
		{
			get { return _dummystr5; }
			set { _dummystr5 = value; }
		}

		public int Dummyval1
		{
			get { return _dummyval1; }
			set { _dummyval1 = value; }
		}

		public int Dummyval2
		{
			get { return _dummyval2; }
			set { _dummyval2 = value; }
		}

		public int Dummyval3
		{
			get { return _dummyval3; }
			set { _dummyval3 = value; }
		}

		public int Dummyval4
		{
			get { return _dummyval4; }
			set { _dummyval4 = value; }
		}

		public int Dummyval5
		{
			get { return _dummyval5; }
			set { _dummyval5 = value; }
		}

		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}

		public DateTime Entry
		{
			get { return _entry; }
			set { _entry = value; }
		}

		public string Faculty
		{
			get { return _faculty; }
			set { _faculty = value; }
		}

		public string Faxbusiness
		{
			get { return _faxbusiness; }
			set { _faxbusiness = value; }
		}

		public string Faxhome
		{
			get { return _faxhome; }
			set { _faxhome = value; }
		}

		public string Firstname
		{
			get { return _firstname; }
			set { _firstname = value; }
		}

		public int Focuszoneref
		{
			get { return _focuszoneref; }
			set { _focuszoneref = value; }
		}

		/// <summary>
		/// Stays 0 until SetNMDBObject reads a non-DBNull attribute 1; the setter changes only this
		/// object.
		/// </summary>
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Internetsession
		{
			get { return _internetsession; }
			set { _internetsession = value; }
		}

		public string Jobdescription
		{
			get { return _jobdescription; }
			set { _jobdescription = value; }
		}

		public string Jobtitle
		{
			get { return _jobtitle; }
			set { _jobtitle = value; }
		}

		public int Jobtitle2ref
		{
			get { return _jobtitle2ref; }
			set { _jobtitle2ref = value; }
		}

		public int Jobtitleref
		{
			get { return _jobtitleref; }
			set { _jobtitleref = value; }
		}

		public int Languageref
		{
			get { return _languageref; }
			set { _languageref = value; }
		}

		public DateTime Lastlogin
		{
			get { return _lastlogin; }
			set { _lastlogin = value; }
		}

		public string Lastname
		{
			get { return _lastname; }
			set { _lastname = value; }
		}

		public DateTime Lastused
		{
			get { return _lastused; }
			set { _lastused = value; }
		}

		public int Localizedtitleref
		{
			get { return _localizedtitleref; }
			set { _localizedtitleref = value; }
		}

		public string Location
		{
			get { return _location; }
			set { _location = value; }
		}

		public string LocationName
		{
			get { return _locationname; }
			set { _locationname = value; }
		}

		public string Locationcustomer
		{
			get { return _locationcustomer; }
			set { _locationcustomer = value; }
		}

		public int Locationref
		{
			get { return _locationref; }
			set { _locationref = value; }
		}

		public string Mobile2
		{
			get { return _mobile2; }
			set { _mobile2 = value; }
		}

		public string Mobilehome
		{
			get { return _mobilehome; }
			set { _mobilehome = value; }
		}

		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

		public string Phonebusiness
		{
			get { return _phonebusiness; }
			set { _phonebusiness = value; }
		}

		public string Phonecustomer
		{
			get { return _phonecustomer; }
			set { _phonecustomer = value; }
		}

		public string Phonehome
		{
			get { return _phonehome; }
			set { _phonehome = value; }
		}

		public string Phonemobil
		{
			get { return _phonemobil; }
			set { _phonemobil = value; }
		}

		/// <summary>
		/// The getter and setter pass the array reference itself, so changing the array's bytes
		/// changes this record's picture.
		/// </summary>
		public byte[] Picture
		{
			get { return _picture; }
			set { _picture = value; }
		}

		public int Positionref
		{
			get { return _positionref; }
			set { _positionref = value; }
		}

		public int Representativeref
		{
			get { return _representativeref; }
			set { _representativeref = value; }
		}

		public string Room
		{
			get { return _room; }
			set { _room = value; }
		}

		public int Roomref
		{
			get { return _roomref; }
			set { _roomref = value; }
		}

		public string Sex
		{
			get { return _sex; }
			set { _sex = value; }
		}

		public string Streethome
		{
			get { return _streethome; }
			set { _streethome = value; }
		}

		public string Team
		{
			get { return _team; }
			set { _team = value; }
		}

		public int Teamref
		{
			get { return _teamref; }
			set { _teamref = value; }
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public int Titleref
		{
			get { return _titleref; }
			set { _titleref = value; }
		}

		public string Userflags
		{
			get { return _userflags; }
			set { _userflags = value; }
		}

		public string Userstate
		{
			get { return _userstate; }
			set { _userstate = value; }
		}

		public string Website
		{
			get { return _website; }
			set { _website = value; }
		}

		public string Works
		{
			get { return _works; }
			set { _works = value; }
		}

		public int Worksref
		{
			get { return _worksref; }
			set { _worksref = value; }
		}

		public string Zipcodehome
		{
			get { return _zipcodehome; }
			set { _zipcodehome = value; }
		}

		/// <summary>
		/// Copies every attribute that is not DBNull into its field. A DBNull attribute leaves the
		/// field as it was, so on an object already filled once, the earlier value stays. A null
		/// value passes the DBNull check: Convert then gives an empty string, 0 or
		/// DateTime.MinValue, and the picture cast gives null.
		/// </summary>
		public override void SetNMDBObject(AttrObject obj)
		{
			// Strings go through Convert.ToString, so a non-string value such as the int 42
			// becomes "42".
			if (obj[19473] != DBNull.Value) _accountbank = Convert.ToString(obj[19473]);
			if (obj[19474] != DBNull.Value) _bank = Convert.ToString(obj[19474]);
			if (obj[19475] != DBNull.Value) _bankno = Convert.ToString(obj[19475]);
			// Convert.ToDateTime takes a DateTime as is and parses a string. A string that is not
			// a date throws FormatException, and the fields after this line keep their old values.
			if (obj[19476] != DBNull.Value) _birthday = Convert.ToDateTime(obj[19476]);
			if (obj[19477] != DBNull.Value) _boss = Convert.ToString(obj[19477]);
			// Convert.ToInt32 rounds a double to the nearest even number, so 12.5 gives 12 and
			// 13.5 gives 14. It throws FormatException for non-numeric text and OverflowException
			// beyond the int range.
			if (obj[19478] != DBNull.Value) _bossref = Convert.ToInt32(obj[19478]);
			if (obj[19479] != DBNull.Value) _changed = Convert.ToDateTime(obj[19479]);
			if (obj[19480] != DBNull.Value) _changedby = Convert.ToInt32(obj[19480]);
			if (obj[19481] != DBNull.Value) _citybank = Convert.ToString(obj[19481]);
			if (obj[19482] != DBNull.Value) _cityhome = Convert.ToString(obj[19482]);
			if (obj[19483] != DBNull.Value) _companyname = Convert.ToString(obj[19483]);
			// Companyref reads attribute 9484, while the string fields around it use numbers from
			// 19473 upward. Add2Table uses the same 9484, and the two must stay alike.
			if (obj[9484] != DBNull.Value) _companyref = Convert.ToInt32(obj[9484]);
			if (obj[19484] != DBNull.Value) _costcenter = Convert.ToString(obj[19484]);
			if (obj[19485] != DBNull.Value) _costcentername = Convert.ToString(obj[19485]);
			if (obj[19486] != DBNull.Value) _costcenterref = Convert.ToInt32(obj[19486]);
			if (obj[19487] != DBNull.Value) _country = Convert.ToString(obj[19487]);
			if (obj[19488] != DBNull.Value) _country2 = Convert.ToString(obj[19488]);
			if (obj[19489] != DBNull.Value) _created = Convert.ToDateTime(obj[19489]);
			if (obj[19490] != DBNull.Value) _createdby = Convert.ToInt32(obj[19490]);
			// 9492 is another of the four-digit attribute numbers among the five-digit ones.
			// Add2Table reads the same number, so a renumbering must change both methods.
			if (obj[9492] != DBNull.Value) _customerlogin = Convert.ToString(obj[9492]);
			if (obj[19491] != DBNull.Value) _customerno = Convert.ToString(obj[19491]);
			if (obj[9494] != DBNull.Value) _deleted = Convert.ToInt32(obj[9494]);
			if (obj[19492] != DBNull.Value) _departmentname = Convert.ToString(obj[19492]);
			if (obj[9496] != DBNull.Value) _departmentref = Convert.ToInt32(obj[9496]);
			// Description comes from attribute 17, not from the DESCRIPTION constant 1041 declared
			// in AbstractSb.
			if (obj[17] != DBNull.Value) _description = Convert.ToString(obj[17]);
			if (obj[19493] != DBNull.Value) _dummystr1 = Convert.ToString(obj[19493]);
			if (obj[19494] != DBNull.Value) _dummystr2 = Convert.ToString(obj[19494]);
			if (obj[19495] != DBNull.Value) _dummystr3 = Convert.ToString(obj[19495]);
			if (obj[19496] != DBNull.Value) _dummystr4 = Convert.ToString(obj[19496]);
			if (obj[19497] != DBNull.Value) _dummystr5 = Convert.ToString(obj[19497]);
			if (obj[19498] != DBNull.Value) _dummyval1 = Convert.ToInt32(obj[19498]);
			if (obj[19499] != DBNull.Value) _dummyval2 = Convert.ToInt32(obj[19499]);
			if (obj[19500] != DBNull.Value) _dummyval3 = Convert.ToInt32(obj[19500]);
			if (obj[19501] != DBNull.Value) _dummyval4 = Convert.ToInt32(obj[19501]);
			if (obj[19502] != DBNull.Value) _dummyval5 = Convert.ToInt32(obj[19502]);
			if (obj[9507] != DBNull.Value) _email = Convert.ToString(obj[9507]);
			if (obj[19503] != DBNull.Value) _entry = Convert.ToDateTime(obj[19503]);
			if (obj[19504] != DBNull.Value) _faculty = Convert.ToString(obj[19504]);
			if (obj[19505] != DBNull.Value) _faxbusiness = Convert.ToString(obj[19505]);
			if (obj[19506] != DBNull.Value) _faxhome = Convert.ToString(obj[19506]);
			if (obj[9512] != DBNull.Value) _firstname = Convert.ToString(obj[9512]);
			if (obj[19507] != DBNull.Value) _focuszoneref = Convert.ToInt32(obj[19507]);
			// The id comes from attribute 1, the number AbstractSb names ID.
			if (obj[1] != DBNull.Value) _id = Convert.ToInt32(obj[1]);
			if (obj[19508] != DBNull.Value) _internetsession = Convert.ToString(obj[19508]);
			if (obj[19509] != DBNull.Value) _jobdescription = Convert.ToString(obj[19509]);
			if (obj[19510] != DBNull.Value) _jobtitle = Convert.ToString(obj[19510]);
			if (obj[19511] != DBNull.Value) _jobtitle2ref = Convert.ToInt32(obj[19511]);
			if (obj[19512] != DBNull.Value) _jobtitleref = Convert.ToInt32(obj[19512]);
			if (obj[9519] != DBNull.Value) _languageref = Convert.ToInt32(obj[9519]);
			if (obj[19513] != DBNull.Value) _lastlogin = Convert.ToDateTime(obj[19513]);
			if (obj[9521] != DBNull.Value) _lastname = Convert.ToString(obj[9521]);
			if (obj[19514] != DBNull.Value) _lastused = Convert.ToDateTime(obj[19514]);
			if (obj[19515] != DBNull.Value) _localizedtitleref = Convert.ToInt32(obj[19515]);
			if (obj[19516] != DBNull.Value) _location = Convert.ToString(obj[19516]);
			if (obj[19517] != DBNull.Value) _locationname = Convert.ToString(obj[19517]);
			if (obj[19518] != DBNull.Value) _locationcustomer = Convert.ToString(obj[19518]);
			if (obj[9527] != DBNull.Value) _locationref = Convert.ToInt32(obj[9527]);
			if (obj[19519] != DBNull.Value) _mobile2 = Convert.ToString(obj[19519]);
			if (obj[19520] != DBNull.Value) _mobilehome = Convert.ToString(obj[19520]);
			if (obj[19521] != DBNull.Value) _password = Convert.ToString(obj[19521]);
			if (obj[19522] != DBNull.Value) _phonebusiness = Convert.ToString(obj[19522]);
			if (obj[19523] != DBNull.Value) _phonecustomer = Convert.ToString(obj[19523]);
			if (obj[19524] != DBNull.Value) _phonehome = Convert.ToString(obj[19524]);
			if (obj[19525] != DBNull.Value) _phonemobil = Convert.ToString(obj[19525]);
			// The picture is cast straight to byte[] rather than converted, so an attribute
			// holding any other type throws InvalidCastException.
			if (obj[19526] != DBNull.Value) _picture = (byte[])obj[19526];
			if (obj[19527] != DBNull.Value) _positionref = Convert.ToInt32(obj[19527]);
			if (obj[19528] != DBNull.Value) _representativeref = Convert.ToInt32(obj[19528]);
			if (obj[19529] != DBNull.Value) _room = Convert.ToString(obj[19529]);
			if (obj[19530] != DBNull.Value) _roomref = Convert.ToInt32(obj[19530]);
			if (obj[19531] != DBNull.Value) _sex = Convert.ToString(obj[19531]);
			if (obj[19532] != DBNull.Value) _streethome = Convert.ToString(obj[19532]);
			if (obj[19533] != DBNull.Value) _team = Convert.ToString(obj[19533]);
			if (obj[19534] != DBNull.Value) _teamref = Convert.ToInt32(obj[19534]);
			if (obj[19535] != DBNull.Value) _title = Convert.ToString(obj[19535]);
			if (obj[19536] != DBNull.Value) _titleref = Convert.ToInt32(obj[19536]);
			if (obj[19537] != DBNull.Value) _userflags = Convert.ToString(obj[19537]);
			if (obj[9547] != DBNull.Value) _userstate = Convert.ToString(obj[9547]);
			if (obj[19538] != DBNull.Value) _website = Convert.ToString(obj[19538]);
			if (obj[19539] != DBNull.Value) _works = Convert.ToString(obj[19539]);
			if (obj[19540] != DBNull.Value) _worksref = Convert.ToInt32(obj[19540]);
			if (obj[19541] != DBNull.Value) _zipcodehome = Convert.ToString(obj[19541]);
		}

		/// <summary>
		/// Adds one column per field, named as the field in lowercase and typed like it, in
		/// alphabetical order, so id falls between focuszoneref and internetsession rather than
		/// first. This must run once on a table before Add2Table, whose row indexers need these
		/// names. A second call on the same table throws DuplicateNameException.
		/// </summary>
		public override void AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("accountbank", typeof(string));
			dataTable.Columns.Add("bank", typeof(string));
			dataTable.Columns.Add("bankno", typeof(string));
			// The date columns are typed DateTime, so Add2Table's raw values are converted by the
			// DataRow when they are assigned.
			dataTable.Columns.Add("birthday", typeof(DateTime));
			dataTable.Columns.Add("boss", typeof(string));
			dataTable.Columns.Add("bossref", typeof(int));
			dataTable.Columns.Add("changed", typeof(DateTime));
			dataTable.Columns.Add("changedby", typeof(int));
			dataTable.Columns.Add("citybank", typeof(string));
			dataTable.Columns.Add("cityhome", typeof(string));
			dataTable.Columns.Add("companyname", typeof(string));
			dataTable.Columns.Add("companyref", typeof(int));
			dataTable.Columns.Add("costcenter", typeof(string));
			dataTable.Columns.Add("costcentername", typeof(string));
			dataTable.Columns.Add("costcenterref", typeof(int));
			dataTable.Columns.Add("country", typeof(string));
			dataTable.Columns.Add("country2", typeof(string));
			dataTable.Columns.Add("created", typeof(DateTime));
			dataTable.Columns.Add("createdby", typeof(int));
			dataTable.Columns.Add("customerlogin", typeof(string));
			dataTable.Columns.Add("customerno", typeof(string));
			dataTable.Columns.Add("deleted", typeof(int));
			dataTable.Columns.Add("departmentname", typeof(string));
			dataTable.Columns.Add("departmentref", typeof(int));
			dataTable.Columns.Add("description", typeof(string));
			dataTable.Columns.Add("dummystr1", typeof(string));
			dataTable.Columns.Add("dummystr2", typeof(string));
			dataTable.Columns.Add("dummystr3", typeof(string));
			dataTable.Columns.Add("dummystr4", typeof(string));
			dataTable.Columns.Add("dummystr5", typeof(string));
			dataTable.Columns.Add("dummyval1", typeof(int));
			dataTable.Columns.Add("dummyval2", typeof(int));
			dataTable.Columns.Add("dummyval3", typeof(int));
			dataTable.Columns.Add("dummyval4", typeof(int));
			dataTable.Columns.Add("dummyval5", typeof(int));
			dataTable.Columns.Add("email", typeof(string));
			dataTable.Columns.Add("entry", typeof(DateTime));
			dataTable.Columns.Add("faculty", typeof(string));
			dataTable.Columns.Add("faxbusiness", typeof(string));
			dataTable.Columns.Add("faxhome", typeof(string));
			dataTable.Columns.Add("firstname", typeof(string));
			dataTable.Columns.Add("focuszoneref", typeof(int));
			dataTable.Columns.Add("id", typeof(int));
			dataTable.Columns.Add("internetsession", typeof(string));
			dataTable.Columns.Add("jobdescription", typeof(string));
			dataTable.Columns.Add("jobtitle", typeof(string));
			dataTable.Columns.Add("jobtitle2ref", typeof(int));
			dataTable.Columns.Add("jobtitleref", typeof(int));
			dataTable.Columns.Add("languageref", typeof(int));
			dataTable.Columns.Add("lastlogin", typeof(DateTime));
			dataTable.Columns.Add("lastname", typeof(string));
			dataTable.Columns.Add("lastused", typeof(DateTime));
			dataTable.Columns.Add("localizedtitleref", typeof(int));
			dataTable.Columns.Add("location", typeof(string));
			dataTable.Columns.Add("locationname", typeof(string));
			dataTable.Columns.Add("locationcustomer", typeof(string));
			dataTable.Columns.Add("locationref", typeof(int));
			dataTable.Columns.Add("mobile2", typeof(string));
			dataTable.Columns.Add("mobilehome", typeof(string));
			dataTable.Columns.Add("password", typeof(string));
			dataTable.Columns.Add("phonebusiness", typeof(string));
			dataTable.Columns.Add("phonecustomer", typeof(string));
			dataTable.Columns.Add("phonehome", typeof(string));
			dataTable.Columns.Add("phonemobil", typeof(string));
			// The picture column holds the byte array itself, not a converted form.
			dataTable.Columns.Add("picture", typeof(byte[]));
			dataTable.Columns.Add("positionref", typeof(int));
			dataTable.Columns.Add("representativeref", typeof(int));
			dataTable.Columns.Add("room", typeof(string));
			dataTable.Columns.Add("roomref", typeof(int));
			dataTable.Columns.Add("sex", typeof(string));
			dataTable.Columns.Add("streethome", typeof(string));
			dataTable.Columns.Add("team", typeof(string));
			dataTable.Columns.Add("teamref", typeof(int));
			dataTable.Columns.Add("title", typeof(string));
			dataTable.Columns.Add("titleref", typeof(int));
			dataTable.Columns.Add("userflags", typeof(string));
			dataTable.Columns.Add("userstate", typeof(string));
			dataTable.Columns.Add("website", typeof(string));
			dataTable.Columns.Add("works", typeof(string));
			dataTable.Columns.Add("worksref", typeof(int));
			dataTable.Columns.Add("zipcodehome", typeof(string));
		}

		/// <summary>
		/// Builds one row straight from the raw attribute values, bypassing the fields, and appends
		/// it to the table. A cell whose attribute is DBNull is left unset and so holds DBNull in
		/// the added row.
		/// </summary>
		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
			// NewRow gives a row with this table's columns; the row is not part of the table until
			// Rows.Add.
			DataRow row = dataTable.NewRow();
			// Values are assigned as they come from the AttrObject. The DataRow converts each one
			// to its column type and throws ArgumentException when it cannot.
			if (obj[19473] != DBNull.Value) row["accountbank"] = obj[19473];
			if (obj[19474] != DBNull.Value) row["bank"] = obj[19474];
			if (obj[19475] != DBNull.Value) row["bankno"] = obj[19475];
			if (obj[19476] != DBNull.Value) row["birthday"] = obj[19476];
			if (obj[19477] != DBNull.Value) row["boss"] = obj[19477];
			if (obj[19478] != DBNull.Value) row["bossref"] = obj[19478];
			if (obj[19479] != DBNull.Value) row["changed"] = obj[19479];
			if (obj[19480] != DBNull.Value) row["changedby"] = obj[19480];
			if (obj[19481] != DBNull.Value) row["citybank"] = obj[19481];
			if (obj[19482] != DBNull.Value) row["cityhome"] = obj[19482];
			if (obj[19483] != DBNull.Value) row["companyname"] = obj[19483];
			if (obj[9484] != DBNull.Value) row["companyref"] = obj[9484];
			if (obj[19484] != DBNull.Value) row["costcenter"] = obj[19484];
			if (obj[19485] != DBNull.Value) row["costcentername"] = obj[19485];
			if (obj[19486] != DBNull.Value) row["costcenterref"] = obj[19486];
			if (obj[19487] != DBNull.Value) row["country"] = obj[19487];
			if (obj[19488] != DBNull.Value) row["country2"] = obj[19488];
			if (obj[19489] != DBNull.Value) row["created"] = obj[19489];
			if (obj[19490] != DBNull.Value) row["createdby"] = obj[19490];
			if (obj[9492] != DBNull.Value) row["customerlogin"] = obj[9492];
			if (obj[19491] != DBNull.Value) row["customerno"] = obj[19491];
			if (obj[9494] != DBNull.Value) row["deleted"] = obj[9494];
			if (obj[19492] != DBNull.Value) row["departmentname"] = obj[19492];
			if (obj[9496] != DBNull.Value) row["departmentref"] = obj[9496];
			if (obj[17] != DBNull.Value) row["description"] = obj[17];
			if (obj[19493] != DBNull.Value) row["dummystr1"] = obj[19493];
			if (obj[19494] != DBNull.Value) row["dummystr2"] = obj[19494];
			if (obj[19495] != DBNull.Value) row["dummystr3"] = obj[19495];
			if (obj[19496] != DBNull.Value) row["dummystr4"] = obj[19496];
			if (obj[19497] != DBNull.Value) row["dummystr5"] = obj[19497];
			if (obj[19498] != DBNull.Value) row["dummyval1"] = obj[19498];
			if (obj[19499] != DBNull.Value) row["dummyval2"] = obj[19499];
			if (obj[19500] != DBNull.Value) row["dummyval3"] = obj[19500];
			if (obj[19501] != DBNull.Value) row["dummyval4"] = obj[19501];
			if (obj[19502] != DBNull.Value) row["dummyval5"] = obj[19502];
			if (obj[9507] != DBNull.Value) row["email"] = obj[9507];
			if (obj[19503] != DBNull.Value) row["entry"] = obj[19503];
			if (obj[19504] != DBNull.Value) row["faculty"] = obj[19504];
			if (obj[19505] != DBNull.Value) row["faxbusiness"] = obj[19505];
			if (obj[19506] != DBNull.Value) row["faxhome"] = obj[19506];
			if (obj[9512] != DBNull.Value) row["firstname"] = obj[9512];
			if (obj[19507] != DBNull.Value) row["focuszoneref"] = obj[19507];
			// The id cell comes from attribute 1, as in SetNMDBObject.
			if (obj[1] != DBNull.Value) row["id"] = obj[1];
			if (obj[19508] != DBNull.Value) row["internetsession"] = obj[19508];
			if (obj[19509] != DBNull.Value) row["jobdescription"] = obj[19509];
			if (obj[19510] != DBNull.Value) row["jobtitle"] = obj[19510];
			if (obj[19511] != DBNull.Value) row["jobtitle2ref"] = obj[19511];
			if (obj[19512] != DBNull.Value) row["jobtitleref"] = obj[19512];
			if (obj[9519] != DBNull.Value) row["languageref"] = obj[9519];
			if (obj[19513] != DBNull.Value) row["lastlogin"] = obj[19513];
			if (obj[9521] != DBNull.Value) row["lastname"] = obj[9521];
			if (obj[19514] != DBNull.Value) row["lastused"] = obj[19514];
			if (obj[19515] != DBNull.Value) row["localizedtitleref"] = obj[19515];
			if (obj[19516] != DBNull.Value) row["location"] = obj[19516];
			if (obj[19517] != DBNull.Value) row["locationname"] = obj[19517];
			if (obj[19518] != DBNull.Value) row["locationcustomer"] = obj[19518];
			if (obj[9527] != DBNull.Value) row["locationref"] = obj[9527];
			if (obj[19519] != DBNull.Value) row["mobile2"] = obj[19519];
			if (obj[19520] != DBNull.Value) row["mobilehome"] = obj[19520];
			if (obj[19521] != DBNull.Value) row["password"] = obj[19521];
			if (obj[19522] != DBNull.Value) row["phonebusiness"] = obj[19522];
			if (obj[19523] != DBNull.Value) row["phonecustomer"] = obj[19523];
			if (obj[19524] != DBNull.Value) row["phonehome"] = obj[19524];
			if (obj[19525] != DBNull.Value) row["phonemobil"] = obj[19525];
			// The picture cell takes the attribute object unchanged, so a value that is not a byte
			// array fails the column's type check.
			if (obj[19526] != DBNull.Value) row["picture"] = obj[19526];
			if (obj[19527] != DBNull.Value) row["positionref"] = obj[19527];
			if (obj[19528] != DBNull.Value) row["representativeref"] = obj[19528];
			if (obj[19529] != DBNull.Value) row["room"] = obj[19529];
			if (obj[19530] != DBNull.Value) row["roomref"] = obj[19530];
			if (obj[19531] != DBNull.Value) row["sex"] = obj[19531];
			if (obj[19532] != DBNull.Value) row["streethome"] = obj[19532];
			if (obj[19533] != DBNull.Value) row["team"] = obj[19533];
			if (obj[19534] != DBNull.Value) row["teamref"] = obj[19534];
			if (obj[19535] != DBNull.Value) row["title"] = obj[19535];
			if (obj[19536] != DBNull.Value) row["titleref"] = obj[19536];
			if (obj[19537] != DBNull.Value) row["userflags"] = obj[19537];
			if (obj[9547] != DBNull.Value) row["userstate"] = obj[9547];
			if (obj[19538] != DBNull.Value) row["website"] = obj[19538];
			if (obj[19539] != DBNull.Value) row["works"] = obj[19539];
			if (obj[19540] != DBNull.Value) row["worksref"] = obj[19540];
			if (obj[19541] != DBNull.Value) row["zipcodehome"] = obj[19541];
			// The row joins the table only after every cell is set, so a failing assignment above
			// leaves no partial row in the table.
			dataTable.Rows.Add(row);
		}

		/// <summary>
		/// Wraps the AttrObject in a new SbUserdata, filled through SetNMDBObject, and returns it
		/// as object.
		/// </summary>
		public override object ConvertObject(AttrObject obj)
		{
			SbUserdata ret = new SbUserdata();
			ret.SetNMDBObject(obj);
			return ret;
		}

		/// <summary>
		/// Does nothing: the data object passed in is left exactly as it came, with no userdata
		/// fields copied into it.
		/// </summary>
		public override void Fill(AbstractDataObject obj)
		{
		}
	}

}
