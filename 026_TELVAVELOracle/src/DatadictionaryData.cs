/*
 * Holds the summed row-cache gets and misses from Query.GetDatadictionaryData and derives the hit
 * ratio as text.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds data dictionary cache figures</summary>
	public class DatadictionaryData
	{
		private long _getMisses;
		public long GetMisses
		{
			get {return _getMisses;}
			set {_getMisses = value;}
		}

		private long _gets;
		public long Gets
		{
			get {return _gets;}
			set {_gets = value;}
		}

		public string HitRatio
		{
			get
			{
				// Example: 1000 gets with 25 misses gives (1 − 0.025) × 100 = "97.5"; zero gets
				// gives "no data".
				if (_gets > 0)
					return Math.Round((1 - ((double)_getMisses / (double)_gets)) * 100, 2).ToString();
				else
					return "no data";
			}
		}
	}
}
