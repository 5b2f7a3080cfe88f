/*
 * Plain property bag for instance-level status values; it computes nothing, and the caller fills
 * every field, so values stay at their defaults until set.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the general instance information</summary>
	public class InstanceInfoData
	{
		/// <summary>
		/// String fields start as empty strings rather than null, so a reader of an unset property
		/// gets "" unless a caller assigns null.
		/// </summary>
		private string _activeState = "";
		public string ActiveState
		{
			get {return _activeState;}
			set {_activeState = value;}
		}

		private string _archiver = "";
		public string Archiver
		{
			get {return _archiver;}
			set {_archiver = value;}
		}

		private string _databaseStatus = "";
		public string DatabaseStatus
		{
			get {return _databaseStatus;}
			set {_databaseStatus = value;}
		}

		private string _hostname = "";
		public string Hostname
		{
			get {return _hostname;}
			set {_hostname = value;}
		}

		private string _instanceName = "";
		public string InstanceName
		{
			get {return _instanceName;}
			set {_instanceName = value;}
		}

		/// <summary>
		/// Zero until assigned; the class does not distinguish an unset number from a real zero.
		/// </summary>
		private int _instanceNumber;
		public int InstanceNumber
		{
			get {return _instanceNumber;}
			set {_instanceNumber = value;}
		}

		private string _instanceRole = "";
		public string InstanceRole
		{
			get {return _instanceRole;}
			set {_instanceRole = value;}
		}

		private string _logins = "";
		public string Logins
		{
			get {return _logins;}
			set {_logins = value;}
		}

		private string _logswitchWait = "";
		public string LogswitchWait
		{
			get {return _logswitchWait;}
			set {_logswitchWait = value;}
		}

		/// <summary>
		/// Prarallel and ShutdwonPending are kept as strings, so any flag value is stored as text
		/// exactly as the caller supplies it.
		/// </summary>
		private string _prarallel = "";
		public string Prarallel
		{
			get {return _prarallel;}
			set {_prarallel = value;}
		}

		private string _shutdwonPending = "";
		public string ShutdwonPending
		{
			get {return _shutdwonPending;}
			set {_shutdwonPending = value;}
		}

		/// <summary>
		/// Defaults to DateTime.MinValue when never set, since DateTime is a value type.
		/// </summary>
		private System.DateTime _startupTime;
		public System.DateTime StartupTime
		{
			get {return _startupTime;}
			set {_startupTime = value;}
		}

		private string _status = "";
		public string Status
		{
			get {return _status;}
			set {_status = value;}
		}

		private int _threadCount;
		public int ThreadCount
		{
			get {return _threadCount;}
			set {_threadCount = value;}
		}

		private string _version = "";
		public string Version
		{
			get {return _version;}
			set {_version = value;}
		}
	}
}
