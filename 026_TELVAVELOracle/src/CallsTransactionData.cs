/*
 * Holds system-wide call, commit and rollback counts, filled from named v$sysstat statistics by
 * Query.GetCallsTransactionData. The ratio properties are computed on every read. They return
 * text: the ratio rounded to two decimals, or "no data" when the divisor is zero.
 */
using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds call and transaction statistics</summary>
	public class CallsTransactionData
	{
		private long _logicalReads;
		public long LogicalReads
		{
			get {return _logicalReads;}
			set {_logicalReads = value;}
		}

		private long _recursiveCalls;
		public long RecursiveCalls
		{
			get {return _recursiveCalls;}
			set {_recursiveCalls = value;}
		}

		private long _userCalls;
		public long UserCalls
		{
			get {return _userCalls;}
			set {_userCalls = value;}
		}

		private long _userCommits;
		public long UserCommits
		{
			get {return _userCommits;}
			set {_userCommits = value;}
		}

		private long _userRollbacks;
		public long UserRollbacks
		{
			get {return _userRollbacks;}
			set {_userRollbacks = value;}
		}

		/// <summary>
		/// Example: 900 commits and 100 rollbacks give 1000.
		/// </summary>
		public long UserTransactions
		{
			get {return _userCommits + _userRollbacks;}
		}

		public string RecursiveCalls_UserCalls
		{
			get
			{
				// Example: 250 recursive calls over 100 user calls gives "2.5". ToString follows
				// the current culture, so the decimal separator depends on it.
				if (_userCalls > 0)
					return Math.Round((double)_recursiveCalls / (double)_userCalls, 2).ToString();
				else
					return "no data";
			}
		}

		public string Logicalreads_UserCalls
		{
			get
			{
				// Same pattern: 5000 logical reads over 100 user calls gives "50".
				if (_userCalls > 0)
					return Math.Round((double)_logicalReads / (double)_userCalls, 2).ToString();
				else
					return "no data";
			}
		}

		public string Logicalreads_RecursiveCalls
		{
			get
			{
				// The divisor here is recursive calls, so "no data" appears when those are zero
				// even if user calls are not.
				if (_recursiveCalls > 0)
					return Math.Round((double)_logicalReads / (double)_recursiveCalls, 2).ToString();
				else
					return "no data";
			}
		}
	}
}
