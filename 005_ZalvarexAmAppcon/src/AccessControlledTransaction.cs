namespace Zalvarex.Am.Appcon
{
	using System;
	using Zalvarex.Utils.Appcon;

	/// <summary>
	/// class AccessControlledTransaction is a transaction (Begin, Commit) that will acquire exclusive access for an object
	/// </summary>
	public class AccessControlledTransaction : IDisposable, ITransaction
	{
		private const int INVALID_TRANS_ID = -1;

		private AccessControlled m_accessControlled;
		private int m_transId = INVALID_TRANS_ID;

		/// <summary>
		/// the requested access beevaluated at the begin of the transaction
		/// </summary>
		private EAccessRight m_accessRight;

		/// <summary>
		/// string hint for the acquire-call
		/// </summary>
		private string m_sHint;

		/// <summary>
		/// int hint for the acquire-call
		/// </summary>
		private int m_iHint;

		/// <summary>
		/// indicates whether the object has been disposed
		/// </summary>
		private bool m_bDisposed = false;

		/// <summary>
		/// constructor for the object
		/// </summary>
		/// <param name="accessControlled">object to acquire access for</param>
		/// <param name="accessRight">the requested access</param>
		/// <param name="sHint">string hint for the acquire-call</param>
		/// <param name="iHint">int hint for the acquire-call</param>
		public AccessControlledTransaction(AccessControlled accessControlled, EAccessRight accessRight, string sHint, int iHint)
		{
			m_accessControlled = accessControlled;
			m_accessRight = accessRight;
			m_sHint = sHint;
			m_iHint = iHint;
		}

		/// <summary>
		/// Begin methode to acquire the transaction
		/// </summary>
		public ACReturn Begin()
		{
			// Begin twice without End is rejected, so access is acquired once at most.
			if (m_transId != INVALID_TRANS_ID)
			{
				return new AMReturn(AMRetCode.Err_InvalidTransactionState);
			}
			return m_accessControlled.AcquireAccess(m_accessRight, m_sHint, m_iHint, out m_transId);
		}

		/// <summary>
		/// Commit method to end the transaction
		/// </summary>
		public ACReturn End()
		{
			if (m_transId == INVALID_TRANS_ID)
			{
				return new AMReturn(AMRetCode.Err_InvalidTransactionState);
			}
			ACReturn retval = m_accessControlled.ReleaseAccess(m_transId);
			// The id is kept when release fails, so End can be tried again.
			if (!retval.HasError)
			{
				m_transId = INVALID_TRANS_ID;
			}
			return retval;
		}

		internal int TransactionId { get { return m_transId; } }

		~AccessControlledTransaction()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		/// <param name="bDisposing">Methode was called by Dispose (TRUE) or by ~AccessControlledTransaction (FALSE)</param>
		internal void Dispose(bool bDisposing)
		{
			// Runs End once, from Dispose or the finalizer; its result is discarded, and with no
			// open transaction End only returns an error.
			if (!m_bDisposed)
			{
				//Call some End() like RELEASE-method here...
				End();
			}
			m_bDisposed = true;
		}
	}
}
