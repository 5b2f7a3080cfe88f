using System;
using System.Diagnostics;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Measures how long a piece of work takes and logs its steps when the user's parameter
	/// SYS_PROCESSINGTIME is "1".
	/// </summary>
	public class Processing
	{
		private Stopwatch _watch = Stopwatch.StartNew();
		private string _name;
		private bool _log;

		public Processing(string className, string method, string text, User user)
		{
			_name = className + "::" + method + " " + text;
			_log = user != null && user.GetParameter(Parameter.SYS_PROCESSINGTIME) == "1";
		}

		/// <summary>
		/// Milliseconds since the start.
		/// </summary>
		public long Duration
		{
			get { return _watch.ElapsedMilliseconds; }
		}

		public void TimeStamp(string text)
		{
			if (_log) Logger.Log.Info(_name + ": " + text + " " + _watch.ElapsedMilliseconds + " ms");
		}

		public void End()
		{
			_watch.Stop();
			if (_log) Logger.Log.Info(_name + ": end " + _watch.ElapsedMilliseconds + " ms");
		}
	}
}
