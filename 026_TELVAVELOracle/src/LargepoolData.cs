/*
 * Holds large pool total and used memory and reports used memory as a percentage string.
 */
using System;

namespace TELVAVEL.Oracle 
{
	/// <summary>this class holds the data about the Largepool </summary>
	public class LargepoolData
	{	
		private double _totalMemory;
		public double TotalMemory 
		{
			get {return _totalMemory;}
			set {_totalMemory = value;}
		}
				
		public string Usage
		{
			get 
			{
				string result;				
				
				try 
				{					
					// E.g. 50 used of 200 total gives "25"; any exception in the calculation
					// yields "no data".
					result = Math.Round( _usedMemory / _totalMemory * 100, 2).ToString();
				}
				catch (Exception) 
				{
					result = "no data";
				}
				return result;
			}
		}

		private double _usedMemory;
		public double UsedMemory 
		{
			get {return _usedMemory;}
			set {_usedMemory = value;}
		}
	}
}
