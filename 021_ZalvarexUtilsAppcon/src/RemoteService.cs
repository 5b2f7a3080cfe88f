using System;
using Zalvarex.Utils.Appcon.ACException;

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Base of the services that call the server through a session.
    /// </summary>
    public class RemoteService
    {
        private SessionBase m_Session;

        public RemoteService(SessionBase session)
        {
            m_Session = session;
        }

        public SessionBase Session
        {
            get { return m_Session; }
        }

        /// <summary>
        /// Turns an exception of a remote call into a return value. An AppCon exception gives its own
        /// return; anything else checks the line, which marks the session lost if the server is gone.
        /// </summary>
        protected internal ACReturn ReportConnectionProblem(Exception ex)
        {
            Logger.Interface.TorriVoFactory.Logger.Exception(ex);
            ACExceptionBase acEx = ex as ACExceptionBase;
            if (acEx != null && acEx.ACReturn != null)
                return acEx.ACReturn;
            if (!m_Session.SignalConnectionProblems(m_Session.IsConnected))
                return new ACReturn(ACRetCode.Err_SessionLost, ex);
            return new ACReturn(ACRetCode.Err_Connectionfault, ex);
        }

        /// <summary>
        /// From now on OnConnectionEvents is called on every state change of the session.
        /// </summary>
        protected void EnableConnectionCallback()
        {
            m_Session.InternalRegisterMeForSessionEvents(new SessionBase.InternalStatechangeHandler(OnConnectionEvents));
        }

        internal virtual void OnConnectionEvents(SessionState OldSessionState, SessionState NewSessionState)
        {
        }
    }
}
