/*
 * Holds two plain data carriers, Task and EscalationFilter, both derived from AbstractDataObject.
 * Each private field backs one public property whose getter and setter do no checks, conversion or
 * change tracking. Nothing here reads or writes NMDB, so any code copying between these objects
 * and a record must map every property itself. Fields never set keep the C# defaults: 0 for ints,
 * null for strings and DateTime.MinValue for dates.
 */
using System;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Task as the pages use it; filled from its ERM record.
	/// </summary>
	public class Task : AbstractDataObject
	{
		/// <summary>
		/// The fields ending in ref hold ids of other records as plain ints; an unset one reads as
		/// 0, and nothing here tells that apart from a reference really set to 0.
		/// </summary>
		private int _agentuserref;
		private int _autofinish;
		private int _backupuserref;
		/// <summary>
		/// DateTime is a value type, so an unset time is DateTime.MinValue rather than null; code
		/// that needs to know whether a time was given must compare against that value.
		/// </summary>
		private System.DateTime _changeescalate;
		private int _changelastesclevel;
		private System.DateTime _changestart;
		private System.DateTime _endtime;
		private System.DateTime _escalationtime;
		private int _escalationtyperef;
		private int _estimatetime;
		private int _groupref;
		/// <summary>
		/// The string fields start as null, not "", unlike CLProperty, which starts its name at "";
		/// callers should allow for null before concatenating or comparing.
		/// </summary>
		private string _htmllink;
		/// <summary>
		/// Id stays 0 until a caller sets it; 0 is also what an object built with new reports.
		/// </summary>
		private int _id;
		private int _initiatoruserref;
		private string _kbreference;
		private int _lastescalationlevel;
		private System.DateTime _lockedtime;
		private int _lockeduserdataref;
		private int _maxsupportlevel;
		private int _milestoneref;
		private string _name;
		private System.DateTime _openesctime;
		private int _openlastesclevel;
		private int _originaluserref;
		private int _parent;
		/// <summary>
		/// Percentage accepts any int; no range such as 0 to 100 is enforced here.
		/// </summary>
		private int _percentage;
		private int _permission;
		private int _priorityref;
		private int _project;
		private int _root;
		private System.DateTime _starttime;
		private int _stateref;
		private int _tasktyperef;
		private System.DateTime _timeout;
		private System.DateTime _wakeuptime;

		/// <summary>
		/// Every property from here on is a direct pass-through to the field of the same name, so
		/// setting one never changes another.
		/// </summary>
		public int Agentuserref
		{
			get { return _agentuserref; }
			set { _agentuserref = value; }
		}

		public int Autofinish
		{
			get { return _autofinish; }
			set { _autofinish = value; }
		}

		public int Backupuserref
		{
			get { return _backupuserref; }
			set { _backupuserref = value; }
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

		public System.DateTime Changestart
		{
			get { return _changestart; }
			set { _changestart = value; }
		}

		public System.DateTime Endtime
		{
			get { return _endtime; }
			set { _endtime = value; }
		}

		public System.DateTime Escalationtime
		{
			get { return _escalationtime; }
			set { _escalationtime = value; }
		}

		public int Escalationtyperef
		{
			get { return _escalationtyperef; }
			set { _escalationtyperef = value; }
		}

		public int Estimatetime
		{
			get { return _estimatetime; }
			set { _estimatetime = value; }
		}

		public int Groupref
		{
			get { return _groupref; }
			set { _groupref = value; }
		}

		public string Htmllink
		{
			get { return _htmllink; }
			set { _htmllink = value; }
		}

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Initiatoruserref
		{
			get { return _initiatoruserref; }
			set { _initiatoruserref = value; }
		}

		public string Kbreference
		{
			get { return _kbreference; }
			set { _kbreference = value; }
		}

		public int Lastescalationlevel
		{
			get { return _lastescalationlevel; }
			set { _lastescalationlevel = value; }
		}

		public System.DateTime Lockedtime
		{
			get { return _lockedtime; }
			set { _lockedtime = value; }
		}

		public int Lockeduserdataref
		{
			get { return _lockeduserdataref; }
			set { _lockeduserdataref = value; }
		}

		public int Maxsupportlevel
		{
			get { return _maxsupportlevel; }
			set { _maxsupportlevel = value; }
		}

		public int Milestoneref
		{
			get { return _milestoneref; }
			set { _milestoneref = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public System.DateTime Openesctime
		{
			get { return _openesctime; }
			set { _openesctime = value; }
		}

		public int Openlastesclevel
		{
			get { return _openlastesclevel; }
			set { _openlastesclevel = value; }
		}

		public int Originaluserref
		{
			get { return _originaluserref; }
			set { _originaluserref = value; }
		}

		public int Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public int Percentage
		{
			get { return _percentage; }
			set { _percentage = value; }
		}

		public int Permission
		{
			get { return _permission; }
			set { _permission = value; }
		}

		public int Priorityref
		{
			get { return _priorityref; }
			set { _priorityref = value; }
		}

		public int Project
		{
			get { return _project; }
			set { _project = value; }
		}

		public int Root
		{
			get { return _root; }
			set { _root = value; }
		}

		public System.DateTime Starttime
		{
			get { return _starttime; }
			set { _starttime = value; }
		}

		/// <summary>
		/// This property is spelled StateRef, with a capital R, unlike the other ref properties;
		/// code that binds or looks up properties by name must use this exact casing.
		/// </summary>
		public int StateRef
		{
			get { return _stateref; }
			set { _stateref = value; }
		}

		public int Tasktyperef
		{
			get { return _tasktyperef; }
			set { _tasktyperef = value; }
		}

		/// <summary>
		/// Timeout holds a point in time (DateTime), not a duration.
		/// </summary>
		public System.DateTime Timeout
		{
			get { return _timeout; }
			set { _timeout = value; }
		}

		public System.DateTime Wakeuptime
		{
			get { return _wakeuptime; }
			set { _wakeuptime = value; }
		}

	}

	/// <summary>
	/// EscalationFilter as the pages use it; filled from its ERM record.
	/// </summary>
	public class EscalationFilter : AbstractDataObject
	{
		/// <summary>
		/// All five fields are ints defaulting to 0, so a fresh EscalationFilter has every
		/// reference at 0 and no field can be null.
		/// </summary>
		private int _escalationsetref;
		private int _id;
		private int _projectref;
		private int _stateid;
		private int _supporttyperef;

		public int Escalationsetref
		{
			get { return _escalationsetref; }
			set { _escalationsetref = value; }
		}

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Projectref
		{
			get { return _projectref; }
			set { _projectref = value; }
		}

		public int Stateid
		{
			get { return _stateid; }
			set { _stateid = value; }
		}

		public int Supporttyperef
		{
			get { return _supporttyperef; }
			set { _supporttyperef = value; }
		}

	}

}
