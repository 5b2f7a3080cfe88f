/*
 * Holds a named weekly workhours record as an NMDB.AttrObject of object type 9524: an id, a name,
 * a row version, and a start and an end string for each day from Monday to Sunday. GetNMDBObject
 * copies each field into a new attribute object. SetNMDBObject copies back every key that is not
 * DBNull and keeps the current value otherwise. The day times are plain strings passed through
 * without parsing, so their format is whatever the store or caller supplies. The class is public
 * and serves as the base of ErmWorkhours.
 */
using System;


namespace TELVAVEL.WMDL.ERM
{
  public class AbstractErmWorkhours : AbstractErm
  {
    /// <summary>
    /// Returned by GetNMDBObjectType; GetNMDBObject writes the literal 9524, so the two agree only
    /// while this initializer is unchanged.
    /// </summary>
    protected int _objectType = 9524;
    
    protected int _id = 0;
    protected string _name = "";
    protected int _ermrowversion = 0;
    /// <summary>
    /// Empty until set or loaded. Nothing ties a start to its end, so an end earlier than its
    /// start, or a start paired with an empty end, passes through unchanged.
    /// </summary>
    protected string _monstart = "";
    protected string _monend = "";
    protected string _tuestart = "";
    protected string _tueend = "";
    protected string _wedstart = "";
    protected string _wedend = "";
    protected string _thustart = "";
    protected string _thuend = "";
    protected string _fristart = "";
    protected string _friend = "";
    protected string _satstart = "";
    protected string _satend = "";
    protected string _sunstart = "";
    protected string _sunend = "";

    /// <summary>
    /// The same _id backs this property, GetId, SetId and key 0x1.
    /// </summary>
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
    public int Ermrowversion
    {
      get { return _ermrowversion; }
      set { _ermrowversion = value; }
    }

    public string Monstart
    {
      get { return _monstart; }
      set { _monstart = value; }
    }
    public string Monend
    {
      get { return _monend; }
      set { _monend = value; }
    }
    public string Tuestart
    {
      get { return _tuestart; }
      set { _tuestart = value; }
    }
    public string Tueend
    {
      get { return _tueend; }
      set { _tueend = value; }
    }

    public string Wedstart
    {
      get { return _wedstart; }
      set { _wedstart = value; }
    }
    public string Wedend
    {
      get { return _wedend; }
      set { _wedend = value; }
    }

    public string Thustart
    {
      get { return _thustart; }
      set { _thustart = value; }
    }

    public string Thuend
    {
      get { return _thuend; }
      set { _thuend = value; }
    }

    public string Fristart
    {
      get { return _fristart; }
      set { _fristart = value; }
    }

    public string Friend
    {
      get { return _friend; }
      set { _friend = value; }
    }

    public string Satstart
    {
      get { return _satstart; }
      set { _satstart = value; }
    }
    public string Satend
    {
      get { return _satend; }
      set { _satend = value; }
    }

    public string Sunstart
    {
      get { return _sunstart; }
      set { _sunstart = value; }
    }

    public string Sunend
    {
      get { return _sunend; }
      set { _sunend = value; }
    }

    public override NMDB.AttrObject GetNMDBObject()
    {
      NMDB.AttrObject tmpObj = new NMDB.AttrObject();
      tmpObj.ObjectType = 9524;
	// Keys 0x1, 0x10 and 0x2501 carry id, name and row version here just as they do for task
	// records.
	tmpObj[0x1] = _id;
	tmpObj[0x10] = _name;
	tmpObj[0x2501] = _ermrowversion;
	// The day keys run consecutively from 0x258B to 0x2598, start then end for Monday through
	// Sunday. For example, the Wednesday start is 0x258B + 4 = 0x258F, and the Sunday end is
	// 0x258B + 13 = 0x2598.
	tmpObj[0x258B] = _monstart;
	tmpObj[0x258C] = _monend;
	tmpObj[0x258D] = _tuestart;
	tmpObj[0x258E] = _tueend;
	tmpObj[0x258F] = _wedstart;
	tmpObj[0x2590] = _wedend;
	tmpObj[0x2591] = _thustart;
	tmpObj[0x2592] = _thuend;
	tmpObj[0x2593] = _fristart;
	tmpObj[0x2594] = _friend;
	tmpObj[0x2595] = _satstart;
	tmpObj[0x2596] = _satend;
	tmpObj[0x2597] = _sunstart;
	tmpObj[0x2598] = _sunend;	
      return tmpObj;
    }

    public override void SetNMDBObject(NMDB.AttrObject obj)
     {
	// A DBNull key keeps the field's current value, such as the initial empty string on a fresh
	// instance. A value that is not a string under a day key makes the cast throw
	// InvalidCastException.
	if (obj[0x1] != DBNull.Value)
		_id=(int) obj[0x1];
	if (obj[0x10] != DBNull.Value)
		_name = (string) obj[0x10];
	if (obj[0x2501] != DBNull.Value)
		_ermrowversion = (int) obj[0x2501];
	if (obj[0x258B] != DBNull.Value)
		_monstart = (string) obj[0x258B];
	if (obj[0x258C] != DBNull.Value)
		_monend = (string) obj[0x258C];
	if (obj[0x258D] != DBNull.Value)
		_tuestart = (string) obj[0x258D];
	if (obj[0x258E] != DBNull.Value)
		_tueend = (string) obj[0x258E];
	if (obj[0x258F] != DBNull.Value)
		_wedstart = (string) obj[0x258F];
	if (obj[0x2590] != DBNull.Value)
		_wedend = (string) obj[0x2590];
	if (obj[0x2591] != DBNull.Value)
		_thustart = (string) obj[0x2591];
	if (obj[0x2592] != DBNull.Value)
		_thuend = (string) obj[0x2592];
	if (obj[0x2593] != DBNull.Value)
		_fristart = (string) obj[0x2593];
	if (obj[0x2594] != DBNull.Value)
		_friend = (string) obj[0x2594];
	if (obj[0x2595] != DBNull.Value)
		_satstart = (string) obj[0x2595];
	if (obj[0x2596] != DBNull.Value)
		_satend = (string) obj[0x2596];
	if (obj[0x2597] != DBNull.Value)
		_sunstart = (string) obj[0x2597];
	if (obj[0x2598] != DBNull.Value)
		_sunend = (string) obj[0x2598];
     }

    /// <summary>
    /// Returns the same _id that SetId writes and that GetNMDBObject stores under key 0x1.
    /// </summary>
    public override int GetId()
    {
      return this._id;
    }

     public override int GetNMDBObjectType()
    {
      return this._objectType;
    }


    public override void SetId(int id)
    {
      this._id = id;
    }

    public override void Fill(AbstractDataObject obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
  }
}
