/*
 * Carries a task record as 36 typed fields and converts it to and from an NMDB.AttrObject of
 * object type 9641, with each field bound to a fixed numeric attribute key. GetNMDBObject writes
 * every field into a new attribute object, including DateTime fields that were never set.
 * SetNMDBObject reads the keys back one by one and skips those holding DBNull, so the current
 * field value stays in place. Fill then copies the fields onto a Task data object, where _state
 * lands in StateRef. The key lists in the two mapping methods and the assignments in Fill are
 * separate lists, so a new field needs an entry in each.
 */
using System;

namespace TELVAVEL.WMDL.ERM
{
	class AbstractErmTask : AbstractErm
	{
    /// <summary>
    /// Returned by GetNMDBObjectType; GetNMDBObject writes the literal 9641 instead, so the two
    /// agree only while this initializer keeps that value.
    /// </summary>
    protected int _objectType = 9641;

    protected int _id = 0;
    protected string _name = "";
    /// <summary>
    /// Unlike the int and string fields, the DateTime fields have no initializer. Until they are
    /// set or loaded they hold DateTime.MinValue, and GetNMDBObject writes that value out as is.
    /// </summary>
    protected System.DateTime _timeout;
    /// <summary>
    /// Stored under key 0x635, the same key INVSwInstalledWhat uses for its parent reference.
    /// </summary>
    protected int _parent = 0;
    protected int _project = 0;
    /// <summary>
    /// Stored under key 0x2501, which state and workhours records also use for their row version.
    /// </summary>
    protected int _ermrowversion = 0;
    protected int _groupref = 0;
    protected System.DateTime _starttime;
    protected System.DateTime _endtime;
    protected string _htmllink = "";
    protected int _permission = 0;
    protected int _root = 0;
    /// <summary>
    /// Exposed through the State property but copied by Fill onto the Task's StateRef. It is stored
    /// under key 0x2706, not the 0x2804 that state and escalation filter records use for their
    /// state id.
    /// </summary>
    protected int _state = 0;
    protected int _autofinish = 0;
    protected int _escalationtyperef = 0;
    protected int _priorityref = 0;
    protected int _tasktyperef = 0;
    protected string _kbreference = "";
    protected int _milestoneref = 0;
    /// <summary>
    /// Any int is accepted; neither the setter nor SetNMDBObject limits the range.
    /// </summary>
    protected int _percentage = 0;
    protected System.DateTime _wakeuptime;
    protected int _estimatetime = 0;
    /// <summary>
    /// Escalation data is kept under three key groups: 0x27CD and 0x27CE for _lastescalationlevel
    /// and _escalationtime, 0x27D5 to 0x27D7 for _changestart, _changeescalate and
    /// _changelastesclevel, and 0x28ED and 0x28EE for _openlastesclevel and _openesctime.
    /// </summary>
    protected int _lastescalationlevel = 0;
    protected System.DateTime _escalationtime;
    /// <summary>
    /// The user reference fields use consecutive keys 0x27CF to 0x27D4, with _lockedtime taking
    /// 0x27D3 between _lockeduserdataref and _backupuserref.
    /// </summary>
    protected int _originaluserref = 0;
    protected int _agentuserref = 0;
    protected int _initiatoruserref = 0;
    protected int _lockeduserdataref = 0;
    protected System.DateTime _lockedtime;
    protected int _backupuserref = 0;
    protected System.DateTime _changestart;
    protected System.DateTime _changeescalate;
    protected int _changelastesclevel = 0;
    protected int _openlastesclevel = 0;
    protected System.DateTime _openesctime;
    /// <summary>
    /// Starts at 1 rather than 0. A task built without loading therefore reports 1, and a fresh
    /// instance loaded from a record whose key 0x2972 is DBNull also keeps 1.
    /// </summary>
    protected int _maxsupportlevel = 1;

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

    public System.DateTime Timeout
    {
      get { return _timeout; }
      set { _timeout = value; }
    }

    public int Parent
    {
      get { return _parent; }
      set { _parent = value; }
    }

    public int Project
    {
      get { return _project; }
      set { _project = value; }
    }

    public int Ermrowversion
    {
      get { return _ermrowversion; }
      set { _ermrowversion = value; }
    }

    public int Groupref
    {
      get { return _groupref; }
      set { _groupref = value; }
    }

    public System.DateTime Starttime
    {
      get { return _starttime; }
      set { _starttime = value; }
    }

    public System.DateTime Endtime
    {
      get { return _endtime; }
      set { _endtime = value; }
    }

    public string Htmllink
    {
      get { return _htmllink; }
      set { _htmllink = value; }
    }

    public int Permission
    {
      get { return _permission; }
      set { _permission = value; }
    }

    public int Root
    {
      get { return _root; }
      set { _root = value; }
    }

    /// <summary>
    /// Reads and writes _state; Fill copies that value to StateRef on the Task, not to a property
    /// named State.
    /// </summary>
    public int State
    {
      get { return _state; }
      set { _state = value; }
    }

    public int Autofinish
    {
      get { return _autofinish; }
      set { _autofinish = value; }
    }

    public int Escalationtyperef
    {
      get { return _escalationtyperef; }
      set { _escalationtyperef = value; }
    }

    public int Priorityref
    {
      get { return _priorityref; }
      set { _priorityref = value; }
    }

    public int Tasktyperef
    {
      get { return _tasktyperef; }
      set { _tasktyperef = value; }
    }

    public string Kbreference
    {
      get { return _kbreference; }
      set { _kbreference = value; }
    }

    public int Milestoneref
    {
      get { return _milestoneref; }
      set { _milestoneref = value; }
    }

    public int Percentage
    {
      get { return _percentage; }
      set { _percentage = value; }
    }

    public System.DateTime Wakeuptime
    {
      get { return _wakeuptime; }
      set { _wakeuptime = value; }
    }

    public int Estimatetime
    {
      get { return _estimatetime; }
      set { _estimatetime = value; }
    }

    public int Lastescalationlevel
    {
      get { return _lastescalationlevel; }
      set { _lastescalationlevel = value; }
    }

    public System.DateTime Escalationtime
    {
      get { return _escalationtime; }
      set { _escalationtime = value; }
    }

    public int Originaluserref
    {
      get { return _originaluserref; }
      set { _originaluserref = value; }
    }

    public int Agentuserref
    {
      get { return _agentuserref; }
      set { _agentuserref = value; }
    }

    public int Initiatoruserref
    {
      get { return _initiatoruserref; }
      set { _initiatoruserref = value; }
    }

    public int Lockeduserdataref
    {
      get { return _lockeduserdataref; }
      set { _lockeduserdataref = value; }
    }

    public System.DateTime Lockedtime
    {
      get { return _lockedtime; }
      set { _lockedtime = value; }
    }

    public int Backupuserref
    {
      get { return _backupuserref; }
      set { _backupuserref = value; }
    }

    public System.DateTime Changestart
    {
      get { return _changestart; }
      set { _changestart = value; }
    }

    public System.DateTime Changeescalate
    {
      get { return _changeescalate; }
      set { _changeescalate = value; }
    }

    public int Changelastesclevel
    {
      get { return _changelastesclevel; }
      set { _changelastesclevel = value; }
    }

    public int Openlastesclevel
    {
      get { return _openlastesclevel; }
      set { _openlastesclevel = value; }
    }

    public System.DateTime Openesctime
    {
      get { return _openesctime; }
      set { _openesctime = value; }
    }

    public int Maxsupportlevel
    {
      get { return _maxsupportlevel; }
      set { _maxsupportlevel = value; }
    }


    /// <summary>
    /// Builds a new attribute object on every call, so later edits to the returned object do not
    /// flow back into these fields, and later field changes need another call.
    /// </summary>
    public override NMDB.AttrObject GetNMDBObject()
    {
      NMDB.AttrObject tmpObj = new NMDB.AttrObject();
      tmpObj.ObjectType = 9641;
      tmpObj[0x1] = _id;
      tmpObj[0x10] = _name;
      tmpObj[0x61F] = _timeout;
      tmpObj[0x635] = _parent;
      tmpObj[0x642] = _project;
      tmpObj[0x2501] = _ermrowversion;
      tmpObj[0x250A] = _groupref;
      tmpObj[0x255A] = _starttime;
      tmpObj[0x255B] = _endtime;
      tmpObj[0x255D] = _htmllink;
      tmpObj[0x2583] = _permission;
      tmpObj[0x259F] = _root;
      tmpObj[0x2706] = _state;
      tmpObj[0x2758] = _autofinish;
      tmpObj[0x2759] = _escalationtyperef;
      tmpObj[0x275A] = _priorityref;
      tmpObj[0x2760] = _tasktyperef;
      tmpObj[0x2793] = _kbreference;
      tmpObj[0x27C9] = _milestoneref;
      tmpObj[0x27CA] = _percentage;
      tmpObj[0x27CB] = _wakeuptime;
      tmpObj[0x27CC] = _estimatetime;
      tmpObj[0x27CD] = _lastescalationlevel;
      tmpObj[0x27CE] = _escalationtime;
      tmpObj[0x27CF] = _originaluserref;
      tmpObj[0x27D0] = _agentuserref;
      tmpObj[0x27D1] = _initiatoruserref;
      tmpObj[0x27D2] = _lockeduserdataref;
      tmpObj[0x27D3] = _lockedtime;
      tmpObj[0x27D4] = _backupuserref;

      tmpObj[0x27D5] = _changestart;
      tmpObj[0x27D6] = _changeescalate;
      tmpObj[0x27D7] = _changelastesclevel;

      tmpObj[0x28ED] = _openlastesclevel;
      tmpObj[0x28EE] = _openesctime;

      tmpObj[0x2972] = _maxsupportlevel;

      return tmpObj;
    }

    /// <summary>
    /// Each key is checked for DBNull before its cast, because unboxing DBNull.Value to int or
    /// DateTime throws. A stored value of another type, such as a long under an int key, still
    /// throws InvalidCastException, and fields assigned before the failing key keep their new
    /// values.
    /// </summary>
    public override void SetNMDBObject(NMDB.AttrObject obj)
    {
      if (obj[0x1] != DBNull.Value)
        _id = (int)obj[0x1];
      if (obj[0x10] != DBNull.Value)
        _name = (string)obj[0x10];
      // For example, if key 0x61F is DBNull, _timeout is left alone: a fresh instance keeps
      // DateTime.MinValue, while a reused one keeps its previous timeout.
      if (obj[0x61F] != DBNull.Value)
        _timeout = (System.DateTime)obj[0x61F];
      if (obj[0x635] != DBNull.Value)
        _parent = (int)obj[0x635];
      if (obj[0x642] != DBNull.Value)
        _project = (int)obj[0x642];
      if (obj[0x2501] != DBNull.Value)
        _ermrowversion = (int)obj[0x2501];
      if (obj[0x250A] != DBNull.Value)
        _groupref = (int)obj[0x250A];
      if (obj[0x255A] != DBNull.Value)
        _starttime = (System.DateTime)obj[0x255A];
      if (obj[0x255B] != DBNull.Value)
        _endtime = (System.DateTime)obj[0x255B];
      if (obj[0x255D] != DBNull.Value)
        _htmllink = (string)obj[0x255D];
      if (obj[0x2583] != DBNull.Value)
        _permission = (int)obj[0x2583];
      if (obj[0x259F] != DBNull.Value)
        _root = (int)obj[0x259F];
      if (obj[0x2706] != DBNull.Value)
        _state = (int)obj[0x2706];
      if (obj[0x2758] != DBNull.Value)
        _autofinish = (int)obj[0x2758];
      if (obj[0x2759] != DBNull.Value)
        _escalationtyperef = (int)obj[0x2759];
      if (obj[0x275A] != DBNull.Value)
        _priorityref = (int)obj[0x275A];
      if (obj[0x2760] != DBNull.Value)
        _tasktyperef = (int)obj[0x2760];
      if (obj[0x2793] != DBNull.Value)
        _kbreference = (string)obj[0x2793];
      if (obj[0x27C9] != DBNull.Value)
        _milestoneref = (int)obj[0x27C9];
      if (obj[0x27CA] != DBNull.Value)
        _percentage = (int)obj[0x27CA];
      if (obj[0x27CB] != DBNull.Value)
        _wakeuptime = (System.DateTime)obj[0x27CB];
      if (obj[0x27CC] != DBNull.Value)
        _estimatetime = (int)obj[0x27CC];
      if (obj[0x27CD] != DBNull.Value)
        _lastescalationlevel = (int)obj[0x27CD];
      if (obj[0x27CE] != DBNull.Value)
        _escalationtime = (System.DateTime)obj[0x27CE];
      if (obj[0x27CF] != DBNull.Value)
        _originaluserref = (int)obj[0x27CF];
      if (obj[0x27D0] != DBNull.Value)
        _agentuserref = (int)obj[0x27D0];
      if (obj[0x27D1] != DBNull.Value)
        _initiatoruserref = (int)obj[0x27D1];
      if (obj[0x27D2] != DBNull.Value)
        _lockeduserdataref = (int)obj[0x27D2];
      if (obj[0x27D3] != DBNull.Value)
        _lockedtime = (System.DateTime)obj[0x27D3];
      if (obj[0x27D4] != DBNull.Value)
        _backupuserref = (int)obj[0x27D4];

      // Keys 0x27D5 to 0x27D7 follow on directly from 0x27D4 used for _backupuserref, while the
      // next group jumps to 0x28ED.
      if (obj[0x27D5] != DBNull.Value)
        _changestart = (System.DateTime)obj[0x27D5];
      if (obj[0x27D6] != DBNull.Value)
        _changeescalate = (System.DateTime)obj[0x27D6];
      if (obj[0x27D7] != DBNull.Value)
        _changelastesclevel = (int)obj[0x27D7];

      if (obj[0x28ED] != DBNull.Value)
        _openlastesclevel = (int)obj[0x28ED];
      if (obj[0x28EE] != DBNull.Value)
        _openesctime = (System.DateTime)obj[0x28EE];

      // If this key is DBNull, _maxsupportlevel keeps its current value, which on a fresh instance
      // is the initial 1.
      if (obj[0x2972] != DBNull.Value)
        _maxsupportlevel = (int)obj[0x2972];

    }

    /// <summary>
    /// GetId and SetId share _id with the Id property and with key 0x1 in both mapping methods.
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
      // Throws InvalidCastException when obj is not a Task; otherwise every assignment below lands
      // on the caller's object.
      Task tmpTask = (Task)obj;

      tmpTask.Agentuserref = this._agentuserref;
      tmpTask.Autofinish = this._autofinish;
      tmpTask.Backupuserref = this._backupuserref;
      tmpTask.Changeescalate = this._changeescalate;
      tmpTask.Changelastesclevel = this._changelastesclevel;
      tmpTask.Changestart = this._changestart;
      tmpTask.Endtime = this._endtime;
      tmpTask.Escalationtime = this._escalationtime;
      tmpTask.Escalationtyperef = this._escalationtyperef;
      tmpTask.Estimatetime = this._estimatetime;
      tmpTask.Groupref = this._groupref;
      tmpTask.Htmllink = this._htmllink;
      tmpTask.Id = this._id;
      tmpTask.Initiatoruserref = this._initiatoruserref;
      tmpTask.Kbreference = this._kbreference;
      tmpTask.Lastescalationlevel = this._lastescalationlevel;
      tmpTask.Lockedtime = this._lockedtime;
      tmpTask.Lockeduserdataref = this._lockeduserdataref;
      tmpTask.Maxsupportlevel = this._maxsupportlevel;
      tmpTask.Milestoneref = this._milestoneref;
      tmpTask.Name = this._name;
      tmpTask.Openesctime = this._openesctime;
      tmpTask.Openlastesclevel = this._openlastesclevel;
      tmpTask.Originaluserref = this._originaluserref;
      tmpTask.Parent = this._parent;
      tmpTask.Percentage = this._percentage;
      tmpTask.Permission = this._permission;
      tmpTask.Priorityref = this._priorityref;
      tmpTask.Project = this._project;
      tmpTask.Root = this._root;
      tmpTask.Starttime = this._starttime;
      // This is the one assignment where the target name differs from the field's own property,
      // State.
      tmpTask.StateRef = this._state;
      tmpTask.Tasktyperef = this._tasktyperef;
      tmpTask.Timeout = this._timeout;
      tmpTask.Wakeuptime = this._wakeuptime;

      obj = tmpTask;
    }
  }
}
