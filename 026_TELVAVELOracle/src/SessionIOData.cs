/*
 * Holds one session's identity, logon time and physical read and write counts as plain settable
 * properties, with no derived values.
 */
using System;

namespace TELVAVEL.Oracle 
{
	/// <summary>holds the connection information, for exmample, which physical reads the sessions have done</summary>
	public class SessionIOData
	{
		/// <summary>
		/// Defaults to DateTime.MinValue until set.
		/// </summary>
		private System.DateTime _logonTime;
		public System.DateTime LogonTime 
		{
			get {return _logonTime;}
			set{_logonTime = value;}
		}
		
		private long _physicalReads;
		public long PhysicalReads 
		{
			get {return _physicalReads;}
			set {_physicalReads = value;}
		}
		
		private long _physicalWrites;
		public long PhysicalWrites 
		{
			get {return _physicalWrites;}
			set {_physicalWrites = value;}
		}

		private string _program = "";
		public string Program 
		{
			get {return _program;}
			set {_program = value;}
		}
		
		/// <summary>
		/// Sid is kept as a string, so a numeric session id is stored in whatever text form the
		/// caller gives.
		/// </summary>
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
