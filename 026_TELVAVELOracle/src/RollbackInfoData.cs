/*
 * Holds one rollback segment's storage settings, identity and runtime counters as plain settable
 * properties. Nothing is derived, so even HitRatio is whatever value the caller assigns, not a
 * ratio computed from Gets and Waits.
 */
namespace TELVAVEL.Oracle
{
	/// <summary>holds the rollback segment information</summary>
	public class RollbackInfoData
	{		
		/// <summary>
		/// Counts are longs and default to zero, so an unset counter reads the same as a measured
		/// zero.
		/// </summary>
		private long _activeTransactions;
		public long ActiveTransactions
		{
			get {return _activeTransactions;}
			set {_activeTransactions = value;}
		}

		/// <summary>
		/// Only AverageActive, AverageShrinks and HitRatio are doubles, so fractional values
		/// survive in these three properties and nowhere else.
		/// </summary>
		private double _averageActive;
		public double AverageActive
		{
			get {return _averageActive;}
			set {_averageActive = value;}
		}

		private double _averageShrinks;
		public double AverageShrinks
		{
			get {return _averageShrinks;}
			set {_averageShrinks = value;}
		}

		private long _blockId;
		public long BlockId
		{
			get {return _blockId;}
			set {_blockId = value;}
		}

		/// <summary>
		/// Extends and Extents are two separate fields; setting one leaves the other unchanged.
		/// </summary>
		private long _extends;
		/// <summary> runtime value </summary>
		public long Extends 
		{
			get {return _extends;}
			set {_extends = value;}
		}
		
		private long _extents;
		public long Extents
		{
			get {return _extents;}
			set {_extents = value;}
		}

		private long _fileId;
		public long FileId
		{
			get {return _fileId;}
			set {_fileId = value;}
		}
		
		/// <summary>
		/// Gets and Waits sit side by side as raw counters, so any ratio between them has to be
		/// computed by the reader.
		/// </summary>
		private long _gets;
		/// <summary> runtime value </summary>
		public long Gets 
		{
			get {return _gets;}
			set {_gets = value;}
		}
		
		private long _highWaterMarkSize;
		public long HighWaterMarkSize
		{
			get {return _highWaterMarkSize;}
			set {_highWaterMarkSize = value;}
		}

		/// <summary>
		/// Stored, not calculated; it stays 0.0 until set, unlike the string ratios elsewhere that
		/// return "no data".
		/// </summary>
		private double _hitRatio;
		/// <summary> runtime value </summary>
		public double HitRatio 
		{
			get {return _hitRatio;}
			set {_hitRatio = value;}
		}
		
		private long _initialExtent;
		public long InitialExtent
		{
			get {return _initialExtent;}
			set {_initialExtent = value;}
		}

		private long _instanceNumber;
		public long InstanceNumber
		{
			get {return _instanceNumber;}
			set {_instanceNumber = value;}
		}

		private long _maxExtents;
		public long MaxExtents
		{
			get {return _maxExtents;}
			set {_maxExtents = value;}
		}

		private long _minExtents;
		public long MinExtents
		{
			get {return _minExtents;}
			set {_minExtents = value;}
		}

		private long _nextExtent;
		public long NextExtent
		{
			get {return _nextExtent;}
			set {_nextExtent = value;}
		}

		private long _optimalSize;
		public long OptimalSize
		{
			get {return _optimalSize;}
			set {_optimalSize = value;}
		}

		/// <summary>
		/// The string fields Owner, SegmentName, Status and Tablespace start as empty strings
		/// rather than null.
		/// </summary>
		private string _owner = "";
		public string Owner
		{
			get {return _owner;}
			set {_owner = value;}
		}

		private long _pctIncrease;
		public long PctIncrease
		{
			get {return _pctIncrease;}
			set {_pctIncrease = value;}
		}

		private long _rollbackSegmentNumber;
		public long RollbackSegmentNumber
		{
			get {return _rollbackSegmentNumber;}
			set {_rollbackSegmentNumber = value;}
		}

		private string _segmentName = "";
		public string SegmentName
		{
			get {return _segmentName;}
			set {_segmentName = value;}
		}

		/// <summary>
		/// SegmentId and RollbackSegmentNumber are independent longs, and the class does not keep
		/// them in step.
		/// </summary>
		private long _segmentId;
		public long SegmentId
		{
			get {return _segmentId;}
			set {_segmentId = value;}
		}
		
		private long _shrinks;
		/// <summary> runtime value </summary>
		public long Shrinks 
		{
			get {return _shrinks;}
			set {_shrinks = value;}
		}
	
		private string _status = "";
		public string Status
		{
			get {return _status;}
			set {_status = value;}
		}

		/// <summary>
		/// Size, HighWaterMarkSize and OptimalSize are stored as given; the class does not check
		/// how they relate or what units they use.
		/// </summary>
		private long _size;
		public long Size
		{
			get {return _size;}
			set {_size = value;}
		}

		private string _tablespace = "";
		public string Tablespace
		{
			get {return _tablespace;}
			set {_tablespace = value;}
		}

		private long _waits;
		/// <summary> runtime value </summary>
		public long Waits 
		{
			get {return _waits;}
			set {_waits = value;}
		}

		private long _wraps;
		/// <summary> runtime value </summary>
		public long Wraps 
		{
			get {return _wraps;}
			set {_wraps = value;}
		}

		private long _writes;
		/// <summary> runtime value </summary>
		public long Writes 
		{
			get {return _writes;}
			set {_writes = value;}
		}

		/// <summary>
		/// TransactionCount and ActiveTransactions are independent, and nothing here keeps them
		/// consistent.
		/// </summary>
		private long _transactionCount;
		public long TransactionCount
		{
			get {return _transactionCount;}
			set {_transactionCount = value;}
		}
	}
}
