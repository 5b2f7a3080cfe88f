/*
 * Holds ten fields prefixed _inv and converts them to and from an NMDB.AttrObject of object type
 * 17710, with each field under a fixed numeric key. GetNMDBObject writes all ten into a new
 * attribute object. SetNMDBObject copies back each key that is not DBNull and otherwise leaves the
 * field as it was. The field _invid acts as the record id for GetId, SetId and key 0x1. The class
 * is public and derives directly from AbstractErm.
 */
using System;


namespace TELVAVEL.WMDL.ERM
{
  public class INVSwInstalledWhat : AbstractErm
  {
    protected int _objectType = 17710;
    
    /// <summary>
    /// Plays the role that _id plays in the other record classes, carrying the id under key 0x1.
    /// </summary>
    protected int _invid = 0;
    protected string _invname = "";
    protected string _invdescription = "";
    protected int _invtype = 0;
    protected string _invversion = "";
    /// <summary>
    /// Has no initializer, so it is DateTime.MinValue until set or loaded, and GetNMDBObject writes
    /// that value out.
    /// </summary>
    protected System.DateTime _invreleasedate;
    protected int _invsubtyperef = 0;
    protected int _invparentref = 0;
    protected string _invservicepack = "";
    protected int _invliccount = 0;

    public int Invid
    {
      get { return _invid; }
      set { _invid = value; }
    }

    public string Invname
    {
      get { return _invname; }
      set { _invname = value; }
    }

    public string Invdescription
    {
      get { return _invdescription; }
      set { _invdescription = value; }
    }

    public int Invtype
    {
      get { return _invtype; }
      set { _invtype = value; }
    }

    public string Invversion
    {
      get { return _invversion; }
      set { _invversion = value; }
    }

    public System.DateTime Invreleasedate
    {
      get { return _invreleasedate; }
      set { _invreleasedate = value; }
    }

    public int Invsubtyperef
    {
      get { return _invsubtyperef; }
      set { _invsubtyperef = value; }
    }

    public int Invparentref
    {
      get { return _invparentref; }
      set { _invparentref = value; }
    }

    public string Invservicepack
    {
      get { return _invservicepack; }
      set { _invservicepack = value; }
    }

    public int Invliccount
    {
      get { return _invliccount; }
      set { _invliccount = value; }
    }
    
    public override NMDB.AttrObject GetNMDBObject()
    {
      NMDB.AttrObject tmpObj = new NMDB.AttrObject();
      // The literal matches the initial _objectType; changing one does not change the other.
      tmpObj.ObjectType = 17710;
	tmpObj[0x1] = _invid;
	// Keys 0x10 and 0x635 carry the name and the parent reference here, the same keys task records
	// use for _name and _parent.
	tmpObj[0x10] = _invname;
	tmpObj[0x11] = _invdescription;
	tmpObj[0x106] = _invtype;
	tmpObj[0x510] = _invversion;
	tmpObj[0x60D] = _invreleasedate;
	tmpObj[0x621] = _invsubtyperef;
	tmpObj[0x635] = _invparentref;
	tmpObj[0x453E] = _invservicepack;
	tmpObj[0x453F] = _invliccount;
      return tmpObj;
    }

    public override void SetNMDBObject(NMDB.AttrObject obj)
     {
	// The DBNull check comes before each cast because unboxing DBNull.Value throws. A value of the
	// wrong stored type still throws InvalidCastException, leaving the fields assigned before it
	// already changed.
	if (obj[0x1] != DBNull.Value)
		_invid=(int) obj[0x1];
	if (obj[0x10] != DBNull.Value)
		_invname = (string) obj[0x10];
	if (obj[0x11] != DBNull.Value)
		_invdescription = (string) obj[0x11];
	if (obj[0x106] != DBNull.Value)
		_invtype = (int) obj[0x106];
	if (obj[0x510] != DBNull.Value)
		_invversion = (string) obj[0x510];
	if (obj[0x60D] != DBNull.Value)
		_invreleasedate = (System.DateTime) obj[0x60D];
		if (obj[0x621] != DBNull.Value)
			_invsubtyperef = (int) obj[0x621];
		if (obj[0x635] != DBNull.Value)
			_invparentref = (int) obj[0x635];
		if (obj[0x453E] != DBNull.Value)
			_invservicepack = (string) obj[0x453E];
		if (obj[0x453F] != DBNull.Value)
			_invliccount = (int) obj[0x453F];
     }

    /// <summary>
    /// Returns _invid, the same field SetId writes and key 0x1 carries.
    /// </summary>
    public override int GetId()
    {
      return this._invid;
    }

     public override int GetNMDBObjectType()
    {
      return this._objectType;
    }


    public override void SetId(int id)
    {
      this._invid = id;
    }

    public override void Fill(AbstractDataObject obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
  }
}
