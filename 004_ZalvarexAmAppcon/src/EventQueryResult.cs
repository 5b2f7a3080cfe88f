/*
 * Pages through the events found by one server-side search. It holds the search handle from
 * EventQuery.QueryAll together with the service that created it, and that service's session ID is
 * passed on every call. SetPageSize sets the page length, and ReadPage moves the cursor and
 * converts the returned events into AmEvent objects. Dispose or the finalizer destroys the server
 * handle.
 */
using System;
using System.Collections.Generic;

using IfAmEx = Zalvarex.Am.Appcon;

using RTLog = Zalvarex.Utils.Logger.Logger;
using Zalvarex.Utils.Appcon;
using ttGMisc = tGMisc;
using tGMisc;
using tGAMServer;
using tGCommon;
using tGEventManagement;


namespace Zalvarex.Am.Appcon
{
    public class EventQueryResult:IDisposable
    {
        tGEventManagement.IEventSearchHandler m_intfSearchHandler = null;
        AmRemoteService m_amSys = null;
        bool m_bDisposed = false;

        #region constructors
        internal EventQueryResult(tGEventManagement.IEventSearchHandler intfSearchHandler, AmRemoteService amSys)
        {
            m_intfSearchHandler = intfSearchHandler;
            m_amSys = amSys;
        }
        #endregion constructors

        public int GetHitCount()
        {
            try
            {
                int hitCount;
                // Returns -1 for a nonzero server code, which is logged. It also returns -1 for an
                // exception, which is passed to ReportConnectionProblem with the result discarded.
                long retCode = m_intfSearchHandler.getHitCount(m_amSys.Session.SID, out hitCount);
                if (retCode != (long)0)
                {
                    ACReturn errRet = new ACReturn(retCode, m_amSys.AmSession, false);
                    RTLog.Error("getHitCount returned error: " + errRet.Text);
                    return -1;
                }
                return hitCount;
            }
            catch (System.Exception ex)
            {
                m_amSys.ReportConnectionProblem(ex);
            }
            return -1;
        }

        public ACReturn SetPageSize(int size)
        {
            try
            {
                // The page size is sent as the range of the search handle; a nonzero code is
                // logged and returned.
                long retCode = m_intfSearchHandler.setRange(m_amSys.Session.SID, size);
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, m_amSys.AmSession, false);
                    RTLog.Error("setRange returned error: " + errRet.Text);
                    return errRet;
                }
                return new ACReturn();
            }
            catch (System.Exception ex)
            {
                return m_amSys.ReportConnectionProblem(ex);
            }
        }

        public ACReturn ReadPage(out IList<AmEvent> EventList, ECursorPos pos)
        {
            EventList = null;
            tGEventManagement.SEvent[] evts;
            try
            {
                // The cursor position is cast straight to eRangeType, so ECursorPos values must
                // stay numerically equal to the server's range types.
                long retCode = m_intfSearchHandler.getResultSet(m_amSys.Session.SID, (tGEventManagement.eRangeType)pos, out evts);
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, m_amSys.AmSession, false);
                    RTLog.Error("getResultSet returned error: " + errRet.Text);
                    return errRet;
                }
                // EventList stays null on any failure. On success it holds one AmEvent per
                // returned record, each bound to the owning AmSystem.
                EventList = new List<AmEvent>(evts.Length);
                foreach (SEvent sEvent in evts)
                {
                    EventList.Add(new AmEvent(sEvent, m_amSys.AmSystem));
                }
                return new ACReturn();
            }
            catch (System.Exception ex)
            {
                return m_amSys.ReportConnectionProblem(ex);
            }
        }

        ~EventQueryResult()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// bDisposing is true from Dispose and false from the finalizer. A failing destroy is
        /// rethrown in the first case and swallowed in the second. When it is rethrown, m_bDisposed
        /// is not set and GC.SuppressFinalize is skipped, so the finalizer calls destroy again
        /// later.
        /// </summary>
        internal void Dispose(bool bDisposing)
        {
            if (!m_bDisposed)
            {
                if (m_intfSearchHandler != null)
                {
                    try
                    {
                        m_intfSearchHandler.destroy();
                    }
                    catch (System.Exception)
                    {
                        if (bDisposing)
                            throw;
                    }
                }
            }
            m_bDisposed = true;
        }

        #region ScrollingCursorPosition
        /// <summary>
        /// Cursor moves for ReadPage; the numbers are passed unchanged as server range types.
        /// </summary>
        public enum ECursorPos
        {
            RT_CURRENT = 0,
            RT_BEGIN = 1,
            RT_END = 2,
            RT_NEXT = 3,
            RT_PREVIOUS = 4,
        }
        #endregion ScrollingCursorPosition
    }
}
