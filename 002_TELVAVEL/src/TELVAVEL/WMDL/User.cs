/*
 * Holds one user or supporter record as a bag of properties, and most setters raise a matching
 * internal change flag so other code in the assembly can tell which fields were assigned after
 * construction. Whether the record is a supporter or a plain user depends only on Userref being
 * nonzero, and GetLogin and IsMemberOfGroup branch on that. Privileges, products, groups and
 * parameters are kept in lists that are searched by name ignoring case, and a match whose id is 0
 * counts as no match. RefreshParameters reloads parameters through SbUserdataFactory keyed by Id2,
 * and one parameter helps pick the culture returned by getCultureInfo.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using TELVAVEL.WMDL.ERM;
using ATTRIBUTEMAP = NMDB.AttrMap;

namespace TELVAVEL.WMDL {
	/// <summary>
	/// Users and supporters
	/// </summary>
	public class User : AbstractDataObject
	{
		/// <summary>
		/// _id, _id2 and _id3 have setters that raise no change flag; _id2 is the key
		/// RefreshParameters passes to SbUserdataFactory.
		/// </summary>
		private int _id = 0;
		private int _id2 = 0;
		private int _id3 = 0;
		private int _deleted = 0;
		private string _login = "";
		private string _description = "";
		private int _type = 0;
		private string _userflags = "";
		private string _password = "";
		private string _ntdomain = "";
		private string _ntdomainuserid = "";
		private int _hdsecurity = 0;
		/// <summary>
		/// Starts at 255, not 0, so a new object whose Userlevel was never set reports 255.
		/// </summary>
		private int _userlevel = 255;
		private int _protocoltype = 0;
		private int _profileref = 2; // default report output profile for all	

		/// <summary>
		/// These three lists start empty, and their setters replace them outright without raising
		/// any change flag; the Find helpers further down search them by name.
		/// </summary>
		private List<IdNameIntValueItem> _privilegelist = new List<IdNameIntValueItem>();
		private List<IdNameItem> _grouplist = new List<IdNameItem>();
		private List<IdNameItem> _productlist = new List<IdNameItem>();

		private int _userdataref = 0;
		private string _description2 = "";
		private string _password2 = "";
		/// <summary>
		/// This DateTime field and the other DateTime fields stay at default(DateTime), which is
		/// DateTime.MinValue, until assigned.
		/// </summary>
		private System.DateTime _created;
		private string _email = "";
		/// <summary>
		/// _userref decides the kind of record: any nonzero value makes IsSupporter true and IsUser
		/// false, and GetLogin and IsMemberOfGroup branch on it.
		/// </summary>
		private int _userref = 0;
		private int _companyref = 0;		
		private string _department = "";
		private string _title = "";
		private string _faxhome = "";
		private string _phonemobil = "";
		private string _jobtitle = "";
		private string _phonehome = "";
		private string _firstname = "";
		private string _lastname = "";
		private string _phonebusiness = "";
		private string _faxbusiness = "";
		private string _website = "";
		private System.DateTime _lastlogin;
		private System.DateTime _lastused;
		private string _userstate = "0";
		/// <summary>
		/// Starts at 1, which getCultureInfo maps to en-US or en-GB depending on the
		/// sys_date_format parameter.
		/// </summary>
		private int _languageref = 1;
		private string _userflags2 = "";
		private string _internetsession = "";
		private System.DateTime _changed;
		private int _changedby = 0;
		private int _createdby = 0;
		private string _location = "";
		private string _country = "";
		private int _locationref = 0;
		/// <summary>
		/// Starts as an empty array rather than null, so reading Picture on a new object gives a
		/// zero-length array.
		/// </summary>
		private Byte[] _picture = new byte[0];
		private string _customerno = "";
		private string _customerlogin = "";
		private string _jobdescription = "";
		private string _works = "";
		private string _faculty = "";
		private string _room = "";
		private string _team = "";
		private string _costcenter = "";
		private string _boss = "";
		private string _mobile2 = "";
		private string _sex = "";
		private int _positionref = 0;
		private int _costcenterref = 0;
		private int _focuszoneref = 0;
		private int _representativeref = 0;
		private string _streethome = "";
		private string _zipcodehome = "";
		private string _cityhome = "";
		private string _bank = "";
		private string _citybank = "";
		private string _accountbank = "";
		private string _bankno = "";
		private string _locationcustomer = "";
		private string _phonecustomer = "";
		private int _departmentref = 0;
		private int _teamref = 0;
		private int _bossref = 0;
		private System.DateTime _birthday;
		private System.DateTime _entry;
		private string _mobilehome = "";
		private int _titleref = 0;
		private int _worksref = 0;
		private int _roomref = 0;
		private int _jobtitleref = 0;
		private int _localizedtitleref = 0;
		private int _jobtitle2ref = 0;
		private string _dummystr1 = "";
		private int _dummyval1 = 0;
		private string _dummystr2 = "";
		private int _dummyval2 = 0;
		private string _dummystr3 = "";
		private int _dummyval3 = 0;
		private string _dummystr4 = "";
		private int _dummyval4 = 0;
		private string _dummystr5 = "";
		private int _dummyval5 = 0;
		private string _country2 = "";

		private string _companyname = "";
		/// <summary>
		/// GetParameter reads names and values from this list; RefreshParameters clears it and then
		/// puts a freshly loaded list in its place.
		/// </summary>
		private List<IdNameStrValueItem> _parameterlist = new List<IdNameStrValueItem>();

		/// <summary>
		/// IsMemberOfGroup searches this list for every kind of record, while it reads _grouplist
		/// only for supporters.
		/// </summary>
		private List<IdNameItem> _contactgrouplist = new List<IdNameItem>();

		private int _locationid = 0;
		private string _locationname = "";
		private int _departmentid = 0;
		private string _departmentname = "";
		private int _costcenterid = 0;
		private string _costcentername = "";

		/// <summary>
		/// Setting Uid raises IsUid rather than a flag named in the Is...Changed pattern.
		/// </summary>
		private string _uid = "";

		// changingflags...
		internal bool IsDeletedChanged = false;
		/// <summary>
		/// Each flag is raised by its property setter on every call, even when the new value equals
		/// the old one; nothing in this class clears the flags, so they record any assignment made
		/// since construction.
		/// </summary>
		internal bool IsLoginChanged = false;
		internal bool IsDescriptionChanged = false;
		internal bool IsTypeChanged = false;
		internal bool IsUserFlagsChanged = false;
		internal bool IsPasswordChanged = false;
		internal bool IsNtDomainChanged = false;
		internal bool IsNtDomainUserIdChanged = false;
		internal bool IsHdSecurityChanged = false;
		internal bool IsUserLevelChanged = false;
		internal bool IsProtocolTypeChanged = false;
		internal bool IsProfileRefChanged = false;
		internal bool IsDescription2Changed = false;
		internal bool IsCreatedChanged = false;
		internal bool IsPassword2Changed = false;
		internal bool IsEmailChanged = false;
		internal bool IsUserRefChanged = false;
		internal bool IsCompanyRefChanged = false;
		internal bool IsCompanyNameChanged = false;
		internal bool IsTitleChanged = false;
		internal bool IsFaxHomeChanged = false;
		internal bool IsPhoneMobileChanged = false;
		internal bool IsJobTitleChanged = false;
		internal bool IsPhoneHomeChanged = false;
		internal bool IsFirstNameChanged = false;
		internal bool IsLastNameChanged = false;
		internal bool IsPhoneBusinessChanged = false;
		internal bool IsFaxBusinessChanged = false;
		internal bool IsWebsiteChanged = false;
		internal bool IsLastLoginChanged = false;
		internal bool IsLastusedChanged = false;
		internal bool IsUserStateChanged = false;
		internal bool IsLanguageRefChanged = false;
		internal bool IsUserFlags2Changed = false;
		internal bool IsInternetSessionChanged = false;
		internal bool IsChangedChanged = false;
		internal bool IsChangedbyChanged = false;
		internal bool IsCreatedbyChanged = false;
		internal bool IsLocationChanged = false;
		internal bool IsUserdataRefChanged = false;
		internal bool IsCountryChanged = false;
		internal bool IsLocationRefChanged = false;
		internal bool IsPictureChanged = false;
		internal bool IsCustomerNoChanged = false;
		internal bool IsCustomerLoginChanged = false;
		internal bool IsJobDescriptionChanged = false;
		internal bool IsWorksChanged = false;
		internal bool IsFacultyChanged = false;
		internal bool IsRoomChanged = false;
		internal bool IsTeamChanged = false;
		internal bool IsCostcenterChanged = false;
		internal bool IsBossChanged = false;
		internal bool IsMobile2Changed = false;
		internal bool IsSexChanged = false;
		internal bool IsPositionRefChanged = false;
		internal bool IsCostcenterRefChanged = false;
		internal bool IsFocuszoneRefChanged = false;
		internal bool IsRepresentativeRefChanged = false;
		internal bool IsStreetHomeChanged = false;
		internal bool IsZipcodeHomeChanged = false;
		internal bool IsCityHomeChanged = false;
		internal bool IsBankChanged = false;
		internal bool IsCityBankChanged = false;
		internal bool IsAccountBankChanged = false;
		internal bool IsBankNoChanged = false;
		internal bool IsLocationCustomerChanged = false;
		internal bool IsPhoneCustomerChanged = false;
		internal bool IsDepartmentRefChanged = false;
		internal bool IsTeamRefChanged = false;
		internal bool IsBossRefChanged = false;
		internal bool IsBirthdayChanged = false;
		internal bool IsEntryChanged = false;
		internal bool IsMobileHomeChanged = false;
		internal bool IsTitleRefChanged = false;
		internal bool IsWorksRefChanged = false;
		internal bool IsRoomRefChanged = false;
		internal bool IsJobTitleRefChanged = false;
		internal bool IsLocalizedTitleRefChanged = false;
		internal bool IsJobTitle2RefChanged = false;
		internal bool IsDummyStr1Changed = false;
		internal bool IsDummyVal1Changed = false;
		internal bool IsDummyStr2Changed = false;
		internal bool IsDummyVal2Changed = false;
		internal bool IsDummyStr3Changed = false;
		internal bool IsDummyVal3Changed = false;
		internal bool IsDummyStr4Changed = false;
		internal bool IsDummyVal4Changed = false;
		internal bool IsDummyStr5Changed = false;
		internal bool IsDummyVal5Changed = false;
		internal bool IsCountry2Changed = false;
		internal bool IsCostcenterNameChanged = false;
		internal bool IsDepartmentNameChanged = false;
		internal bool IsLocationNameChanged = false;
		/// <summary>
		/// Raised by the Department string setter; Departmentref and DepartmentName each have their
		/// own flag.
		/// </summary>
		internal bool IsDepartmentChanged = false;
		internal bool IsUid = false;

		/// <summary>
		/// Constructor...
		/// </summary>
		public User()
			: base()
		{
		}

		/// <summary>
		/// Id has a plain setter with no change flag, unlike most of the properties that follow.
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}

		public int Id2
		{
			get{ return _id2; }
			set{ _id2 = value; }
		}

		public int Id3
		{
			get{ return _id3; }
			set{ _id3 = value; }
		}

		/// <summary>
		/// Deleted is stored as an int, and IsDeleted treats any nonzero value as deleted.
		/// </summary>
		public int Deleted
		{
			get{ return _deleted; }
			set
			{
				_deleted = value;
				IsDeletedChanged = true;
			}
		}

		public string Uid
		{
			get { return _uid; }
			set
			{
				_uid = value;
				IsUid = true;
			}
		}

		/// <summary>
		/// Returns true, if the supporter or user has been marked as deleted
		/// </summary>
		/// <returns>true if deleted</returns>
		public bool IsDeleted()
		{
			// Any nonzero value counts, so 1 and -1 both return true.
			return _deleted != 0;
		}

		/// <summary>
		/// A complementer to IsUser
		/// </summary>
		/// <returns>true is it's a supporter</returns>
		public bool IsSupporter()
		{
			// Supporter status rests only on Userref: for example, Userref 7 returns true here and
			// false from IsUser.
			return _userref != 0;
		}

		/// <summary>
		/// A complementer to IsSupporter
		/// </summary>
		/// <returns>true is it's a user</returns>
		public bool IsUser()
		{
			return _userref==0;
		}
		/// <summary>
		/// Backs _login, which GetLogin returns when Userref is nonzero; UserLogin holds the login
		/// that is used otherwise.
		/// </summary>
		public string SupporterLogin
		{
			get{ return _login; }
			set
			{
				_login = value;
				IsLoginChanged = true;
			}
		}
		public string SupporterDescription
		{
			get{ return _description; }
			set
			{
				_description = value;
				IsDescriptionChanged = true;
			}
		}

		public int Type
		{
			get{ return _type; }
			set
			{
				_type = value;
				IsTypeChanged = true;
			}
		}
		public string SupporterUserflags
		{
			get{ return _userflags; }
			set
			{
				_userflags = value;
				IsUserFlagsChanged = true;
			}
		}
		/// <summary>
		/// IsSupporterPassword compares against this value, while IsUserPassword compares against
		/// UserPassword.
		/// </summary>
		public string SupporterPassword
		{
			get{ return _password; }
			set
			{
				_password = value;
				IsPasswordChanged = true;
			}
		}
		public string Ntdomain
		{
			get{ return _ntdomain; }
			set
			{
				_ntdomain = value;
				IsNtDomainChanged = true;
			}
		}
		public string Ntdomainuserid
		{
			get{ return _ntdomainuserid; }
			set
			{
				_ntdomainuserid = value;
				IsNtDomainUserIdChanged = true;
			}
		}
		public int Hdsecurity
		{
			get{ return _hdsecurity; }
			set
			{
				_hdsecurity = value;
				IsHdSecurityChanged = true;
			}
		}
		public int Userlevel
		{
			get{ return _userlevel; }
			set
			{
				_userlevel = value;
				IsUserLevelChanged = true;
			}
		}
		public int Protocoltype
		{
			get{ return _protocoltype; }
			set
			{
				_protocoltype = value;
				IsProtocolTypeChanged = true;
			}
		}
		public int Profileref
		{
			// A stored 0 reads back as 2: setting Profileref to 0 stores 0 and raises the flag,
			// yet the getter returns 2. Any other value, negatives included, is returned
			// unchanged.
			get
			{
				// default is html view
				return _profileref==0 ? 2 : _profileref;
			}
			set
			{
				_profileref = value;
				IsProfileRefChanged = true;
			}
		}

		/// <summary>
		/// XmlIgnore keeps this list out of XML serialization, and the same holds for ProductList,
		/// GroupList, ParameterList and Picture; ContactGroupList has no such attribute and is
		/// serialized.
		/// </summary>
		[XmlIgnore]
		public List<IdNameIntValueItem> PrivilegeList
		{
			get { return _privilegelist; }
			// Replacing the list raises no change flag, and the list must not be null because
			// CheckPrivilege calls Find on it.
			set { _privilegelist = value; }
		}

		/// <summary>
		/// HasProductLicense and the Add...License methods all work on this list, so replacing it
		/// drops any licenses added so far.
		/// </summary>
		[XmlIgnore]
		public List<IdNameItem> ProductList
		{
			get
			{
				return _productlist;
			}
			set
			{
				_productlist = value;
			}
		}

		[XmlIgnore]
		public List<IdNameItem> GroupList
		{
			get
			{
				return _grouplist;
			}
			set
			{
				_grouplist = value;
			}
		}
		/// <summary>
		/// IsMemberOfGroup searches this list for users and supporters alike.
		/// </summary>
		public List<IdNameItem> ContactGroupList
		{
			get
			{
				return _contactgrouplist;
			}
			set
			{
				_contactgrouplist = value;
			}
		}
		
		/// <summary>
		/// Setting this bypasses RefreshParameters; GetParameter then reads whatever list is given
		/// here.
		/// </summary>
		[XmlIgnore]
		public List<IdNameStrValueItem> ParameterList
		{
			get
			{
				return _parameterlist;
			}
			set
			{
				_parameterlist = value;
			}
		}
		/// <summary>
		/// UserDescription maps to _description2 and SupporterDescription maps to _description, and
		/// each has its own flag.
		/// </summary>
		public string UserDescription
		{
			get{ return _description2; }
			set
			{
				_description2 = value;
				IsDescription2Changed = true;
			}
		}

		public DateTime Created
		{
			get{ return _created; }
			set
			{
				_created = value;
				IsCreatedChanged = true;
			}
		}
		/// <summary>
		/// IsUserPassword checks against this field.
		/// </summary>
		public string UserPassword
		{
			get{ return _password2; }
			set
			{
				_password2 = value;
				IsPassword2Changed = true;
			}
		}
		public string Email
		{
			get{ return _email; }
			set
			{
				_email = value;
				IsEmailChanged = true;
			}
		}
		public int Userref
		{
			get{ return _userref; }
			set
			{
				_userref = value;
				IsUserRefChanged = true;
			}
		}
		public int Companyref
		{
			get{ return _companyref; }
			set
			{
				_companyref = value;
				IsCompanyRefChanged = true;
			}
		}
		public string Companyname
		{
			get{ return _companyname; }
			set
			{
				_companyname = value;
				IsCompanyNameChanged = true;
			}
		}
		public string Department
		{
			get{ return _department; }
			set
			{
				_department = value;
				IsDepartmentChanged = true;
			}
		}
		public string Title
		{
			get{ return _title; }
			set
			{
				_title = value;
				IsTitleChanged = true;
			}
		}
		public string Faxhome
		{
			get{ return _faxhome; }
			set
			{
				_faxhome = value;
				IsFaxHomeChanged = true;
			}
		}
		public string Phonemobil
		{
			get{ return _phonemobil; }
			set
			{
				_phonemobil = value;
				IsPhoneMobileChanged = true;
			}
		}
		public string Jobtitle
		{
			get{ return _jobtitle; }
			set
			{
				_jobtitle = value;
				IsJobTitleChanged = true;
			}
		}
		public string Phonehome
		{
			get{ return _phonehome; }
			set
			{
				_phonehome = value;
				IsPhoneHomeChanged = true;
			}
		}
		public string Firstname
		{
			get{ return _firstname; }
			set
			{
				_firstname = value;
				IsFirstNameChanged = true;
			}
		}
		public string Lastname
		{
			get{ return _lastname; }
			set
			{
				_lastname = value;
				IsLastNameChanged = true;
			}
		}
		public string Phonebusiness
		{
			get{ return _phonebusiness; }
			set
			{
				_phonebusiness = value;
				IsPhoneBusinessChanged = true;
			}
		}
		public string Faxbusiness
		{
			get{ return _faxbusiness; }
			set
			{
				_faxbusiness = value;
				IsFaxBusinessChanged = true;
			}
		}
		public string Website
		{
			get{ return _website; }
			set
			{
				_website = value;
				IsWebsiteChanged = true;
			}
		}
		public DateTime Lastlogin
		{
			get{ return _lastlogin; }
			set
			{
				_lastlogin = value;
				IsLastLoginChanged = true;
			}
		}
		public DateTime Lastused
		{
			get{ return _lastused; }
			set
			{
				_lastused = value;
				IsLastusedChanged = true;
			}
		}

		public string Userstate
		{
			get{ return _userstate; }
			set
			{
				_userstate = value;
				IsUserStateChanged = true;
			}
		}
		/// <summary>
		/// getCultureInfo reads this value; any value it has no case for falls back to en-US.
		/// </summary>
		public int Languageref
		{
			get{ return _languageref; }
			set
			{
				_languageref = value;
				IsLanguageRefChanged = true;
			}
		}
		public string Userflags2
		{
			get{ return _userflags2; }
			set
			{
				_userflags2 = value;
				IsUserFlags2Changed = true;
			}
		}
		public string Internetsession
		{
			get{ return _internetsession; }
			set
			{
				_internetsession = value;
				IsInternetSessionChanged = true;
			}
		}
		public DateTime Changed
		{
			get{ return _changed; }
			set
			{
				_changed = value;
				IsChangedChanged = true;
			}
		}
		public int Changedby
		{
			get{ return _changedby; }
			set
			{
				_changedby = value;
				IsChangedbyChanged = true;
			}
		}
		public int Createdby
		{
			get{ return _createdby; }
			set
			{
				_createdby = value;
				IsCreatedbyChanged = true;
			}
		}
		public string Location
		{
			get{ return _location; }
			set
			{
				_location = value;
				IsLocationChanged = true;
			}
		}
		public int Userdataref
		{
			get{ return _userdataref; }
			set
			{
				_userdataref = value;
				IsUserdataRefChanged = true;
			}
		}
		public string Country
		{
			get{ return _country; }
			set
			{
				_country = value;
				IsCountryChanged = true;
			}
		}
		public int Locationref
		{
			get{ return _locationref; }
			set
			{
				_locationref = value;
				IsLocationRefChanged = true;
			}
		}

		/// <summary>
		/// Picture is left out of XML serialization, but unlike the list properties its setter
		/// raises IsPictureChanged.
		/// </summary>
		[XmlIgnore]
		public Byte[] Picture
		{
			get{ return _picture; }
			set
			{
				_picture = value;
				IsPictureChanged = true;
			}
		}
		public string Customerno
		{
			get{ return _customerno; }
			set
			{
				_customerno = value;
				IsCustomerNoChanged = true;
			}
		}
		/// <summary>
		/// Reads and writes _customerlogin and raises IsCustomerLoginChanged; GetLogin returns it
		/// for records whose Userref is 0.
		/// </summary>
		public string UserLogin
		{
			get{ return _customerlogin; }
			set
			{
				_customerlogin = value;
				IsCustomerLoginChanged = true;
			}
		}
		public string Jobdescription
		{
			get{ return _jobdescription; }
			set
			{
				_jobdescription = value;
				IsJobDescriptionChanged = true;
			}
		}
		public string Works
		{
			get{ return _works; }
			set
			{
				_works = value;
				IsWorksChanged = true;
			}
		}
		public string Faculty
		{
			get{ return _faculty; }
			set
			{
				_faculty = value;
				IsFacultyChanged = true;
			}
		}
		public string Room
		{
			get{ return _room; }
			set
			{
				_room = value;
				IsRoomChanged = true;
			}
		}
		public string Team
		{
			get{ return _team; }
			set
			{
				_team = value;
				IsTeamChanged = true;
			}
		}
		public string Costcenter
		{
			get{ return _costcenter; }
			set
			{
				_costcenter = value;
				IsCostcenterChanged = true;
			}
		}
		public string Boss
		{
			get{ return _boss; }
			set
			{
				_boss = value;
				IsBossChanged = true;
			}
		}
		public string Mobile2
		{
			get{ return _mobile2; }
			set
			{
				_mobile2 = value;
				IsMobile2Changed = true;
			}
		}
		public string Sex
		{
			get{ return _sex; }
			set
			{
				_sex = value;
				IsSexChanged = true;
			}
		}
		public int Positionref
		{
			get{ return _positionref; }
			set
			{
				_positionref = value;
				IsPositionRefChanged = true;
			}
		}
		public int Costcenterref
		{
			get{ return _costcenterref; }
			set
			{
				_costcenterref = value;
				IsCostcenterRefChanged = true;
			}
		}
		public int Focuszoneref
		{
			get{ return _focuszoneref; }
			set
			{
				_focuszoneref = value;
				IsFocuszoneRefChanged = true;
			}
		}
		public int Representativeref
		{
			get{ return _representativeref; }
			set
			{
				_representativeref = value;
				IsRepresentativeRefChanged = true;
			}
		}
		public string Streethome
		{
			get{ return _streethome; }
			set
			{
				_streethome = value;
				IsStreetHomeChanged = true;
			}
		}
		public string Zipcodehome
		{
			get{ return _zipcodehome; }
			set
			{
				_zipcodehome = value;
				IsZipcodeHomeChanged = true;
			}
		}
		public string Cityhome
		{
			get{ return _cityhome; }
			set
			{
				_cityhome = value;
				IsCityHomeChanged = true;
			}
		}
		public string Bank
		{
			get{ return _bank; }
			set
			{
				_bank = value;
				IsBankChanged = true;
			}
		}
		public string Citybank
		{
			get{ return _citybank; }
			set
			{
				_citybank = value;
				IsCityBankChanged = true;
			}
		}
		public string Accountbank
		{
			get{ return _accountbank; }
			set
			{
				_accountbank = value;
				IsAccountBankChanged = true;
			}
		}
		public string Bankno
		{
			get{ return _bankno; }
			set
			{
				_bankno = value;
				IsBankNoChanged = true;
			}
		}
		public string Locationcustomer
		{
			get{ return _locationcustomer; }
			set
			{
				_locationcustomer = value;
				IsLocationCustomerChanged = true;
			}
		}
		public string Phonecustomer
		{
			get{ return _phonecustomer; }
			set
			{
				_phonecustomer = value;
				IsPhoneCustomerChanged = true;
			}
		}
		public int Departmentref
		{
			get{ return _departmentref; }
			set
			{
				_departmentref = value;
				IsDepartmentRefChanged = true;
			}
		}
		public int Teamref
		{
			get{ return _teamref; }
			set
			{
				_teamref = value;
				IsTeamRefChanged = true;
			}
		}
		public int Bossref
		{
			get{ return _bossref; }
			set
			{
				_bossref = value;
				IsBossRefChanged = true;
			}
		}
		public DateTime Birthday
		{
			get{ return _birthday; }
			set
			{
				_birthday = value;
				IsBirthdayChanged = true;
			}
		}
		public DateTime Entry
		{
			get{ return _entry; }
			set
			{
				_entry = value;
				IsEntryChanged = true;
			}
		}
		public string Mobilehome
		{
			get{ return _mobilehome; }
			set
			{
				_mobilehome = value;
				IsMobileHomeChanged = true;
			}
		}
		public int Titleref
		{
			get{ return _titleref; }
			set
			{
				_titleref = value;
				IsTitleRefChanged = true;
			}
		}
		public int Worksref
		{
			get{ return _worksref; }
			set
			{
				_worksref = value;
				IsWorksRefChanged = true;
			}
		}
		public int Roomref
		{
			get{ return _roomref; }
			set
			{
				_roomref = value;
				IsRoomRefChanged = true;
			}
		}
		public int Jobtitleref
		{
			get{ return _jobtitleref; }
			set
			{
				_jobtitleref = value;
				IsJobTitleRefChanged = true;
			}
		}
		public int Localizedtitleref
		{
			get{ return _localizedtitleref; }
			set
			{
				_localizedtitleref = value;
				IsLocalizedTitleRefChanged = true;
			}
		}
		public int Jobtitle2ref
		{
			get{ return _jobtitle2ref; }
			set
			{
				_jobtitle2ref = value;
				IsJobTitle2RefChanged = true;
			}
		}
		/// <summary>
		/// The Dummystr and Dummyval pairs follow the same pattern as the other properties: plain
		/// storage plus one change flag each.
		/// </summary>
		public string Dummystr1
		{
			get{ return _dummystr1; }
			set
			{
				_dummystr1 = value;
				IsDummyStr1Changed = true;
			}
		}
		public int Dummyval1
		{
			get{ return _dummyval1; }
			set
			{
				_dummyval1 = value;
				IsDummyVal1Changed = true;
			}
		}
		public string Dummystr2
		{
			get{ return _dummystr2; }
			set
			{
				_dummystr2 = value;
				IsDummyStr2Changed = true;
			}
		}
		public int Dummyval2
		{
			get{ return _dummyval2; }
			set
			{
				_dummyval2 = value;
				IsDummyVal2Changed = true;
			}
		}
		public string Dummystr3
		{
			get{ return _dummystr3; }
			set
			{
				_dummystr3 = value;
				IsDummyStr3Changed = true;
			}
		}
		public int Dummyval3
		{
			get{ return _dummyval3; }
			set
			{
				_dummyval3 = value;
				IsDummyVal3Changed = true;
			}
		}
		public string Dummystr4
		{
			get{ return _dummystr4; }
			set
			{
				_dummystr4 = value;
				IsDummyStr4Changed = true;
			}
		}
		public int Dummyval4
		{
			get{ return _dummyval4; }
			set
			{
				_dummyval4 = value;
				IsDummyVal4Changed = true;
			}
		}
		public string Dummystr5
		{
			get{ return _dummystr5; }
			set
			{
				_dummystr5 = value;
				IsDummyStr5Changed = true;
			}
		}
		public int Dummyval5
		{
			get{ return _dummyval5; }
			set
			{
				_dummyval5 = value;
				IsDummyVal5Changed = true;
			}
		}
		public string Country2
		{
			get{ return _country2; }
			set
			{
				_country2 = value;
				IsCountry2Changed = true;
			}
		}
		/// <summary>
		/// CostcenterName, DepartmentName and LocationName write the name fields and raise their
		/// own flags.
		/// </summary>
		public string CostcenterName
		{
			get{ return _costcentername; }
			set
			{
				_costcentername = value;
				IsCostcenterNameChanged = true;
			}
		}
		public string DepartmentName
		{
			get{ return _departmentname; }
			set
			{
				_departmentname = value;
				IsDepartmentNameChanged = true;
			}
		}
		public string LocationName
		{
			get{ return _locationname; }
			set
			{
				_locationname = value;
				IsLocationNameChanged = true;
			}
		}

		/// <summary>
		/// Checks if user contains a given privilege with a given activity value
		/// </summary>
		/// <param name="privilege">Name of privilege</param>
		/// <param name="activity">Activity value</param>
		/// <returns>true is privilege exists, false if not</returns>
		public bool CheckPrivilege(string privilege, Privilege.Activity activity)
		{
			// Passes only when an entry matches the name ignoring case and has exactly the
			// requested activity value, so an entry with value 2 does not satisfy a check for
			// activity 1. A matching entry whose id is 0 also gives false.
			if (FindPrivilegeActivity(privilege, (int) activity).id == 0)
				return false;
			else
				return true;
		}

        /// <summary>
        /// Works like the string overload but takes an enum; its ToString name is what gets
        /// compared, so enum member names must match the stored privilege names, ignoring case.
        /// </summary>
        public bool CheckPrivilege(Privilege.Name privilege, Privilege.Activity activity)
        {
            if (FindPrivilegeActivity(privilege.ToString(), (int)activity).id == 0)
                return false;
            else
                return true;
        }

		/// <summary>
		/// Searching for given privilege
		/// </summary>
		/// <param name="privilege">privilege name</param>
		/// <param name="activity">asked activity</param>
		/// <returns>
		/// if was not found: IdNameIntValueItem with 0 values
		/// if successful: given IdNameIntValueItem
		/// with value m. 0 - entry
		///              m. 1 - launch
		///              m. 2 - edit
		///              m. 3 - delete
		/// </returns>
		private IdNameIntValueItem FindPrivilegeActivity(string privilege, int activity)
		{
			// List.Find returns the first entry that matches, so when name and value pairs are
			// duplicated only the first one is seen.
			return _privilegelist.Find(delegate(IdNameIntValueItem obj)
				{
					// ToLower uses the current culture on both sides, and a null privilege
					// argument or a null name in the list throws here.
					if (obj.name.ToLower().Equals(privilege.ToLower()) &&
						obj.value.Equals(activity))
						return true;
					else
						return false;
				});
		}

		/// <summary>
		/// Returns value of given parameter
		/// </summary>
		/// <param name="parameter">name of parameter</param>
		/// <returns>string value</returns>
		public string GetParameter(string parameter)
		{
			// An id of 0 signals not found, so a missing parameter and a parameter stored with id
			// 0 both come back as the empty string.
			IdNameStrValueItem item = FindParameter(parameter);
			if (item.id == 0) 
				return "";
			else
				return item.value;
		}

		private IdNameStrValueItem FindParameter(string parameter)
		{
			// Matches on name alone, ignoring case, and Find stops at the first hit, so the first
			// of several parameters with the same name wins.
			return _parameterlist.Find(delegate(IdNameStrValueItem obj)
				{
					if (obj.name.ToLower().Equals(parameter.ToLower()))
						return true;
					else
						return false;
				});
		}

		/// <summary>
		/// Returns true if user has given license
		/// </summary>
		/// <param name="productname">product name</param>
		/// <returns>true or false</returns>
		public bool HasProductLicense(string productname)
		{
			// Looks up the product by name only, ignoring case; the matched entry just needs a
			// nonzero id.
			if (FindProduct(productname).id == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Adds supporter license
		/// </summary>
		public void AddSupporterLicense()
		{
			// The name check stops repeated calls from adding a second entry with the same name;
			// the id set below is fixed in code rather than looked up.
			if (!HasProductLicense("theGuard!® SC Supporter"))
			{
				IdNameItem item = new IdNameItem();
				item.id = 5;
				item.name = "theGuard!® SC Supporter";
				// Adds through ProductList, which returns the same _productlist that FindProduct
				// searches, so the check and the add work on one list.
				ProductList.Add(item);
			}
		}

		/// <summary>
		/// Adds named license
		/// </summary>
		public void AddNamedLicense()
		{
			if (!HasProductLicense("IT Service Management WEB Client (Named License)"))
			{
				IdNameItem item = new IdNameItem();
				// The id comes from GetLicenseId4ProductId, so the product factory is called each
				// time this license is missing.
				item.id = GetLicenseId4ProductId(74);
				item.name = "IT Service Management WEB Client (Named License)";
				ProductList.Add(item);
			}
		}

		/// <summary>
		/// Adds concurent license
		/// </summary>
		public void AddConcurrentLicense()
		{
			if (!HasProductLicense("IT Service Management Administrator (Concurrent License)"))
			{
				IdNameItem item = new IdNameItem();
				// Follows the same pattern as AddNamedLicense, with a different product id and
				// name passed to the lookup.
				item.id = GetLicenseId4ProductId(73);
				item.name = "IT Service Management Administrator (Concurrent License)";
				ProductList.Add(item);
			}
		}

		private IdNameItem FindProduct(string productname)
		{
			// The first name match, ignoring case, wins.
			return _productlist.Find(delegate(IdNameItem obj)
				{
					if (obj.name.ToLower().Equals(productname.ToLower()))
						return true;
					else
						return false;
				});
		}

		/// <summary>
		/// Supporter is member of group
		/// </summary>
		/// <param name="groupname">Group name</param>
		/// <returns>true if supporter is member</returns>
		public bool IsMemberOfGroup(string groupname)
		{
			// This placeholder is overwritten on both branches below.
			IdNameItem item = new IdNameItem();
			// A supporter (Userref nonzero) is checked against supporter groups first, and against
			// contact groups only if that finds nothing; a plain user is checked against contact
			// groups alone. For example, a supporter in contact group A but in no supporter group
			// A still gets true for A.
			if(Userref != 0)
			{
				item = FindSupporterGroup(groupname);
				if(item.id == 0)
					item = FindUserGroup(groupname);
			}
			else
			{
				item = FindUserGroup(groupname);
			}
			
			if (item.id == 0)
				return false;
			else
				return true;
		}

		private IdNameItem FindSupporterGroup(string groupname)
		{
			// Searches _grouplist, which only supporters consult.
			return _grouplist.Find(delegate(IdNameItem obj)
				{
					if (obj.name.ToLower().Equals(groupname.ToLower()))
						return true;
					else
						return false;
				});
		}
        private IdNameItem FindUserGroup(string groupname)
        {
            // Runs the same name search as FindSupporterGroup, but over the contact group list.
            return _contactgrouplist.Find(delegate(IdNameItem obj)
                {
                    if (obj.name.ToLower().Equals(groupname.ToLower()))
                        return true;
                    else
                        return false;
                });
        }
		/// <summary>
		/// Check the userpassword
		/// </summary>
		/// <param name="password">Password to checked</param>
		/// <returns></returns>
		public bool IsUserPassword(string password)
		{
			// Compares against UserPassword (_password2); a null argument returns false.
			if (FixedTimeEquals(_password2, password))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Checks the supporter's password
		/// </summary>
		/// <param name="password">Password to checked</param>
		/// <returns></returns>
		public bool IsSupporterPassword(string password)
		{
			// Compares against SupporterPassword (_password) with the same fixed-time routine.
			if(FixedTimeEquals(_password, password))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Compares a stored password with a given one in time that does not depend on where they differ
		/// </summary>
		/// <param name="stored">Stored password</param>
		/// <param name="given">Given password</param>
		/// <returns>true if both are equal</returns>
		private static bool FixedTimeEquals(string stored, string given)
		{
			// A null given value never matches; a null stored value is not checked here and throws
			// when its Length is read.
			if (given == null)
				return false;
			// Starting diff from the XOR of the two lengths makes any length mismatch fail, for
			// example 3 against 2 gives 1, while the loop below still runs over every character of
			// the given string.
			int diff = stored.Length ^ given.Length;
			// The loop length depends only on the given string, and i % stored.Length wraps the
			// stored index so a longer given value never reads past the end of the stored one; an
			// empty stored value is compared against 0. Trace with stored "abc" and given "abd":
			// the lengths give 0, 'a' and 'b' add 0, and 'd' XOR 'c' adds 7, so diff ends at 7 and
			// the result is false.
			for (int i = 0; i < given.Length; i++)
				diff |= given[i] ^ (stored.Length > 0 ? stored[i % stored.Length] : 0);
			// diff stays 0 only when every XOR was zero, the lengths included, so two empty
			// strings match.
			return diff == 0;
		}

		/// <summary>
		/// This method reloads the parameters
		/// </summary>
		public void RefreshParameters()
        {
            // Clearing first also empties the old list object, so any code still holding the
            // previous ParameterList reference sees it empty rather than out of date.
            _parameterlist.Clear();
            // Parameters are loaded by Id2 (_id2), not by Id, so Id2 must be set before this is
            // called.
            _parameterlist = SB.SbUserdataFactory.GetParameters(_id2);
        }

		/// <summary>
		/// Function that returns the login of a user or supporter (depends on the type of the user)
		/// </summary>
		/// <returns>The login</returns>
		public string GetLogin()
		{
			// The choice follows IsSupporter, that is Userref being nonzero, not the Type field.
			if (IsSupporter())
				return _login;
			else
				return _customerlogin;
		}

		/// <summary>
		/// The funciton that returns the culture info depending upon the user's language.
		/// </summary>
		/// <returns>The culture info</returns>
		public CultureInfo getCultureInfo()
		{
			string culture;
			// Each case maps a language reference number to a fixed culture name; 0, 4 and
			// anything above 17 have no case and fall to the default.
			switch(_languageref)
			{
				case 1:
					// Only language 1 reads a parameter: a sys_date_format of exactly "1" gives
					// en-GB, and any other value, including a missing parameter that GetParameter
					// turns into "", gives en-US.
					if(GetParameter("sys_date_format").Equals ("1"))
						culture = "en-GB";
					else
						culture = "en-US";
					break;
				case 2:
					culture = "de-DE";
					break;
				case 3:
					culture = "it-IT";
					break;
				case 5:
					culture = "es-ES";
					break;
				case 6:
					culture = "ca-ES";
					break;
				case 7:
					culture = "pt-PT";
					break;
				case 8:
					culture = "fr-FR";
					break;
				case 9:
					culture = "ja-JP";
					break;
				case 10:
					culture = "tr-TR";
					break;
				case 11:
					culture = "hu-HU";
					break;
				case 12:
					culture = "pl-PL";
					break;
				case 13:
					culture = "el-GR";
					break;
				case 14:
					culture = "cs-CZ";
					break;
				case 15:
					culture = "da-DK";
					break;
				case 16:
					culture = "sv-FI";
					break;
				case 17:
					culture = "nl-NL";
					break;
				default:
					culture = "en-US";
					break;
			}
			// A new CultureInfo is built on every call, and for language 1 the parameter lookup
			// also runs every time.
			return new CultureInfo(culture);
		}

		/// <summary>
		/// A function for getting a thinXtra license id given a product id
		/// </summary>
		/// <param name="productId">The product id</param>
		/// <returns>The license id for the product (0 if no such product id exists)</returns>
		public int GetLicenseId4ProductId(int productId)
		{
			// Passes straight through to ErmProductFactory.GetProductWithProductId;
			// AddNamedLicense and AddConcurrentLicense use it to fill in the license id.
			return ErmProductFactory.GetProductWithProductId(productId);
		}
	}
}
