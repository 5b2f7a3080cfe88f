/*
 * Holds library cache gets, pins, their hits and reloads, and derives hit ratios and reloads per
 * pin as strings, each "no data" when its divisor is zero or negative.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the current data about the sqlarea (runtime values) </summary>
	public class LibraryData
	{
		private long _getHits;
		public long GetHits 
		{
			get {return _getHits;}
			set {_getHits = value;}
		}
		
		public string GetHitRatio
		{
			get 
			{
				if (_gets > 0)
				{
					// Casting both counts to double avoids integer division; e.g. 950 hits of 1000
					// gets gives "95".
					return Math.Round(((double)_getHits / (double)_gets) * 100, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}

		private long _gets;
		public long Gets 
		{
			get {return _gets;}
			set {_gets = value;}
		}
		
		private long _pinHits;
		public long PinHits 
		{
			get {return _pinHits;}
			set {_pinHits = value;}
		}

		public string PinHitRatio
		{
			get 
			{
				if (_pins > 0)
				{
					return Math.Round(((double)_pinHits / (double)_pins) * 100, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}

		private long _pins;
		public long Pins 
		{
			get {return _pins;}
			set {_pins = value;}
		}
		
		private long _reloads;
		public long Reloads 
		{
			get {return _reloads;}
			set {_reloads = value;}
		}

		public string Reloads_Pins
		{
			get 
			{
				// Unlike the hit ratios, this is a plain fraction and is not multiplied by 100.
				if (_pins > 0)
				{
					return Math.Round((double)_reloads / (double)_pins, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}
	}
}
