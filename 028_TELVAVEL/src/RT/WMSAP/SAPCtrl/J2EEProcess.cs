/*
 * Plain data holder for one process record: each property reads and writes its own private field
 * unchanged, and setters accept any value without checks. Strings start empty, integers at zero,
 * and State at the SAPControlJ2EEUNKNOWN member of the J2EEPSTATE enum.
 */
namespace TELVAVEL.WMSAP.SAPCtrl {
	
	using System;
	
	public class J2EEProcess {
		
		private int _clusterId;
		
		private int _errorCount;
		
		private int _pid;
		
		private int _restartCount;
		
		private int _telnetPort;
		
		/// <summary>
		/// CPU, elapsed time, exit code and start time are stored as text, so no numeric or time
		/// parsing happens here.
		/// </summary>
		private string _cpu = "";
		
		private string _debug = "";
		
		private string _elapsedTime = "";
		
		private string _exitCode = "";
		
		private string _name = "";
		
		private string _startTime = "";
		
		/// <summary>
		/// Explicit default so a record never set by a caller reports an unknown state.
		/// </summary>
		private TELVAVEL.WMSAP.SAPCtrlWebReference.J2EEPSTATE _state = TELVAVEL.WMSAP.SAPCtrlWebReference.J2EEPSTATE.SAPControlJ2EEUNKNOWN;
		
		/// <summary>
		/// Stored separately from State; changing one does not update the other, so a caller must
		/// keep them in step.
		/// </summary>
		private string _stateText = "";
		
		private string _type = "";
		
		public int ClusterId {
			get {
				return this._clusterId;
			}
			set {
				this._clusterId = value;
			}
		}
		
		public string Cpu {
			get {
				return this._cpu;
			}
			set {
				this._cpu = value;
			}
		}
		
		public string Debug {
			get {
				return this._debug;
			}
			set {
				this._debug = value;
			}
		}
		
		public string ElapsedTime {
			get {
				return this._elapsedTime;
			}
			set {
				this._elapsedTime = value;
			}
		}
		
		public int ErrorCount {
			get {
				return this._errorCount;
			}
			set {
				this._errorCount = value;
			}
		}
		
		public string ExitCode {
			get {
				return this._exitCode;
			}
			set {
				this._exitCode = value;
			}
		}
		
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}
		
		public int Pid {
			get {
				return this._pid;
			}
			set {
				this._pid = value;
			}
		}
		
		public int RestartCount {
			get {
				return this._restartCount;
			}
			set {
				this._restartCount = value;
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
		
		public TELVAVEL.WMSAP.SAPCtrlWebReference.J2EEPSTATE State {
			get {
				return this._state;
			}
			set {
				this._state = value;
			}
		}
		
		public string StateText {
			get {
				return this._stateText;
			}
			set {
				this._stateText = value;
			}
		}
		
		public int TelnetPort {
			get {
				return this._telnetPort;
			}
			set {
				this._telnetPort = value;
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
	}
}
