/*
 * Stores the details of one thread as a plain set of get/set properties, with no validation or
 * logic of its own; callers fill it in and read it back.
 */
namespace TELVAVEL.WMSAP.SAPCtrl {
using System;
using System.Web.Services;
using System.Xml.Serialization;
using TELVAVEL.WMSAP.SAPCtrlWebReference;

public  class J2EEThread 
{
		/// <summary>
		/// Every string field starts as an empty string, so a getter returns "" rather than null
		/// for anything never assigned. A setter can still store null.
		/// </summary>
		private string _classname = "";
		private string _name = "";
		private string _pool = "";
		private string _processName = "";
		/// <summary>
		/// Times are kept as strings, so their format is whatever the caller writes; no parsing or
		/// ordering is done here.
		/// </summary>
		private string _startTime = "";
		private string _state = "";
		private string _subTask = "";
		private string _subTaskUpdateTime = "";
		private string _task = "";
		private string _taskUpdateTime = "";
		private string _updateTime = "";
		private string _user = "";
		/// <summary>
		/// No initializer, so DispStatus holds the default value of STATECOLOR until it is set.
		/// </summary>
		private STATECOLOR _dispStatus;
		/// <summary>
		/// Starts at 0, and the setter accepts any int, including negative values, without a range
		/// check.
		/// </summary>
		private int _index;

	public string Classname {
		get {
			return _classname;
		}

		set {
			_classname = value;
		}
	}

	public STATECOLOR DispStatus {
		get {
			return _dispStatus;
		}

		set {
			_dispStatus = value;
		}
	}

	public int Index {
		get {
			return _index;
		}

		set {
			_index = value;
		}
	}

	public string Name {
		get {
			return _name;
		}

		set {
			_name = value;
		}
	}

	public string Pool {
		get {
			return _pool;
		}

		set {
			_pool = value;
		}
	}

	public string ProcessName {
		get {
			return _processName;
		}

		set {
			_processName = value;
		}
	}

	public string StartTime {
		get {
			return _startTime;
		}

		set {
			_startTime = value;
		}
	}

	public string State {
		get {
			return _state;
		}

		set {
			_state = value;
		}
	}

	public string SubTask {
		get {
			return _subTask;
		}

		set {
			_subTask = value;
		}
	}

	public string SubTaskUpdateTime {
		get {
			return _subTaskUpdateTime;
		}

	set {
			_subTaskUpdateTime = value;
		}
	}

	public string Task {
		get {
			return _task;
		}

		set {
			_task = value;
		}
	}

	public string TaskUpdateTime {
		get {
			return _taskUpdateTime;
		}

		set {
			_taskUpdateTime = value;
		}
	}

	public string UpdateTime {
		get {
			return _updateTime;
		}

		set {
			_updateTime = value;
		}
	}

	public string User {
		get {
			return _user;
		}

		set {
			_user = value;
		}
	}
}

}
