// Stand-in for the WMCL calls that hand states and messages to the NM poll server (nmpollsrv); written from the
// callers (024 NMWS). The poll server commands other machines, so nothing is sent on: each call is recorded as one
// line of the file Recorder.FileName, where a reader (a test, an operator) can see what the poll server was sent.
using System;
using System.IO;

namespace TELVAVEL.WMCL
{
	/// <summary>
	/// The record of what was sent to the poll server: environment WMCL_RECORD, else &lt;temp&gt;/wmcl/pollsrv.txt.
	/// </summary>
	public class Recorder
	{
		private static readonly object _lock = new object();

		public static string FileName
		{
			get
			{
				string p = Environment.GetEnvironmentVariable("WMCL_RECORD");
				if (p == null || p.Length == 0) p = Path.Combine(Path.Combine(Path.GetTempPath(), "wmcl"), "pollsrv.txt");
				return p;
			}
		}

		/// <summary>
		/// Appends "&lt;kind&gt;|field|field..." (a '|' or line break in a field becomes a blank); 0 when written.
		/// </summary>
		internal static int Record(string kind, params object[] fields)
		{
			string line = kind;
			foreach (object f in fields) line += "|" + Convert.ToString(f).Replace('|', ' ').Replace('\n', ' ').Replace('\r', ' ');
			lock (_lock)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(FileName));
				File.AppendAllText(FileName, line + Environment.NewLine);
			}
			return 0;
		}
	}

	/// <summary>
	/// A state of one poll of a managed object of a node, set directly in the poll server.
	/// </summary>
	public class Status
	{
		public string _nodeName;
		public string _moName;
		public string _moTypeName;
		public string _pollName;
		public int _level;

		/// <summary>
		/// Sends the state; 0 when it was taken.
		/// </summary>
		public int SetStatus()
		{
			return Recorder.Record("Status", _nodeName, _moTypeName, _moName, _pollName, _level);
		}
	}

	/// <summary>
	/// A message (event type Info, Error, Trigger or Trap) for a node.
	/// </summary>
	public class Message
	{
		public string _rsNodeName;
		public string _rsMessage;
		public string _eventType;

		/// <summary>
		/// Sends the message; 0 when it was taken.
		/// </summary>
		public int SendingMessage()
		{
			return Recorder.Record("Message", _eventType, _rsNodeName, _rsMessage);
		}
	}
}
