/*
 * Holds memory, disk and row sort counts and derives the share of sorts done in memory.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds sort statistics (memory, disk, rows)</summary>
	public class SortsData
	{
		private long _disk;
		public long Disk
		{
			get {return _disk;}
			set {_disk = value;}
		}

		private long _memory;
		public long Memory
		{
			get {return _memory;}
			set {_memory = value;}
		}

		private long _rows;
		public long Rows
		{
			get {return _rows;}
			set {_rows = value;}
		}

		/// <summary>
		/// 90 memory sorts and 10 disk sorts give 90 / 100 * 100, returned as "90"; Rows takes no
		/// part in this ratio.
		/// </summary>
		public string HitRatio
		{
			get
			{
				if (_memory + _disk > 0)
					return Math.Round(((double)_memory / (double)(_memory + _disk)) * 100, 2).ToString();
				else
					return "no data";
			}
		}
	}
}
