/*
 * Holds one session's CPU time, logon time and identifying strings as settable properties with no
 * derived values; the string fields start as empty strings rather than null.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the CPU figures of one session</summary>
	public class SessionCPUData
	{
		private long _cpuTime;
		public long CpuTime
		{
			get {return _cpuTime;}
			set {_cpuTime = value;}
		}

		/// <summary>
		/// LogonTime is not initialised, so it reads DateTime.MinValue until it is set.
		/// </summary>
		private System.DateTime _logonTime;
		public System.DateTime LogonTime
		{
			get {return _logonTime;}
			set {_logonTime = value;}
		}

		private string _program = "";
		public string Program
		{
			get {return _program;}
			set {_program = value;}
		}

		private string _sid = "";
		public string Sid
		{
			get {return _sid;}
			set {_sid = value;}
		}

		private string _type = "";
		public string Type
		{
			get {return _type;}
			set {_type = value;}
		}

		private string _userName = "";
		public string UserName
		{
			get {return _userName;}
			set {_userName = value;}
		}
	}
}
