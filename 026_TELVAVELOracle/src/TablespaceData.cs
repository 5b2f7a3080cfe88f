/*
 * Holds a tablespace's sizes, free space and fragment counts and turns them into percentage
 * strings. Current figures come from Current_size and Current_free, and maximum figures from
 * Max_size and Max_free. Each percentage rounds to two places and returns "no data" if the
 * calculation throws.
 */
using System;

namespace TELVAVEL.Oracle 
{
	/// <summary> temporarily holds the data about a table space</summary>
	public class TablespaceData
	{
		private string _allocationType = "";
		public string AllocationType 
		{
			get {return _allocationType;}
			set {_allocationType = value;}
		}
		
		private string _contents = "";
		public string Contents 
		{
			get {return _contents;}
			set {_contents = value;}
		}

		private double _current_free;
		public double Current_free 
		{
			get {return _current_free;}
			set {_current_free = value;}
		}
		
		private double _current_size;
		public double Current_size 
		{
			get {return _current_size;}
			set {_current_size = value;}
		}

		private double _current_used;
		public double Current_used 
		{
			// Read-only: recomputed as size minus free on every get and cached in the field, so it
			// follows later changes to either input; e.g. size 500 and free 120 give 380.
			get
			{
				_current_used = _current_size - _current_free;
				return _current_used;
			}
		}

		public string CurrentFreeInPercent
		{
			get 
			{
				string result;				
				
				try 
				{					
					// Complement of CurrentlyUsedInPercent; with size 500 and used 380, used is 76
					// percent, so this gives "24".
					result = Math.Round(100.0 - (Current_used / _current_size * 100), 2).ToString();
				}
				catch (Exception) 
				{
					result = "no data";
				}
				return result;
			}
		}

		public string CurrentlyUsedInPercent
		{
			get 
			{
				string result;				
				
				try 
				{					
					// Used over size times 100, so 380 of 500 gives "76".
					result = Math.Round(Current_used / _current_size * 100, 2).ToString();
				}
				catch (Exception) 
				{
					result = "no data";
				}
				return result;
			}
		}

		private int _datafileCount;
		public int DatafileCount
		{
			get {return _datafileCount;}
			set {_datafileCount = value;}
		}
		
		private string _extentManagement = "";
		public string ExtentManagement 
		{
			get {return _extentManagement;}
			set {_extentManagement = value;}
		}

		private int _fragments_coalescedCount;
		public int Fragments_coalescedCount
		{
			get {return _fragments_coalescedCount;}
			set {_fragments_coalescedCount = value;}
		}
		
		private int _fragments_noncoaCount;
		public int Fragments_noncoaCount
		{
			get {return _fragments_noncoaCount;}
			set {_fragments_noncoaCount = value;}
		}
		
		/// <summary>
		/// Stored as given; it is not derived from FragmentsDelta.
		/// </summary>
		private double fragmentsDeletaInPercent;			
		public double FragmentsDeletaInPercent 
		{
			get {return fragmentsDeletaInPercent;}
			set {fragmentsDeletaInPercent = value;}
		}

		public double FragmentsDelta
		{
			get 
			{
				// Int subtraction, then widened to double; e.g. 12 non-coalesced and 5 coalesced
				// give 7.
				return _fragments_noncoaCount - _fragments_coalescedCount;
			}
		}

		private double _free_largest;
		public double Free_largest 
		{
			get {return _free_largest;}
			set {_free_largest = value;}
		}

		private string _logging = "";
		public string Logging
		{
			get {return _logging;}
			set {_logging = value;}
		}

		private double _max_free;
		public double Max_free 
		{
			get {return _max_free;}
			set {_max_free = value;}
		}
		
		private double _max_size;
		public double Max_size 
		{
			get {return _max_size;}
			set {_max_size = value;}
		}

		public string MaxFreeInPercent
		{
			get 
			{
				string result;				
				
				try 
				{					
					// Based on the maximum size, not the current one; 300 free of 1200 max gives
					// "25".
					result = Math.Round((_max_free / _max_size * 100), 2).ToString();
				}
				catch (Exception) 
				{
					result = "no data";
				}
				return result;
			}
		}

		public string MaxUsageInPercent
		{
			get 
			{
				string result;
				
				try 
				{					
					// 100 minus the free percentage before rounding, so the same 300 of 1200 gives
					// "75".
					result = Math.Round(100 - (_max_free / _max_size * 100), 2).ToString();
				}
				catch (Exception) 
				{
					result = "no data";
				}
				return result;
			}
		}
		
		private string _status = "";
		public string Status 
		{
			get {return _status;}
			set {_status = value;}
		}
	}
}
