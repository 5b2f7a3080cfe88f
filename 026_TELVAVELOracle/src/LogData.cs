using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the log switch count</summary>
	public class LogData
	{
		private long _logfileSwitches;
		public long LogfileSwitches
		{
			get {return _logfileSwitches;}
			set {_logfileSwitches = value;}
		}
	}
}
