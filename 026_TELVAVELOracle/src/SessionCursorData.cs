using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the cursor figures of one session</summary>
	public class SessionCursorData
	{
		private long _cumulative;
		public long Cumulative
		{
			get {return _cumulative;}
			set {_cumulative = value;}
		}

		private long _current;
		public long Current
		{
			get {return _current;}
			set {_current = value;}
		}
	}
}
