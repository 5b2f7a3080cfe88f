/*
 * UserData holds session and user counts with waiting times and derives percentage strings from
 * them, while NameValue is an independent pair of a name and a long count. SessionsInPercent and
 * UserSessionInPercent cast to double, round to two places, and return "no data" when their
 * divisor is not positive.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the user information</summary>
	public class UserData
	{
		private long _loggedUsers;
		public long LoggedUsers
		{
			get {return _loggedUsers;}
			set {_loggedUsers = value;}
		}

		private long _maxWaitingTime;
		public long MaxWaitingTime
		{
			get {return _maxWaitingTime;}
			set {_maxWaitingTime = value;}
		}

		public string RegisteredUserInPercent
		{
			get 
			{
				return "0";
			}
		}
		

		private long _registeredUsers;
		public long RegisteredUsers
		{
			get {return _registeredUsers;}
			set {_registeredUsers = value;}
		}

		private long _sessions;
		public long Sessions
		{
			get {return _sessions;}
			set {_sessions = value;}
		}
	
		public string SessionsInPercent
		{
			get 
			{
				// The divisor is sessions in use plus sessions left; e.g. 40 used and 160 left
				// gives 40 / 200 * 100 = "20".
				if(_sessions + _sessionsLeft > 0)
				{
					return Math.Round( ((double) _sessions / (double)(_sessions + _sessionsLeft)) * 100, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}
		
		private long _sessionsLeft;
		public long SessionsLeft
		{
			get {return _sessionsLeft;}
			set {_sessionsLeft = value;}
		}
		
		private long _sessionsWaiting;
		public long SessionsWaiting
		{
			get {return _sessionsWaiting;}
			set {_sessionsWaiting = value;}
		}

		private long _totalWaitingTime;
		public long TotalWaitingTime
		{
			get {return _totalWaitingTime;}
			set {_totalWaitingTime = value;}
		}

		public string UserSessionInPercent
		{
			get 
			{ 
				if (_userSessions > 0)
				{

					// Share of user sessions that are waiting; 3 waiting of 60 user sessions gives
					// "5".
					return Math.Round( ((double)_sessionsWaiting / (double)_userSessions) * 100, 2).ToString();
				}
				else
				{
					return "no data";
				}
			}
		}

		private long _userSessions;
		public long UserSessions
		{
			get {return _userSessions;}
			set {_userSessions = value;}
		}
	}

	/// <summary>just a simple pair of name and a value, for example: the event name an the number of occurances</summary>
	public class NameValue
	{
		/// <summary>
		/// Both fields are set from the arguments as passed, and stay writable through the
		/// properties.
		/// </summary>
		public NameValue(string name, long value) 
		{
			_name = name;
			_value = value;
		}

		private string _name = "";
		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		private long _value ;
		public long Value
		{
			get {return _value;}
			set {_value = value;}
		}
	}
}
