/*
 * Tracks a session's connection state as a small state machine. Each Signal method feeds a
 * SessionStateChange to Change, which computes the next state with Next under a lock on this
 * object. When the state actually moves, Change reports the old and new state to the session
 * through OnStateChange after the lock is released. SignalSessionLost adds a retry loop that calls
 * the session's ReEstablishPendingConnection while automatic retries leave the state Pending.
 */
namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// State machine of a session. Each signal is a SessionStateChange; the new state is told to the
    /// session (OnStateChange) outside the lock. A lost connection is retried RetriesToDo times when
    /// automatic retries are on.
    /// </summary>
    internal class SessionControl
    {
        private SessionBase m_Session;
        private SessionState m_State = SessionState.Initial;

        internal SessionControl(SessionBase session)
        {
            m_Session = session;
        }

        internal SessionState ConState
        {
            get { lock (this) { return m_State; } }
        }

        internal void SignalInitialLogin() { Change(SessionStateChange.SetInitialConnection); }
        internal void SignalConnected() { Change(SessionStateChange.SetConnected); }
        internal void SignalConnectionFailed() { Change(SessionStateChange.SetConnectionFailed); }
        internal void SignalLogout() { Change(SessionStateChange.SetLogoff); }
        internal void SignalRelogin() { Change(SessionStateChange.SetReconnect); }

        internal void SignalSessionLost()
        {
            Change(SessionStateChange.SetConnectionLost);
            // Only Pending means automatic retries are on (see SetConnectionLost in Next); a
            // Disconnected result, or a loss in any other state, ends here without retrying.
            if (ConState != SessionState.Pending)
                return;
            // With RetriesToDo 3 and every attempt failing, the three SetTryToConnect changes
            // leave the state Pending, because Next has no case for them, and SetRetryFailed then
            // moves it to Disconnected. At 0 or less the loop is skipped.
            for (int i = 0; i < m_Session.RetriesToDo; i++)
            {
                Change(SessionStateChange.SetTryToConnect);
                if (!m_Session.ReEstablishPendingConnection().HasError)
                {
                    Change(SessionStateChange.SetConnected);
                    return;
                }
            }
            Change(SessionStateChange.SetRetryFailed);
        }

        private void Change(SessionStateChange change)
        {
            SessionState oldState, newState;
            lock (this)
            {
                oldState = m_State;
                newState = Next(oldState, change);
                // The early return means a signal that does not apply raises no OnStateChange.
                if (newState == oldState)
                    return;
                m_State = newState;
            }
            // Handlers run without this object's lock held, so changes applied by two threads may
            // be reported in a different order than they were made.
            m_Session.OnStateChange(oldState, newState);
        }

        private SessionState Next(SessionState state, SessionStateChange change)
        {
            switch (change)
            {
                case SessionStateChange.SetInitialConnection:
                    return state == SessionState.Initial ? SessionState.Pending : state;
                case SessionStateChange.SetConnected:
                    return state == SessionState.Pending ? SessionState.Connected : state;
                case SessionStateChange.SetConnectionFailed:
                case SessionStateChange.SetRetryFailed:
                    // Both Pending and Logoff fall to Disconnected; from Connected or Initial
                    // these signals change nothing.
                    return state == SessionState.Pending || state == SessionState.Logoff ? SessionState.Disconnected : state;
                case SessionStateChange.SetLogoff:
                    return state == SessionState.Connected ? SessionState.Logoff : state;
                case SessionStateChange.SetReconnect:
                    return state == SessionState.Logoff ? SessionState.Connected : state;
                case SessionStateChange.SetConnectionLost:
                    // A loss signalled in Logoff, Initial or Disconnected is ignored.
                    if (state != SessionState.Connected && state != SessionState.Pending)
                        return state;
                    return m_Session.AutomaticRetriesEnabled ? SessionState.Pending : SessionState.Disconnected;
            }
            return state;
        }
    }
}
