/*
 * Holds buffer cache counters set by callers and derives string ratios from them on each read.
 * Every ratio casts to double before dividing, rounds to two places, and returns "no data" when
 * its divisor is not positive.
 */
using System;

namespace TELVAVEL.Oracle 
{
	/// <summary> contains the current buffer data </summary>
	public class BufferData
	{
		private long _bufferBusyWaits;
		public long BufferBusyWaits 
		{
			get {return _bufferBusyWaits;}
			set {_bufferBusyWaits = value;}
		}

		public string BufferBusyWaits_LogicalReadGets
		{
			get 
			{
				// Divides by BufferReadsGets, not by BufferReads; e.g. 150 busy waits over 1000
				// gets gives "0.15".
				if (_bufferReadsGets > 0)
				{
					return Math.Round((double)_bufferBusyWaits / (double)_bufferReadsGets, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}

		private long _bufferBusyWaitTime;
		public long BufferBusyWaitTime 
		{
			get {return _bufferBusyWaitTime;}
			set {_bufferBusyWaitTime = value;}
		}

		public string BufferBusyWaitTime_Waits
		{
			get 
			{
				if (_bufferBusyWaits > 0)
				{
					return Math.Round((double)_bufferBusyWaitTime / (double)_bufferBusyWaits, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}	
		
		private long _bufferReads;
		public long BufferReads 
		{
			get {return _bufferReads;}
			set {_bufferReads = value;}
		}

		private long _bufferReadsGets;
		public long BufferReadsGets 
		{
			get {return _bufferReadsGets;}
			set {_bufferReadsGets = value;}
		}

		public string HitRatioReads
		{
			get 
			{
				if (_bufferReads > 0)
				{
					// Percentage of reads served without a physical read: 200 physical over 10000
					// reads gives (1 - 0.02) * 100 = "98".
					return Math.Round((1 - (((double)_physicalReads)/((double)_bufferReads)))*100, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}

		public string HitRatioReadsGets
		{
			get 
			{
				if (_bufferReadsGets > 0)
				{
					// Same formula as HitRatioReads, with BufferReadsGets as the divisor.
					return Math.Round((1 - (((double)_physicalReads)/((double)_bufferReadsGets)))*100, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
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
	}
}
