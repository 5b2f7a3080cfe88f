/*
 * Stores redo log and redo latch counters as plain settable longs and derives display strings from
 * them. The four hit ratio properties each compute a percentage as one minus misses over gets,
 * rounded to two places. The retries-per-entry figure is a plain ratio rounded to four places.
 * Every derived property returns the text "no data" when its divisor is zero or negative, so the
 * counters must be filled before these properties are read.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds redo log buffer statistics and the redo latch figures</summary>
	public class RedoLogBufferData
	{
		private long _redoBufferAllocationRetries;
		public long RedoBufferAllocationRetries
		{
			get {return _redoBufferAllocationRetries;}
			set {_redoBufferAllocationRetries = value;}
		}

		private long _redoEntries;
		public long RedoEntries
		{
			get {return _redoEntries;}
			set {_redoEntries = value;}
		}

		private long _redoLogSpaceRequests;
		public long RedoLogSpaceRequests
		{
			get {return _redoLogSpaceRequests;}
			set {_redoLogSpaceRequests = value;}
		}

		private long _redoSyncWrites;
		public long RedoSyncWrites
		{
			get {return _redoSyncWrites;}
			set {_redoSyncWrites = value;}
		}

		private long _redoWrites;
		public long RedoWrites
		{
			get {return _redoWrites;}
			set {_redoWrites = value;}
		}

		private long _allocGets;
		public long AllocGets
		{
			get {return _allocGets;}
			set {_allocGets = value;}
		}

		private long _allocMisses;
		public long AllocMisses
		{
			get {return _allocMisses;}
			set {_allocMisses = value;}
		}

		private long _allocImmediateGets;
		public long AllocImmediateGets
		{
			get {return _allocImmediateGets;}
			set {_allocImmediateGets = value;}
		}

		private long _allocImmediateMisses;
		public long AllocImmediateMisses
		{
			get {return _allocImmediateMisses;}
			set {_allocImmediateMisses = value;}
		}

		private long _copyGets;
		public long CopyGets
		{
			get {return _copyGets;}
			set {_copyGets = value;}
		}

		private long _copyMisses;
		public long CopyMisses
		{
			get {return _copyMisses;}
			set {_copyMisses = value;}
		}

		private long _copyImmediateGets;
		public long CopyImmediateGets
		{
			get {return _copyImmediateGets;}
			set {_copyImmediateGets = value;}
		}

		private long _copyImmediateMisses;
		public long CopyImmediateMisses
		{
			get {return _copyImmediateMisses;}
			set {_copyImmediateMisses = value;}
		}

		/// <summary>
		/// Example: 1000 immediate gets and 5 immediate misses give (1 - 0.005) * 100 = 99.5,
		/// returned as "99.5". ToString uses the current culture, so the decimal separator can
		/// differ between machines.
		/// </summary>
		public string HitRatio_Alloc_IMM
		{
			get
			{
				if (_allocImmediateGets > 0)
					return Math.Round((1 - ((double)_allocImmediateMisses / (double)_allocImmediateGets)) * 100, 2).ToString();
				else
					return "no data";
			}
		}

		public string HitRatio_Alloc_WTW
		{
			get
			{
				if (_allocGets > 0)
					return Math.Round((1 - ((double)_allocMisses / (double)_allocGets)) * 100, 2).ToString();
				else
					return "no data";
			}
		}

		public string HitRatio_Copy_IMM
		{
			get
			{
				if (_copyImmediateGets > 0)
					return Math.Round((1 - ((double)_copyImmediateMisses / (double)_copyImmediateGets)) * 100, 2).ToString();
				else
					return "no data";
			}
		}

		/// <summary>
		/// Uses the same formula as the other ratios, here with the copy gets and copy misses pair.
		/// </summary>
		public string HitRatio_Copy_WTW
		{
			get
			{
				if (_copyGets > 0)
					return Math.Round((1 - ((double)_copyMisses / (double)_copyGets)) * 100, 2).ToString();
				else
					return "no data";
			}
		}

		/// <summary>
		/// This is not a percentage: 3 retries over 2000 entries give 0.0015, kept to four decimals
		/// by Math.Round, which by default rounds midpoints to the even digit.
		/// </summary>
		public string RedoBufferAllocationRetries_Entry
		{
			get
			{
				if (_redoEntries > 0)
					return Math.Round((double)_redoBufferAllocationRetries / (double)_redoEntries, 4).ToString();
				else
					return "no data";
			}
		}
	}
}
