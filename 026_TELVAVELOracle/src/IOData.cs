/*
 * Holds wait counters for single-block datafile reads and log file syncs with their accumulated
 * times, and derives the average time per event as a string rounded to two places.
 */
using System;

namespace TELVAVEL.Oracle 
{
	/// <summary>holds the information about the database IO (physical reads, physical writes)</summary>
	public class IOData
	{
		private long _dbFileSequentialReads;
		public long DbFileSequentialReads 
		{
			get {return _dbFileSequentialReads;}
			set {_dbFileSequentialReads = value;}
		}
		
		private long _dbFileSequentialReadTime;
		public long DbFileSequentialReadTime 
		{
			get {return _dbFileSequentialReadTime;}
			set {_dbFileSequentialReadTime = value;}
		}

		public string DBFileSequentialReadTime_Reads
		{
			get 
			{
				// Guarded on the count, so a zero count gives "no data"; e.g. a time of 500 over
				// 200 reads gives "2.5".
				if (_dbFileSequentialReads > 0)
				{
					return Math.Round((double)_dbFileSequentialReadTime / (double)_dbFileSequentialReads, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}

		private long _logFileSyncs;
		public long LogFileSyncs 
		{
			get {return _logFileSyncs;}
			set {_logFileSyncs = value;}
		}

		private long _logFileSyncTime;
		public long LogFileSyncTime 
		{
			get {return _logFileSyncTime;}
			set {_logFileSyncTime = value;}
		}

		public string LogFileSyncTime_Syncs
		{
			get 
			{
				// Same averaging as DBFileSequentialReadTime_Reads, with LogFileSyncs as the
				// divisor.
				if (_logFileSyncs > 0)
				{
					return Math.Round((double)_logFileSyncTime / (double)_logFileSyncs, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}
	}
}
