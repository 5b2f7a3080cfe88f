/*
 * Maps one group record between an AttrObject keyed by numeric attribute ids and a set of typed
 * protected fields, and copies those fields onto a TELVAVEL.WMDL.NM.NMGroup data object.
 * GetNMDBObject writes each field under its key and SetNMDBObject reads the same keys back. Fill
 * then hands the loaded values on, so a record typically moves from the store through
 * SetNMDBObject into Fill. The key-to-field pairs are written out separately in both mapping
 * methods and must stay identical, or a round trip will not give back the same values. NMGroup at
 * the end of the file is the concrete type that carries all of this.
 */
using System;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class AbstractNMGroup : AbstractErm 
    {
        /// <summary>
        /// Returned by GetNMDBObjectType. GetNMDBObject writes the literal 8224 instead of reading
        /// this field, so a change here has to be repeated there.
        /// </summary>
        protected int _objectType = 8224;
        protected int _nmid = 0;
        protected string _nmname = "";
        protected string _nmdescription = "";
        protected int _nmpos = 0;
        protected string _nmnumber = "";
        protected string _nmicon = "Auto.ico";
        protected int _nmuserdataref = 0;
        protected int _nmtextref = 0;
        /// <summary>
        /// Defaults to -1 rather than 0, and a record whose key 1589 is DBNull keeps this -1 after
        /// SetNMDBObject.
        /// </summary>
        protected int _nmparent = -1;
        protected int _nmavailweight = 1;
        protected int _nmcustomergroupref = 0;
        protected int _nmsource = 0;
        /// <summary>
        /// Not initialised, so it stays DateTime.MinValue until it is set or loaded, and
        /// GetNMDBObject writes that value as it is.
        /// </summary>
        protected DateTime _nmmoddate;
        protected int _nmmoduser;

        

        public int Nmid
        {
            get { return _nmid; }
            set { _nmid = value; }
        }

        public string Nmname
        {
            get { return _nmname; }
            set { _nmname = value; }
        }

        public string Nmdescription
        {
            get { return _nmdescription; }
            set { _nmdescription = value; }
        }
        public int Nmpos
        {
            get { return _nmpos; }
            set { _nmpos = value; }
        }

        public string Nmnumber
        {
            get { return _nmnumber; }
            set { _nmnumber = value; }
        }

        public string Nmicon
        {
            get { return _nmicon; }
            set { _nmicon = value; }
        }

        public int Nmuserdataref
        {
            get { return _nmuserdataref; }
            set { _nmuserdataref = value; }
        }

        public int Nmtextref
        {
            get { return _nmtextref; }
            set { _nmtextref = value; }
        }

        public int Nmparent
        {
            get { return _nmparent; }
            set { _nmparent = value; }
        }

        public int Nmavailweight
        {
            get { return _nmavailweight; }
            set { _nmavailweight = value; }
        }

        public int Nmcustomergroupref
        {
            get { return _nmcustomergroupref; }
            set { _nmcustomergroupref = value; }
        }

        public int Nmsource
        {
            get { return _nmsource; }
            set { _nmsource = value; }
        }

        
        public DateTime Nmmoddate
        {
            get { return _nmmoddate; }
            set { _nmmoddate = value; }
        }

        public int Nmmoduser
        {
            get { return _nmmoduser; }
            set { _nmmoduser = value; }
        }
        /// <summary>
        /// Builds a new AttrObject on every call with one entry per field. Empty strings and zero
        /// ids are written as real values, not as DBNull.
        /// </summary>
        public override AttrObject GetNMDBObject()
        {
            AttrObject nmObject = new AttrObject();
            nmObject.ObjectType = 8224;
            nmObject[1] = _nmid;
            nmObject[16] = _nmname;
            nmObject[17] = _nmdescription;
            nmObject[1360] = _nmpos;
            nmObject[1418] = _nmnumber;
            nmObject[1538] = _nmicon;
            nmObject[1551] = _nmuserdataref;
            nmObject[1580] = _nmtextref;
            nmObject[1589] = _nmparent;
            nmObject[1592] = _nmavailweight;
            nmObject[1728] = _nmcustomergroupref;
            nmObject[1628] = _nmsource;
            nmObject[1827] = _nmmoddate;
            nmObject[1831] = _nmmoduser;
            return nmObject;
        }

        /// <summary>
        /// A key is copied only when it is not DBNull, so a null column leaves the current field in
        /// place, for example the default icon "Auto.ico" or the parent -1. A non-null value of the
        /// wrong type makes its cast throw InvalidCastException, and fields assigned before that
        /// key keep their new values.
        /// </summary>
        public override void SetNMDBObject(AttrObject obj)
        {
            if (obj[1] != System.DBNull.Value) _nmid = (int)obj[1];
            if (obj[16] != System.DBNull.Value) _nmname = (string)obj[16];
            if (obj[17] != System.DBNull.Value) _nmdescription = (string)obj[17];
            if (obj[1360] != System.DBNull.Value) _nmpos = (int)obj[1360];
            if (obj[1418] != System.DBNull.Value) _nmnumber = (string)obj[1418];
            if (obj[1538] != System.DBNull.Value) _nmicon = (string)obj[1538];
            if (obj[1551] != System.DBNull.Value) _nmuserdataref = (int)obj[1551];
            if (obj[1580] != System.DBNull.Value) _nmtextref = (int)obj[1580];
            if (obj[1589] != System.DBNull.Value) _nmparent = (int)obj[1589];
            if (obj[1592] != System.DBNull.Value) _nmavailweight = (int)obj[1592];
            if (obj[1728] != System.DBNull.Value) _nmcustomergroupref = (int)obj[1728];
            if (obj[1628] != System.DBNull.Value) _nmsource = (int)obj[1628];
            if (obj[1827] != System.DBNull.Value) _nmmoddate = (DateTime)obj[1827];
            if (obj[1831] != System.DBNull.Value) _nmmoduser = (int)obj[1831];
        }

        public override int GetId()
        {
            return _nmid;
        }

        public override int GetNMDBObjectType()
        {
            return _objectType;
        }

        public override void SetId(int id)
        {
            _nmid = id;
        }

        /// <summary>
        /// Copies all fourteen fields onto the passed object itself, so the caller sees the values
        /// through its own reference.
        /// </summary>
        public override void Fill(AbstractDataObject obj)
        {
            // The argument must be a TELVAVEL.WMDL.NM.NMGroup or this cast throws
            // InvalidCastException. The full name is required because the NMGroup declared in this
            // namespace would otherwise be chosen.
            TELVAVEL.WMDL.NM.NMGroup dataObject = (TELVAVEL.WMDL.NM.NMGroup)obj;
            dataObject.Nmavailweight = this.Nmavailweight;
            dataObject.Nmcustomergroupref = _nmcustomergroupref;
            dataObject.Nmdescription = _nmdescription;
            dataObject.Nmicon = _nmicon;
            dataObject.Nmid = _nmid;
            dataObject.Nmname = _nmname;
            dataObject.Nmnumber = _nmnumber;
            dataObject.Nmparent = _nmparent;
            dataObject.Nmpos = _nmpos;
            dataObject.Nmtextref = _nmtextref;
            dataObject.Nmuserdataref = _nmuserdataref;
            dataObject.Nmsource = _nmsource;
            dataObject.Nmmoddate = _nmmoddate;
            dataObject.Nmmoduser = _nmmoduser; 
            obj = dataObject;
        }
    }

    /// <summary>
    /// Adds no members; every mapping and default comes from AbstractNMGroup.
    /// </summary>
    class NMGroup : AbstractNMGroup
    {

    }
}
