/*
 * Plain data holder of fifteen properties, each reading and writing one private field unchanged,
 * with no validation or derived values. The System import serves only the String type name used in
 * the signatures.
 */
using System;

namespace TELVAVEL.WMSAP.SAPCtrl
{
	public class J2EEEJBSession
	{
		/// <summary>
		/// The integer fields have no initializers and start at zero; nothing here keeps
		/// ActiveRequests within TotalRequests or checks for negatives.
		/// </summary>
		private int _activeRequests;
		private int _idHash;
		private int _responseTime;
		private int _size;
		private int _totalRequests;
		
		/// <summary>
		/// Every string starts empty so an unfilled instance returns an empty string rather than
		/// null, though setters still accept null.
		/// </summary>
		private string _application = "";
		private string _backingStore = "";
		private string _ejb = "";
		private string _processName = "";
		private string _reference = "";
		/// <summary>
		/// Start and update times are kept as raw text, so no parsing or format check happens here.
		/// </summary>
		private string _startTime = "";
		private string _state = "";
		private string _transaction = "";
		private string _updateTime = "";
		private string _user = "";
		
		public int ActiveRequests {
			get { return _activeRequests; }
			set { _activeRequests = value; }
		}
		
		public String Application {
			get { return _application; }
			set { _application = value; }
		}
		
		public String BackingStore {
			get { return _backingStore; }
			set { _backingStore = value; }
		}
		
		public String Ejb {
			get { return _ejb; }
			set { _ejb = value; }
		}
		
		public int IdHash {
			get { return _idHash; }
			set { _idHash = value; }
		}
		
		public String ProcessName {
			get { return _processName; }
			set { _processName = value; }
		}
		
		public String Reference {
			get { return _reference; }
			set { _reference = value; }
		}
		
		public int ResponseTime {
			get { return _responseTime; }
			set { _responseTime = value; }
		}
		
		public int Size {
			get { return _size; }
			set { _size = value; }
		}
		
		public String StartTime {
			get { return _startTime; }
			set { _startTime = value; }
		}
		
		public String State {
			get { return _state; }
			set { _state = value; }
		}
		
		public int TotalRequests {
			get { return _totalRequests; }
			set { _totalRequests = value; }
		}
		
		public String Transaction {
			get { return _transaction; }
			set { _transaction = value; }
		}
		
		public String UpdateTime {
			get { return _updateTime; }
			set { _updateTime = value; }
		}
		
		public String User {
			get { return _user; }
			set { _user = value; }
		}
	}
}
