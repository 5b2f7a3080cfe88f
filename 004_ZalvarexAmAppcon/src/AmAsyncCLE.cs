namespace Zalvarex.Am.Appcon
{
	#region "Using Directives"

	using System;
	using Zalvarex.Utils.Appcon;

	#endregion

	/// <summary>
	/// Handle of an asynchronous call that delivers its return code.
	/// </summary>
	internal interface AmAsyncHandle
	{
		/// <summary>
		/// Both the session and the result from BeginInvoke are needed to finish a fire-and-forget
		/// call.
		/// </summary>
		ACReturn GetReturnCode(AmSession session, IAsyncResult AsyncResult);
	}

	/// <summary>
	/// Socket method callback wrapper for asynchronous call of CloseEventList method.
	/// </summary>
	//
	// @version 1.0  <13.01.2004>
	// @since 1.0
	public class AmAsyncCLE : AmAsyncHandle
	{
		//======================================================================
		/// <summary>Delegate to check for the back transmitting return code, and
		/// the list of failed events.</summary>
		/// <remarks>return code.</remarks>
		///
		// @version 1.0  <13.01.2004>
		// @since 1.0
		//======================================================================
		internal delegate long AsyncCloseEventList(int sessionID, int[] Ids, out int[] failedEventIDs, bool returnNotification, ServerServices.INotifyClient notification);

		/// <summary>
		/// Instance of the async call.
		/// </summary>
		//
		// @version 1.0  <11.01.2005>
        // @since 1.0
		//======================================================================
		AsyncCloseEventList m_method = null;

		//======================================================================
		///	<summary>
		///	Creates the wrapper for the given asynchronous call.
		///	</summary>
		//
		// @version 1.0  <19.04.2007>
		// @since 1.0
		//======================================================================
		internal AmAsyncCLE(AsyncCloseEventList method)
		{
			// for working with AM, due to adapter creation
			this.m_method = method;
		}

		//======================================================================
		/// <summary>
		///	Retrieve the return code when calling the asynchronous interface over ACNotification class.
		///	</summary>
		///	<param name="amSession">Connection session</param>
		///	<param name="AsyncResult">Wait Handle as used as backchannel.</param>
		///	<returns>AM return value</returns>
		//
		// @version 1.0  <19.04.2007>
		// @since 1.0
		//======================================================================
		public ACReturn GetReturnCode(AmSession amSession, IAsyncResult AsyncResult)
		{
			// The failed-id list is thrown away; only the return code comes back.
			int[] notUsed;
            // EndInvoke blocks until the call ends and can be called only once per AsyncResult.
            return new ACReturn(this.m_method.EndInvoke(out notUsed, AsyncResult), amSession);
		}
	}
}
