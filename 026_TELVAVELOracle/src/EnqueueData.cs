namespace TELVAVEL.Oracle 
{
	/// <summary>
	/// Holds the enqueue deadlock, timeout and wait counters as plain totals; no ratios are derived
	/// here.
	/// </summary>
	public class EnqueueData
	{
		private long _enqueueDeadlocks;
		/// <summary> runtime value </summary>
		public long EnqueueDeadlocks 
		{
			get {return _enqueueDeadlocks;}
			set {_enqueueDeadlocks = value;}
		}
		
		private long _enqueueTimeouts;
		/// <summary> runtime value </summary>
		public long EnqueueTimeouts 
		{
			get {return _enqueueTimeouts;}
			set {_enqueueTimeouts = value;}
		}

		private long _enqueueWaits;
		/// <summary> runtime value </summary>
		public long EnqueueWaits 
		{
			get {return _enqueueWaits;}
			set {_enqueueWaits = value;}
		}		
	}
}
