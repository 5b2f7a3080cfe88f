using System;

namespace TELVAVEL.Oracle 
{
	/// <summary> this class holds the memory usage information for a session </summary>
	public class SessionMemoryData
	{
		/// <summary>
		/// Memory figures for one session; the Max values are peaks and the others are current
		/// values.
		/// </summary>
		private System.DateTime _logonTime;
		public System.DateTime LogonTime 
		{
			get {return _logonTime;}
			set {_logonTime = value;}
		}
		
		private long _maxPga;
		/// <summary> runtime value </summary>
		public long MaxPga 
		{
			get {return _maxPga;}
			set {_maxPga = value;}
		}
		
		private long _maxUga;
		/// <summary> runtime value </summary>
		public long MaxUga 
		{
			get {return _maxUga;}
			set {_maxUga = value;}
		}
				
		/// <summary>
		/// Pga and Uga are stored as given; any unit conversion is left to the caller.
		/// </summary>
		private long _pga;
		/// <summary> runtime value </summary>
		public long Pga 
		{
			get {return _pga;}
			set {_pga = value;}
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
		
		private long _uga;
		/// <summary> runtime value </summary>
		public long Uga 
		{
			get {return _uga;}
			set {_uga = value;}
		}
	
		private string _userName = "";
		public string UserName 
		{
			get {return _userName;}
			set {_userName = value;}
		}
	}
}
