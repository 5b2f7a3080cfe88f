namespace Zalvarex.Am.Appcon
{
	using tGEventManagement = RTAMEventManagement.V1;
	using tGMisc = RTMiscAsm.V1;
	using TorriVoInterface = Zalvarex.Utils.Logger.Interface;

	/// <summary>
	/// Class to hold result of an event query
	/// </summary>
	public class EventQueryResult : System.IDisposable
	{
		#region Member Vars

		/// <summary>
		/// Reference to the interface of the event search handler
		/// </summary>
		private tGEventManagement.IEventSearchHandler m_intfSearchHandler;
		/// <summary>
		/// AM session instance.
		/// </summary>
		private AmRemoteService m_amSys;

		/// <summary>
		/// Indicates whether the object has been disposed.
		/// </summary>
		private bool m_bDisposed = false;

		#endregion

		#region Constructors/Destructor/Dispose

		/// <summary>
		/// constructor for the object
		/// </summary>
		/// <param name="intfSearchHandler">interface to the search handler</param>
		/// <param name="amSys">AM session instance</param>
		internal EventQueryResult(tGEventManagement.IEventSearchHandler intfSearchHandler, AmRemoteService amSys)
		{
			m_intfSearchHandler = intfSearchHandler;
			m_amSys = amSys;
		}

		#endregion
		#region Public Methods/Properties

		public enum ECursorPos
		{
			RT_CURRENT = 0,
			RT_BEGIN,
			RT_END,
			RT_NEXT,
			RT_PREVIOUS
		}

		/// <summary>
		/// Get the total number of events of the search result
		/// </summary>
		/// <returns>hitcount</returns>
		public int GetHitCount()
		{
			try
			{
				int hitCount;
				long retVal = m_intfSearchHandler.getHitCount(m_amSys.Session.SID, out hitCount);
				if (retVal != 0)
				{
					Zalvarex.Utils.Appcon.ACReturn retval = new Zalvarex.Utils.Appcon.ACReturn(retVal, m_amSys.AmSession, false);
					TorriVoInterface.TorriVoFactory.Logger.Error("getHitCount returned error: " + retval.Text);
					return -1;
				}

				return hitCount;
			}
			catch (System.Exception ex) { m_amSys.ReportConnectionProblem(ex); }
			return -1;
		}

		/// <summary>
		/// Set the page size (number of events that represent one page)s
		/// </summary>
		/// <param name="size">size of pages</param>
		/// <returns>the result of the call, holding an error if one occurred</returns>
		public Zalvarex.Utils.Appcon.ACReturn SetPageSize(int size)
		{
			try
			{
				// The page size is sent to the server as the range of the result set.
				long retVal = m_intfSearchHandler.setRange(m_amSys.Session.SID, size);
				if (retVal != 0)
				{
					Zalvarex.Utils.Appcon.ACReturn retval = new Zalvarex.Utils.Appcon.ACReturn(retVal, m_amSys.AmSession, false);
					TorriVoInterface.TorriVoFactory.Logger.Error("setRange returned error: " + retval.Text);
					return retval;
				}
				return new Zalvarex.Utils.Appcon.ACReturn();
			}
			catch (System.Exception ex) { return m_amSys.ReportConnectionProblem(ex); }
		}

		/// <summary>
		/// returns the sub-result of the search result, specified by size in method "SetPageSize" and cursor-position
		/// </summary>
		/// <param name="EventList">found events</param>
		/// <param name="pos">cursor position</param>
		public Zalvarex.Utils.Appcon.ACReturn ReadPage(out System.Collections.Generic.IList<AmEvent> EventList, ECursorPos pos)
		{
			// Stays null on any error; callers must check the returned value first.
			EventList = null;
			try
			{
				tGEventManagement.SEvent[] pEvents;
				long retVal = m_intfSearchHandler.getResultSet(m_amSys.Session.SID, (int)pos, out pEvents);
				if (retVal != 0)
				{
					Zalvarex.Utils.Appcon.ACReturn retval = new Zalvarex.Utils.Appcon.ACReturn(retVal, m_amSys.AmSession, false);
					TorriVoInterface.TorriVoFactory.Logger.Error("getResultSet returned error: " + retval.Text);
					return retval;
				}

				EventList = new System.Collections.Generic.List<AmEvent>(pEvents.Length);
				foreach (tGEventManagement.SEvent evt in pEvents)
				{
					EventList.Add(new AmEvent(evt, m_amSys.AmSystem));
				}

				return new Zalvarex.Utils.Appcon.ACReturn();
			}
			catch (System.Exception ex) { return m_amSys.ReportConnectionProblem(ex); }
		}

		~EventQueryResult()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		/// <param name="bDisposing">Methode was called by Dispose (TRUE) or by ~EventQueryResult (FALSE)</param>
		internal void Dispose(bool bDisposing)
		{
			// The remote destroy runs at most once, whether from Dispose or the finalizer; a
			// failure is swallowed because nothing can be done with it here.
			if (!m_bDisposed)
			{
				if (m_intfSearchHandler != null)
				{
					try
					{
						((tGMisc.IMisc)m_intfSearchHandler).destroy();
					}
					catch (System.Exception)
					{
						//ignore
					}
				}
			}
			m_bDisposed = true;
		}
		#endregion
	}
}
