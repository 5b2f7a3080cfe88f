/*
 * Maps a user record from an NMDB AttrObject into typed fields and from there into other shapes.
 * SetNMDBObject fills this instance, and ConvertObject builds a fresh SbUser from the same
 * attributes. Add2Table writes one DataTable row whose cell positions follow the column order set
 * by AddColumns2Table, so AddColumns2Table must run on a table before that table is passed to
 * Add2Table. Fill copies the held fields, together with the nested SbUserdata, onto a User. Scalar
 * attributes are guarded against DBNull, so missing values leave the field defaults in place, and
 * the group, product and privilege vectors become lists of small id/name items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
    abstract class AbstractSbUser : AbstractSb
    {
        // ERM Internals
        private const int P_ERM_GROUP = 37217;
        /// <summary>
        /// These keys point at vectors of nested AttrObjects, from which SetNMDBObject and
        /// ConvertObject read the privileges, groups and products.
        /// </summary>
        private const int P_PRIVILEGE = 10655;
        private const int P_ERM_PRODUCT = 37216;      

        //ERM Userdata
        private int _id = 0;
        /// <summary>
        /// Both mapping methods reset this to 0 instead of reading it from the record, and Fill may
        /// replace it with the userdata's flag when the id is 0.
        /// </summary>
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
        /// Defaults to 255 rather than 0, so a record without the user-level attribute leaves 255
        /// in place after SetNMDBObject or ConvertObject.
        /// </summary>
        private int _userlevel = 255;
        private int _protocoltype = 0;
        private int _profileref = 0;
        /// <summary>
        /// Starts as an empty SbUserdata that none of the mapping methods here fill, so Fill copies
        /// whatever a caller has placed in Userdata.
        /// </summary>
        private SbUserdata _userdata = new SbUserdata(); 
        /// <summary>
        /// SetNMDBObject appends to these lists and never clears them, so calling it twice on one
        /// instance duplicates every group, product and privilege entry.
        /// </summary>
        private List<IdNameIntValueItem> _privilegelist = new List<IdNameIntValueItem>();
        private List<IdNameItem> _grouplist = new List<IdNameItem>();
        private List<IdNameItem> _productlist = new List<IdNameItem>();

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
        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Userflags
        {
            get { return _userflags; }
            set { _userflags = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string Ntdomain
        {
            get { return _ntdomain; }
            set { _ntdomain = value; }
        }
        public string Ntdomainuserid
        {
            get { return _ntdomainuserid; }
            set { _ntdomainuserid = value; }
        }
        public int Hdsecurity
        {
            get { return _hdsecurity; }
            set { _hdsecurity = value; }
        }
        public int Userlevel
        {
            get { return _userlevel; }
            set { _userlevel = value; }
        }
        public int Protocoltype
        {
            get { return _protocoltype; }
            set { _protocoltype = value; }
        }
        public int Profileref
        {
            get { return _profileref; }
            set { _profileref = value; }
        }
        public SbUserdata Userdata
        {
            get { return _userdata; }
            set { _userdata = value; }
        }
        /// <summary>
        /// Each of these list setters replaces the reference, and the mapping methods append to
        /// whichever list is current at the time.
        /// </summary>
        public List<IdNameIntValueItem> PrivilegeList
        {
            get { return _privilegelist; }
            set { _privilegelist = value; }
        }
        public List<IdNameItem> ProductList
        {
            get { return _productlist; }
            set { _productlist = value; }
        }
        public List<IdNameItem> GroupList
        {
            get { return _grouplist; }
            set { _grouplist = value; }
        }

        /// <summary>
        /// A scalar is copied only when its attribute is not DBNull, so a missing attribute keeps
        /// the current value. On a fresh instance that value is 0, the empty string, or 255 for the
        /// user level. A present attribute of another type still makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public override void SetNMDBObject(NMDB.AttrObject obj)
        {
            if (obj[1] != DBNull.Value) _id = (int)(obj[1]);
            _deleted = 0;
            if (obj[8551] != DBNull.Value) _login = (string)(obj[8551]);
            if (obj[17] != DBNull.Value) _description = (string)(obj[17]);
            if (obj[262] != DBNull.Value) _type = (int)(obj[262]);
            if (obj[9517] != DBNull.Value) _userflags = (string)(obj[9517]);
            if (obj[1581] != DBNull.Value)
            {
            }
            if (obj[1610] != DBNull.Value) _ntdomain = (string)(obj[1610]);
            if (obj[9472] != DBNull.Value) _ntdomainuserid = (string)(obj[9472]);
            if (obj[9530] != DBNull.Value) _hdsecurity = (int)(obj[9530]);
            if (obj[9540] != DBNull.Value) _userlevel = (int)(obj[9540]);
            if (obj[10479] != DBNull.Value) _protocoltype = (int)(obj[10479]);
            if (obj[9728] != DBNull.Value) _profileref = (int)(obj[9728]);

            // The three vectors are cast and used without any DBNull or null check, so the record
            // must carry each of them. The empty() test skips the loop when a vector has no
            // entries.
            AttrVector groups = (AttrVector)obj[P_ERM_GROUP];
            
            if (!groups.empty())
            {
                // Each entry is itself an AttrObject. Its id and name are copied with the same
                // DBNull guard, so a missing attribute leaves that part of the item unset.
                foreach (AttrObject groupAttr in groups)
                {
                    IdNameItem group = new IdNameItem();
                    if (groupAttr[1] != DBNull.Value) group.id = (int)(groupAttr[1]);
                    if (groupAttr[16] != DBNull.Value) group.name = (string)(groupAttr[16]);
                    _grouplist.Add(group);
                }
            }

            AttrVector products = (AttrVector)obj[P_ERM_PRODUCT];

            if (!products.empty())
            {
                foreach (AttrObject productAttr in products)
                {
                    IdNameItem product = new IdNameItem();
                    if (productAttr[1] != DBNull.Value) product.id = (int)(productAttr[1]);
                    // Product names are read from a different key of the nested object than group
                    // and privilege names are.
                    if (productAttr[10082] != DBNull.Value) product.name = (string)(productAttr[10082]);
                    _productlist.Add(product);
                }
            }

            AttrVector privileges = (AttrVector)obj[P_PRIVILEGE];
            if (!privileges.empty())
            {
                foreach (AttrObject privilegeAttr in privileges)
                {
                    IdNameIntValueItem privilege = new IdNameIntValueItem();
                    if (privilegeAttr[1] != DBNull.Value) privilege.id = (int)(privilegeAttr[1]);
                    if (privilegeAttr[16] != DBNull.Value) privilege.name = (string)(privilegeAttr[16]);
                    // Privileges also carry an integer value, which is read from a third key of
                    // the nested object under the same guard.
                    if (privilegeAttr[10514] != DBNull.Value) privilege.value = (int)(privilegeAttr[10514]);
                    _privilegelist.Add(privilege);
                }
            }
        }

        /// <summary>
        /// These thirteen columns form a contract with Add2Table, which fills cells by index 0 to
        /// 12. Adding, removing or reordering a column here must be matched there, or values land
        /// in the wrong column.
        /// </summary>
        public override void AddColumns2Table(DataTable dataTable)
        {
            dataTable.Columns.Add("id", typeof(int));
            dataTable.Columns.Add("deleted", typeof(int));
            dataTable.Columns.Add("login", typeof(string));
            dataTable.Columns.Add("description", typeof(string));
            dataTable.Columns.Add("type", typeof(int));
            dataTable.Columns.Add("userflags", typeof(string));
            dataTable.Columns.Add("password", typeof(string));
            dataTable.Columns.Add("ntdomain", typeof(string));
            dataTable.Columns.Add("ntdomainuserid", typeof(string));
            dataTable.Columns.Add("hdsecurity", typeof(int));
            dataTable.Columns.Add("userlevel", typeof(int));
            dataTable.Columns.Add("protocoltype", typeof(int));
            dataTable.Columns.Add("profileref", typeof(int));
        }

        /// <summary>
        /// Builds one row straight from the AttrObject without touching this instance's fields. A
        /// cell whose attribute is DBNull is left unset and stays DBNull in the row, while the
        /// deleted cell is always 0. Description, user flags and the two domain strings pass
        /// through Utils.EncodeHtml, and the login and the numeric values are written as read.
        /// </summary>
        public override void Add2Table(NMDB.AttrObject obj, DataTable dataTable)
        {
            DataRow row = dataTable.NewRow();
            if (obj[1] != DBNull.Value) row[0] = (int)obj[1];
            row[1] = 0;
            if (obj[8551] != DBNull.Value) row[2] = (string)obj[8551];
            if (obj[17] != DBNull.Value) row[3] = Utils.EncodeHtml((string)obj[17]);
            if (obj[262] != DBNull.Value) row[4] = (int)obj[262];
            if (obj[9517] != DBNull.Value) row[5] = Utils.EncodeHtml((string)obj[9517]);
            if (obj[1581] != DBNull.Value)
            {
                NMDB.AttrBin a = (NMDB.AttrBin)obj[1581];
                a.decrypt();
                row[6] = a.Str;
            }
            if (obj[1610] != DBNull.Value) row[7] = Utils.EncodeHtml((string)obj[1610]);
            if (obj[9472] != DBNull.Value) row[8] = Utils.EncodeHtml((string)obj[9472]);
            if (obj[9530] != DBNull.Value) row[9] = (int)obj[9530];
            if (obj[9540] != DBNull.Value) row[10] = (int)obj[9540];
            if (obj[10479] != DBNull.Value) row[11] = (int)obj[10479];
            if (obj[9728] != DBNull.Value) row[12] = (int)obj[9728];
            dataTable.Rows.Add(row);
        }

        #region Factory Methods

        /// <summary>
        /// Repeats the SetNMDBObject mapping, but writes into a new SbUser instead of this
        /// instance, so the caller gets an independent object and this one is left as it was.
        /// Because the new object's lists start empty, each vector entry appears in them exactly
        /// once, however often this method is called.
        /// </summary>
        public override object ConvertObject(AttrObject obj)
        {
            SbUser user = new SbUser();
            if (obj[1] != DBNull.Value) user._id = (int)(obj[1]);
            user._deleted = 0;
            if (obj[8551] != DBNull.Value) user._login = (string)(obj[8551]);
            if (obj[17] != DBNull.Value) user._description = (string)(obj[17]);
            if (obj[262] != DBNull.Value) user._type = (int)(obj[262]);
            if (obj[9517] != DBNull.Value) user._userflags = (string)(obj[9517]);
            if (obj[1581] != DBNull.Value)
            {
                NMDB.AttrBin a = (NMDB.AttrBin)obj[1581];
                a.decrypt();
                user._password = a.Str;
            }
            if (obj[1610] != DBNull.Value) user._ntdomain = (string)(obj[1610]);
            if (obj[9472] != DBNull.Value) user._ntdomainuserid = (string)(obj[9472]);
            if (obj[9530] != DBNull.Value) user._hdsecurity = (int)(obj[9530]);
            if (obj[9540] != DBNull.Value) user._userlevel = (int)(obj[9540]);
            if (obj[10479] != DBNull.Value) user._protocoltype = (int)(obj[10479]);
            if (obj[9728] != DBNull.Value) user._profileref = (int)(obj[9728]);

            // As in SetNMDBObject, the three vectors must be present, and each nested entry
            // becomes a new item appended to the new user's lists.
            AttrVector groups = (AttrVector)obj[P_ERM_GROUP];
            
            if (!groups.empty())
            {
                foreach (AttrObject groupAttr in groups)
                {
                    IdNameItem group = new IdNameItem();
                    if (groupAttr[1] != DBNull.Value) group.id = (int)(groupAttr[1]);
                    if (groupAttr[16] != DBNull.Value) group.name = (string)(groupAttr[16]);
                    user._grouplist.Add(group);
                }
            }

            AttrVector products = (AttrVector)obj[P_ERM_PRODUCT];

            if (!products.empty())
            {
                foreach (AttrObject productAttr in products)
                {
                    IdNameItem product = new IdNameItem();
                    if (productAttr[1] != DBNull.Value) product.id = (int)(productAttr[1]);
                    if (productAttr[10082] != DBNull.Value) product.name = (string)(productAttr[10082]);
                    user._productlist.Add(product);
                }
            }

            AttrVector privileges = (AttrVector)obj[P_PRIVILEGE];
            if (!privileges.empty())
            {
                foreach (AttrObject privilegeAttr in privileges)
                {
                    IdNameIntValueItem privilege = new IdNameIntValueItem();
                    if (privilegeAttr[1] != DBNull.Value) privilege.id = (int)(privilegeAttr[1]);
                    if (privilegeAttr[16] != DBNull.Value) privilege.name = (string)(privilegeAttr[16]);
                    if (privilegeAttr[10514] != DBNull.Value) privilege.value = (int)(privilegeAttr[10514]);
                    user._privilegelist.Add(privilege);
                }
            }
            return user;
        }

        /// <summary>
        /// Copies this object's user fields and the nested Userdata onto the object passed in,
        /// which must really be a User or the cast throws InvalidCastException. Id and Userref both
        /// receive _id, while Id2 and Userdataref receive the userdata's id. The group, privilege
        /// and product lists and the userdata's parameter and contact-group lists are assigned by
        /// reference, so later changes made through either object show up in both.
        /// </summary>
        public override void Fill(AbstractDataObject obj)
        {
            User user = (User)obj;
            user.Id = _id;
            user.Id2 = _userdata.Id;
            user.Userref = _id;
            user.Deleted = _deleted;
            // This object's login, description, flags and password go to the Supporter-prefixed
            // properties, while the userdata's own description and password go to UserDescription
            // and UserPassword.
            user.SupporterLogin = _login;
            user.SupporterDescription = _description;
            user.Type = _type;
            user.SupporterUserflags = _userflags;
            user.SupporterPassword = _password;
            user.Ntdomain = _ntdomain;
            user.Ntdomainuserid = _ntdomainuserid;
            user.Hdsecurity = _hdsecurity;
            user.Userlevel = _userlevel;
            user.Protocoltype = _protocoltype;
            user.Profileref = _profileref;
            user.Userdataref = _userdata.Id;
            user.UserDescription = _userdata.Description;
            user.Created = _userdata.Created;
            user.UserPassword = _userdata.Password;
            user.Email = _userdata.Email;
            user.Companyref = _userdata.Companyref;
            user.Department = _userdata.DepartmentName;
            user.Departmentref = _userdata.Departmentref;
            user.Title = _userdata.Title;
            user.Faxhome = _userdata.Faxhome;
            user.Phonemobil = _userdata.Phonemobil;
            user.Jobtitle = _userdata.Jobtitle;
            user.Phonehome = _userdata.Phonehome;
            user.Firstname = _userdata.Firstname;
            user.Lastname = _userdata.Lastname;
            user.Phonebusiness = _userdata.Phonebusiness;
            user.Faxbusiness = _userdata.Faxbusiness;
            user.Website = _userdata.Website;
            user.Lastlogin = _userdata.Lastlogin;
            user.Lastused = _userdata.Lastused;
            user.Userstate = _userdata.Userstate;
            user.Languageref = _userdata.Languageref;
            // Userflags2 takes the userdata's flags, because this object's own flags already went
            // to SupporterUserflags.
            user.Userflags2 = _userdata.Userflags;
            user.Internetsession = _userdata.Internetsession;
            user.Changed = _userdata.Changed;
            user.Changedby = _userdata.Changedby;
            user.Createdby = _userdata.Createdby;
            user.Location = _userdata.Location;
            user.Country = _userdata.Country;
            user.Locationref = _userdata.Locationref;
            user.Picture = _userdata.Picture;
            user.Customerno = _userdata.Customerno;
            // UserLogin comes from the userdata's Customerlogin, not from _login.
            user.UserLogin = _userdata.Customerlogin;
            user.Jobdescription = _userdata.Jobdescription;
            user.Works = _userdata.Works;
            user.Faculty = _userdata.Faculty;
            user.Room = _userdata.Room;
            user.Team = _userdata.Team;
            user.Costcenter = _userdata.Costcenter;
            user.Boss = _userdata.Boss;
            user.Mobile2 = _userdata.Mobile2;
            user.Sex = _userdata.Sex;
            user.Positionref = _userdata.Positionref;
            user.Costcenterref = _userdata.Costcenterref;
            user.Focuszoneref = _userdata.Focuszoneref;
            user.Representativeref = _userdata.Representativeref;
            user.Streethome = _userdata.Streethome;
            user.Zipcodehome = _userdata.Zipcodehome;
            user.Cityhome = _userdata.Cityhome;
            user.Bank = _userdata.Bank;
            user.Citybank = _userdata.Citybank;
            user.Accountbank = _userdata.Accountbank;
            user.Bankno = _userdata.Bankno;
            user.Locationcustomer = _userdata.Locationcustomer;
            user.Phonecustomer = _userdata.Phonecustomer;
            user.Departmentref = _userdata.Departmentref;
            user.Teamref = _userdata.Teamref;
            user.Bossref = _userdata.Bossref;
            user.Birthday = _userdata.Birthday;
            user.Entry = _userdata.Entry;
            user.Mobilehome = _userdata.Mobilehome;
            user.Titleref = _userdata.Titleref;
            user.Worksref = _userdata.Worksref;
            user.Roomref = _userdata.Roomref;
            user.Jobtitleref = _userdata.Jobtitleref;
            user.Localizedtitleref = _userdata.Localizedtitleref;
            user.Jobtitle2ref = _userdata.Jobtitle2ref;
            user.Dummystr1 = _userdata.Dummystr1;
            user.Dummyval1 = _userdata.Dummyval1;
            user.Dummystr2 = _userdata.Dummystr2;
            user.Dummyval2 = _userdata.Dummyval2;
            user.Dummystr3 = _userdata.Dummystr3;
            user.Dummyval3 = _userdata.Dummyval3;
            user.Dummystr4 = _userdata.Dummystr4;
            user.Dummyval4 = _userdata.Dummyval4;
            user.Dummystr5 = _userdata.Dummystr5;
            user.Dummyval5 = _userdata.Dummyval5;
            user.Country2 = _userdata.Country2;
            user.Companyname = _userdata.Companyname;
            user.ParameterList = _userdata.ParameterList;
            user.ContactGroupList = _userdata.ContactGroupList;
            user.GroupList = _grouplist;
            user.PrivilegeList = _privilegelist;
            user.ProductList = _productlist;
            user.CostcenterName = _userdata.CostcenterName;
            user.LocationName = _userdata.LocationName;
            user.DepartmentName = _userdata.DepartmentName;
            // Userref was set from _id above, so this branch runs only when the id is 0, and the
            // deleted flag then comes from the userdata instead of _deleted. For example, _id 0
            // with _userdata.Deleted 1 gives user.Deleted 1, while _id 42 keeps the value of
            // _deleted.
            if (user.Userref == 0) user.Deleted = _userdata.Deleted;
            obj = user;
        }

        #endregion

    }
}
