/*
 * Mirrors a state record as typed fields and converts it to and from an NMDB.AttrObject of object
 * type 9647, with each field under a fixed numeric attribute key. GetNMDBObject writes the ten
 * fields into a new attribute object. SetNMDBObject copies back each key that is not DBNull and
 * otherwise leaves the field as it was. Fill copies the fields onto a State data object. The field
 * _sc_class surfaces as the Class property, and _stateid uses key 0x2804, the same key the
 * escalation filter uses for its state id.
 */
using System;


namespace TELVAVEL.WMDL.ERM
{
	class AbstractErmState : AbstractErm
  {
    /// <summary>
    /// GetNMDBObjectType reports this field, while GetNMDBObject writes the literal 9647, so the
    /// two stay equal only while this initializer is unchanged.
    /// </summary>
    protected int _objectType = 9647;

    protected int _id = 0;
    protected string _icon = "";
    /// <summary>
    /// Stored under key 0x2501, which task and workhours records also use for their row version.
    /// </summary>
    protected int _ermrowversion = 0;
    protected int _tdescriptionref = 0;
    protected string _defaultname = "";
    protected int _moduleref = 0;
    protected int _sortorder = 0;
    protected int _sc_class = 0;
    protected int _stateid = 0;
    protected int _slatype = 0;

    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public string Icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    public int Ermrowversion
    {
      get { return _ermrowversion; }
      set { _ermrowversion = value; }
    }

    public int Tdescriptionref
    {
      get { return _tdescriptionref; }
      set { _tdescriptionref = value; }
    }

    public string Defaultname
    {
      get { return _defaultname; }
      set { _defaultname = value; }
    }

    public int Moduleref
    {
      get { return _moduleref; }
      set { _moduleref = value; }
    }

    public int Sortorder
    {
      get { return _sortorder; }
      set { _sortorder = value; }
    }

    public int Class
    {
      get { return _sc_class; }
      set { _sc_class = value; }
    }

    public int Stateid
    {
      get { return _stateid; }
      set { _stateid = value; }
    }

    public int Slatype
    {
      get { return _slatype; }
      set { _slatype = value; }
    }

    public override NMDB.AttrObject GetNMDBObject()
    {
      NMDB.AttrObject tmpObj = new NMDB.AttrObject();
      // The literal here is independent of _objectType; changing one does not change the other.
      tmpObj.ObjectType = 9647;
      tmpObj[0x1] = _id;
      tmpObj[0x602] = _icon;
      tmpObj[0x2501] = _ermrowversion;
      tmpObj[0x250F] = _tdescriptionref;
      tmpObj[0x2712] = _defaultname;
      tmpObj[0x2740] = _moduleref;
      tmpObj[0x2757] = _sortorder;
      tmpObj[0x27BF] = _sc_class;
      tmpObj[0x2804] = _stateid;
      tmpObj[0x2891] = _slatype;

      return tmpObj;
    }

    public override void SetNMDBObject(NMDB.AttrObject obj)
    {
      // Each key is tested against DBNull before the cast, because unboxing DBNull.Value to int or
      // casting it to string would throw. A fresh instance therefore keeps 0 or "" for missing
      // keys, and a reused one keeps its previous values.
      if (obj[0x1] != DBNull.Value)
        _id = (int)obj[0x1];
      if (obj[0x602] != DBNull.Value)
        _icon = (string)obj[0x602];
      if (obj[0x2501] != DBNull.Value)
        _ermrowversion = (int)obj[0x2501];
      if (obj[0x250F] != DBNull.Value)
        _tdescriptionref = (int)obj[0x250F];
      if (obj[0x2712] != DBNull.Value)
        _defaultname = (string)obj[0x2712];
      if (obj[0x2740] != DBNull.Value)
        _moduleref = (int)obj[0x2740];
      if (obj[0x2757] != DBNull.Value)
        _sortorder = (int)obj[0x2757];
      if (obj[0x27BF] != DBNull.Value)
        _sc_class = (int)obj[0x27BF];
      if (obj[0x2804] != DBNull.Value)
        _stateid = (int)obj[0x2804];
      if (obj[0x2891] != DBNull.Value)
        _slatype = (int)obj[0x2891];
    }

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
			// Throws InvalidCastException if obj is not a State; otherwise the properties are
			// written onto the caller's object.
			State tmpState = (State)obj;

			tmpState.Class = this._sc_class;
    	tmpState.Defaultname = this._defaultname;
    	tmpState.Icon = this._icon;
    	tmpState.Id = this._id;
    	tmpState.Moduleref = this._moduleref;
    	tmpState.Slatype = this._slatype;
    	tmpState.Sortorder = this._sortorder;
    	tmpState.Stateid = this._stateid;
    	tmpState.Tdescriptionref = this._tdescriptionref;

    	obj = tmpState;
    }
  }
}
