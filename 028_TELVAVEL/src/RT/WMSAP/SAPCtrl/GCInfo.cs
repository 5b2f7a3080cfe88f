/*
 * Plain data holder with no logic: every property reads or writes its own private field unchanged,
 * and setters accept any value, null included. Strings start empty and numbers at zero, so an
 * instance read before it is filled returns those defaults. Nothing ties the before, after and
 * freed figures together, so whoever fills them must keep them consistent.
 */
namespace TELVAVEL.WMSAP.SAPCtrl {
	
	
	public class GCInfo {
		
		private long _clsBytesAfter;
		
		private long _clsBytesBefore;
		
		/// <summary>
		/// Stored on its own; setting the before and after counts does not update it.
		/// </summary>
		private long _clsBytesFreed;
		
		private int _cpuTime;
		
		private int _duration;
		
		private long _heapSize;
		
		private long _objBytesAfter;
		
		private long _objBytesBefore;
		
		/// <summary>
		/// Like the class figure above, not derived from the object before and after counts.
		/// </summary>
		private long _objBytesFreed;
		
		private long _pageFaults;
		
		private int _unloadedClasses;
		
		/// <summary>
		/// Initialized to empty so readers get an empty string, not null, until it is set.
		/// </summary>
		private string _processName = "";
		
		private string _reason = "";
		
		private string _startTime = "";
		
		private string _type = "";
		
		/// <summary>
		/// Has no initializer and no underscore prefix, so it starts at the zero value of the
		/// STATECOLOR enum.
		/// </summary>
		private TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR dispstatus;
		
		public long ClsBytesAfter {
			get {
				return this._clsBytesAfter;
			}
			set {
				this._clsBytesAfter = value;
			}
		}
		
		public long ClsBytesBefore {
			get {
				return this._clsBytesBefore;
			}
			set {
				this._clsBytesBefore = value;
			}
		}
		
		public long ClsBytesFreed {
			get {
				return this._clsBytesFreed;
			}
			set {
				this._clsBytesFreed = value;
			}
		}
		
		public int CpuTime {
			get {
				return this._cpuTime;
			}
			set {
				this._cpuTime = value;
			}
		}
		
		public TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR Dispstatus {
			get {
				return this.dispstatus;
			}
			set {
				this.dispstatus = value;
			}
		}
		
		public int Duration {
			get {
				return this._duration;
			}
			set {
				this._duration = value;
			}
		}
		
		public long HeapSize {
			get {
				return this._heapSize;
			}
			set {
				this._heapSize = value;
			}
		}
		
		public long ObjBytesAfter {
			get {
				return this._objBytesAfter;
			}
			set {
				this._objBytesAfter = value;
			}
		}
		
		public long ObjBytesBefore {
			get {
				return this._objBytesBefore;
			}
			set {
				this._objBytesBefore = value;
			}
		}
		
		public long ObjBytesFreed {
			get {
				return this._objBytesFreed;
			}
			set {
				this._objBytesFreed = value;
			}
		}
		
		public long PageFaults {
			get {
				return this._pageFaults;
			}
			set {
				this._pageFaults = value;
			}
		}
		
		public string ProcessName {
			get {
				return this._processName;
			}
			set {
				this._processName = value;
			}
		}
		
		public string Reason {
			get {
				return this._reason;
			}
			set {
				this._reason = value;
			}
		}
		
		public string StartTime {
			get {
				return this._startTime;
			}
			set {
				this._startTime = value;
			}
		}
		
		public string Type {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}
		
		public int UnloadedClasses {
			get {
				return this._unloadedClasses;
			}
			set {
				this._unloadedClasses = value;
			}
		}
	}
}
