/*
 * Holds total and used shared pool memory and reports the usage as a percentage string.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds shared pool memory</summary>
	public class SharedpoolData
	{
		private double _totalMemory;
		public double TotalMemory
		{
			get {return _totalMemory;}
			set {_totalMemory = value;}
		}

		private double _usedMemory;
		public double UsedMemory
		{
			get {return _usedMemory;}
			set {_usedMemory = value;}
		}

		/// <summary>
		/// 60 used of 80 total gives 75, returned as "75"; a total of zero gives "no data".
		/// </summary>
		public string Usage
		{
			get
			{
				if (_totalMemory > 0)
					return Math.Round(_usedMemory / _totalMemory * 100, 2).ToString();
				else
					return "no data";
			}
		}
	}
}
