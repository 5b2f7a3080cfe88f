/*
 * Holds one datafile's status and I/O counters, filled by Query.GetDatafileData, and derives
 * average read and write times. Text fields start empty and numbers at zero. A NULL from the
 * database arrives as 0, or as DateTime.MinValue for CheckpointTime.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the figures of one datafile</summary>
	public class DatafileData
	{
		private string _file = "";
		public string File
		{
			get {return _file;}
			set {_file = value;}
		}

		private string _tablespace = "";
		public string Tablespace
		{
			get {return _tablespace;}
			set {_tablespace = value;}
		}

		private string _status = "";
		public string Status
		{
			get {return _status;}
			set {_status = value;}
		}

		private string _enabled = "";
		public string Enabled
		{
			get {return _enabled;}
			set {_enabled = value;}
		}

		private string _type = "";
		public string Type
		{
			get {return _type;}
			set {_type = value;}
		}

		private string _autoextensible = "";
		public string Autoextensible
		{
			get {return _autoextensible;}
			set {_autoextensible = value;}
		}

		private double _size;
		public double Size
		{
			get {return _size;}
			set {_size = value;}
		}

		private double _blockSize;
		public double BlockSize
		{
			get {return _blockSize;}
			set {_blockSize = value;}
		}

		private long _readCount;
		public long ReadCount
		{
			get {return _readCount;}
			set {_readCount = value;}
		}

		private long _writeCount;
		public long WriteCount
		{
			get {return _writeCount;}
			set {_writeCount = value;}
		}

		private long _blockReadCount;
		public long BlockReadCount
		{
			get {return _blockReadCount;}
			set {_blockReadCount = value;}
		}

		private long _blockWriteCount;
		public long BlockWriteCount
		{
			get {return _blockWriteCount;}
			set {_blockWriteCount = value;}
		}

		private long _readTime;
		public long ReadTime
		{
			get {return _readTime;}
			set {_readTime = value;}
		}

		private long _writeTime;
		public long WriteTime
		{
			get {return _writeTime;}
			set {_writeTime = value;}
		}

		private long _checkpointChange;
		public long CheckpointChange
		{
			get {return _checkpointChange;}
			set {_checkpointChange = value;}
		}

		/// <summary>
		/// DateTime.MinValue here means the database returned no checkpoint time.
		/// </summary>
		private System.DateTime _checkpointTime;
		public System.DateTime CheckpointTime
		{
			get {return _checkpointTime;}
			set {_checkpointTime = value;}
		}

		public string AverageReadTime
		{
			get
			{
				// Example: ReadTime 500 over ReadCount 200 gives "2.5", in the units of the time
				// counter; zero reads gives "no data".
				if (_readCount > 0)
					return Math.Round((double)_readTime / (double)_readCount, 2).ToString();
				else
					return "no data";
			}
		}

		public string AverageWriteTime
		{
			get
			{
				// Same pattern for writes, with WriteCount as the divisor.
				if (_writeCount > 0)
					return Math.Round((double)_writeTime / (double)_writeCount, 2).ToString();
				else
					return "no data";
			}
		}
	}
}
