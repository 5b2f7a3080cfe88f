namespace TELVAVEL.Oracle
{
	/// <summary> 
	/// <p>contains the information about one lock (number of locks which causes this lock, the session holding this lock)</p>
	/// </summary>
	public class LockData
	{
		/// <summary>
		/// One row per session holding locks, with the number of locks and the longest duration.
		/// </summary>
		private string _userName= "";
		public string UserName 
		{
			get {return _userName;}
			set {_userName = value;}
		}

		private int _lockCount;
		public int LockCount 
		{
			get {return _lockCount;}
			set {_lockCount = value;}
		}
		
		/// <summary>
		/// LockDurationMax is an int, so the longest duration has to fit that range.
		/// </summary>
		private int _lockDurationMax;
		public int LockDurationMax 
		{
			get {return _lockDurationMax;}
			set {_lockDurationMax = value;}
		}
		
		private int _sessionId;
		public int SessionId 
		{
			get {return _sessionId;}
			set {_sessionId = value;}
		}
	}
}
