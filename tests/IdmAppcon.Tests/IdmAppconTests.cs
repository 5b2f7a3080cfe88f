/*
 * Tests the IDM AppCon client against a local test server registered under "IDMServer" in the
 * in-process name service. xUnit builds a new class instance for each test, so the constructor
 * starts a fresh server and Dispose stops it after every test. CreateSystem points each client at
 * that name service, and Login fills the credentials in the domain "LAB". The tests check three
 * things: session state across connect, disconnect and reconnect; the error codes of each login
 * type; and the component lists, which come back empty after a disconnect.
 */
using IdmServer;
using Xunit;
using Zalvarex.Idm.Appcon;
using Zalvarex.Utils.Appcon;

namespace IdmAppcon.Tests
{
    // The IDM AppCon against the IDM server stand-in, bound in the in-process name service.
    public class IdmAppconTests : System.IDisposable
    {
        /// <summary>
        /// The same port serves the server start in the constructor and the NsPort of every created
        /// system, so the two always agree.
        /// </summary>
        private const int Port = 12809;
        private readonly IdmServerStandIn m_Server;

        public IdmAppconTests()
        {
            // The key "IDMServer" and the name "IdmHost" must match what CreateSystem and the
            // tests pass, or the client cannot find this server.
            m_Server = IdmServerStandIn.Start("localhost", Port, "IDMServer", "IdmHost", null);
        }

        public void Dispose()
        {
            m_Server.Stop();
        }

        /// <summary>
        /// serverName picks the registered server within the name service. The tests always pass
        /// "IdmHost", the name the constructor registered.
        /// </summary>
        private static IdmSystem CreateSystem(string serverName)
        {
            IdmConnectionParams cp = new IdmConnectionParams();
            cp.IDMorNS = "localhost";
            cp.NsPort = Port;
            cp.NameServiceComponentKey = "IDMServer";
            cp.Servername = serverName;
            return IdmAppCon.CreateIdmSystem(cp);
        }

        /// <summary>
        /// Only the login type, user and password vary between calls. The domain is always "LAB",
        /// so every login the server checks comes from that domain.
        /// </summary>
        private static LoginParams Login(eLoginType type, string user, string password)
        {
            LoginParams lp = new LoginParams(type);
            lp.Username = user;
            lp.Domain = "LAB";
            lp.Password = password;
            return lp;
        }

        [Fact]
        public void ConnectReconnectDisconnect()
        {
            IdmSystem sys = CreateSystem("IdmHost");
            // A returned ACReturn with HasError false means the call succeeded, and only then does
            // the session state read Connected.
            Assert.False(sys.Connect(Login(eLoginType.Legacy, "admin", "admin-pw")).HasError);
            Assert.Equal(SessionState.Connected, sys.SessionBase.SessionState);

            Assert.False(sys.Disconnect().HasError);
            Assert.Equal(SessionState.Logoff, sys.SessionBase.SessionState);

            // Reconnect takes no login parameters, yet after Disconnect it ends Connected again
            // with the login the first Connect was given.
            Assert.False(sys.Reconnect().HasError);
            Assert.Equal(SessionState.Connected, sys.SessionBase.SessionState);
            sys.Disconnect();
        }

        [Fact]
        public void LoginMethods()
        {
            // Each login case uses a freshly created system, so a failed login leaves no session
            // state behind for the next case.
            Assert.False(CreateSystem("IdmHost").Connect(Login(eLoginType.Idm, "operator", "op-pw")).HasError);

            // "admin-pw" is admin's password, not operator's, so the server rejects the Idm login
            // and reports E_LOGIN_FAILED as RemoteCode.
            ACReturn wrongIdm = CreateSystem("IdmHost").Connect(Login(eLoginType.Idm, "operator", "admin-pw"));
            Assert.Equal(IdmServerStandIn.E_LOGIN_FAILED, wrongIdm.RemoteCode);

            IdmSystem legacy = CreateSystem("IdmHost");
            ACReturn wrongLegacy = legacy.Connect(Login(eLoginType.Legacy, "admin", "wrong"));
            Assert.Equal(IdmServerStandIn.E_LOGIN_FAILED, wrongLegacy.RemoteCode);
            Assert.NotEqual(SessionState.Connected, legacy.SessionBase.SessionState);

            // SSO with no user or password is checked through Code rather than RemoteCode, so the
            // rejection is reported by the client as InvalidLoginMethod.
            Assert.Equal(ACRetCode.InvalidLoginMethod, CreateSystem("IdmHost").Connect(new LoginParams(eLoginType.SSO)).Code);

            ACReturn win = CreateSystem("IdmHost").Connect(Login(eLoginType.WinAut, "admin", "admin-pw"));
            // Valid credentials still fail under WinAut: the server answers E_NO_WINDOWS_LOGON.
            Assert.Equal(IdmServerStandIn.E_NO_WINDOWS_LOGON, win.RemoteCode);
        }

        [Fact]
        public void ComponentListByType()
        {
            IdmSystem sys = CreateSystem("IdmHost");
            sys.Connect(Login(eLoginType.Legacy, "admin", "admin-pw"));

            IdmComponentList am = sys.ComponentManager.GetComponentListAm();
            Assert.Equal(2, am.Count);
            Assert.Equal("amhost1", am[0].HostName);
            Assert.Equal("752da54e-100e-4fbe-a703-decaa023a823", sys.ComponentManager.GetComponentTypeAm().ComponentUUID);
            Assert.Equal("idmhost", Assert.Single(sys.ComponentManager.GetComponentListIdm()).HostName);

            // not connected: an empty list, no exception
            sys.Disconnect();
            Assert.Empty(sys.ComponentManager.GetComponentListAm());
        }
    }
}
