using System;

namespace TELVAVEL.WMSAP.SAPCtrl
{
	/// <summary>
	/// State of one server work process. All string fields start as empty strings rather than null,
	/// so callers can format them without null checks. Numeric fields default to 0, which a caller
	/// cannot tell apart from a value actually reported as 0.
	/// </summary>
	public class WorkProcess
	{
		/// <summary>
		/// Work process number, as distinct from Pid, the operating system process id.
		/// </summary>
		private int _no = 0;
		private int _pid = 0;

		private string _action = "";
		// Client number (3 digits)
		private string _client = "";
		private string _cpu = "";
		private string _err = "";
		// Program that the process is currently running
		private string _program = "";
		// Reason that the process is waiting
		private string _reason = "";
		// Semaphore that the process is currently waiting for
		private string _sem = "";
		// Date and time of the process start
		private string _start = "";
		/// <summary>
		/// Status, time, table and other fields are kept as raw text. They are not parsed, so
		/// values arrive as received.
		/// </summary>
		private string _status = "";
		private string _table = "";
		private string _time = "";
		// Type of process (BGD, DIA, ENQ, SPO, UPD, UP2, etc.)
		private string _typ = "";
		// Current user
		private string _user = "";

		public string Action
		{
			get { return _action; }
			set { _action = value; }
		}
		public string Client
		{
			get { return _client; }
			set { _client = value; }
		}
		public string Cpu
		{
			get { return _cpu; }
			set { _cpu = value; }
		}
		public string Err
		{
			get { return _err; }
			set { _err = value; }
		}
		public int No
		{
			get { return _no; }
			set { _no = value; }
		}
		public int Pid
		{
			get { return _pid; }
			set { _pid = value; }
		}
		public string Program
		{
			get { return _program; }
			set { _program = value; }
		}
		public string Reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		public string Sem
		{
			get { return _sem; }
			set { _sem = value; }
		}
		public string Start
		{
			get { return _start; }
			set { _start = value; }
		}
		public string Status
		{
			get { return _status; }
			set { _status = value; }
		}
		public string Table
		{
			get { return _table; }
			set { _table = value; }
		}
		public string Time
		{
			get { return _time; }
			set { _time = value; }
		}
		public string Typ
		{
			get { return _typ; }
			set { _typ = value; }
		}
		public string User
		{
			get { return _user; }
			set { _user = value; }
		}
	}
}
