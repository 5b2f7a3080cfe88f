using System;

namespace Zalvarex.Utils.Appcon
{
	/// <summary>
	/// Capsulates a message of the server. Don't instantiate it on your own!
	/// </summary>
	public sealed class ServerNotification
	{
		/// <summary>
		/// Initialize a ServerNotification (to copy a corba transport to .net and wrap it for public use.)
		/// </summary>
		/// <param name="fromSrv"></param>
		public ServerNotification(ServerServices.ServerNotification fromSrv)
		{
			// Only the transport fields are copied here; Text, User and TimeStamp stay unset until
			// ResolveMsgID runs on first access.
			lAction = fromSrv.lAction;
			lHints = fromSrv.lHints;
			lMessageID = fromSrv.lMessageID;
			strMEuuid = fromSrv.strMEuuid;
		}
		private string Text;
		private string User;
		private Int32 TimeStamp;
		private bool m_bResolved = false;
		private Int32 lAction;
		private Int32[] lHints;
		private Int32 lMessageID;
		private string strMEuuid;

		/// <summary>
		/// Get the action (case-dependent, actions from server)
		/// </summary>
		public Int32 Action
		{
			get
			{
				return lAction;
			}
		}
		/// <summary>
		/// Get the hints (case-dependent, hints from server)
		/// </summary>
		public Int32[] Hints
		{
			get
			{
				return lHints;
			}
		}
		/// <summary>
		/// Get the message id (same id or ids as with AppCon.getMessage)
		/// </summary>
		public Int32 MessageID
		{
			get
			{
				return lMessageID;
			}
		}
		/// <summary>
		/// Resolves at most once per instance, so later Get calls with a different session return
		/// the cached values of the first one.
		/// </summary>
		private void ResolveMsgID(SessionBase session)
		{
			if (m_bResolved) return; // use cache
			// Zero means the notification carries no message, so placeholders are cached without a
			// server round trip.
			if (lMessageID == 0)
			{
				Text = "n/a";
				User = "none";
				TimeStamp = 0;
				m_bResolved = true;
				return;
			}
			int MsgID;
			// The resolved message id is discarded; the ResolveCode return value is ignored too,
			// so a failed lookup still marks the instance resolved with whatever defaults
			// ResolveCode set.
			session.ResolveCode(lMessageID, 0, out Text, out User, out MsgID, out TimeStamp);
			m_bResolved = true;
		}

		/// <summary>
		/// Resolves the MessageID by a server call and returns the message.
		/// </summary>
		public string GetMessage(SessionBase session)
		{
			ResolveMsgID(session);
			return Text;
		}

		/// <summary>
		/// Resolves the MessageID by a server call and returns the user.
		/// </summary>
		public string GetUser(SessionBase session)
		{
			ResolveMsgID(session);
			return User;
		}

		/// <summary>
		/// Resolves the MessageID by a server call and returns the timestamp as .NET DateTime.
		/// </summary>
		public DateTime GetTimestamp(SessionBase session)
		{
			ResolveMsgID(session);
			// TimeStamp is seconds since the Unix epoch, e.g. 86400 gives 2 January 1970 00:00;
			// the DateTime kind is unspecified.
			DateTime UTSdate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
			return UTSdate.AddSeconds(TimeStamp);
		}

		/// <summary>
		/// Get unique identifier from the message publisher
		/// </summary>
		public string MEuuid { get { return strMEuuid; } }
	}
}
