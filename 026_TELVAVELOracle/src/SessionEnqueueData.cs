using System;

namespace TELVAVEL.Oracle 
{
	/// <summary>Holds the EnqueueWaitsBySession Info for one Session </summary>
	public class SessionEnqueueData
	{
		/// <summary>
		/// Conversions, releases, requests, timeouts and waits are counters for this one session.
		/// </summary>
		private long _conversions;
		/// <summary> runtimne value </summary>
		public long Conversions 
		{
			get {return _conversions;}
			set {_conversions = value;}
		}
	
		/// <summary>
		/// Together with Sid, LogonTime sets one session apart from another.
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

		private long _releases;
		/// <summary> runtimne value </summary>
		public long Releases 
		{
			get {return _releases;}
			set {_releases = value;}
		}
		
		private long _requests;
		/// <summary> runtime value </summary>
		public long Requests 
		{
			get {return _requests;}
			set {_requests = value;}
		}
		
		private string _sid = "";
		public string Sid 
		{
			get {return _sid;}
			set {_sid = value;}
		}

		private long _timeouts;
		/// <summary> runtime value </summary>
		public long Timeouts 
		{
			get {return _timeouts;}
			set {_timeouts = value;}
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

		private long _waits;
		/// <summary> runtimne value </summary>
		public long Waits 
		{
			get {return _waits;}
			set {_waits = value;}
		}	
	}
}
