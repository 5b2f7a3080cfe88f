using System;

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Callback object handed to the server at login: the server pings it to see the client is alive
    /// and sends its notifications to it.
    /// </summary>
    public class PingerBaseImpl : MarshalByRefObject, ServerServices.IPinger
    {
        private SessionBase m_Session;

        public PingerBaseImpl(SessionBase session)
        {
            m_Session = session;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void ping()
        {
        }

        public bool pingEx(int lSessionID)
        {
            return lSessionID == m_Session.SID;
        }

        public void getClientVersion(out short sClientMajor, out short sClientMinor, out short sClientBuild, out string wstrOsVersionString)
        {
            Version v = typeof(PingerBaseImpl).Assembly.GetName().Version;
            sClientMajor = (short)v.Major;
            sClientMinor = (short)v.Minor;
            sClientBuild = (short)v.Build;
            wstrOsVersionString = Environment.OSVersion.VersionString;
        }

        public void notification(ServerServices.ServerNotification note)
        {
            m_Session.OnServerNotify(note);
        }
    }
}
