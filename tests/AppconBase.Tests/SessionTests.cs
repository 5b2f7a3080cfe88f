using System;
using System.Collections.Generic;
using Ch.Elca.Iiop.Services;
using IdmServer;
using omg.org.CosNaming;
using Xunit;
using Zalvarex.Idm.Appcon;
using Zalvarex.Utils.Appcon;

namespace AppconBase.Tests
{
    // SessionBase as the IDM AppCon drives it, against the IDM server stand-in.
    public class SessionTests
    {
        // A service of the session whose remote call failed, reporting it as the AppCon's services do.
        private class Service : IdmRemoteService
        {
            public Service(IdmSystem system) : base(system) { }
            /// <summary>
            /// ReportConnectionProblem is reached through this subclass; the ACReturn it gives back
            /// is the code a service's caller would see.
            /// </summary>
            public ACReturn CallFailed() { return ReportConnectionProblem(new Exception("call failed")); }
        }

        private static IdmSystem System(int port, string server)
        {
            IdmConnectionParams cp = new IdmConnectionParams();
            cp.IDMorNS = "localhost";
            cp.NsPort = port;
            cp.Servername = server;
            cp.NameServiceComponentKey = "IDMServer";
            return IdmAppCon.CreateIdmSystem(cp);
        }

        private static LoginParams Login()
        {
            // A complete LEGACY login; tests blank or change single fields of it to reach the
            // refusal paths.
            LoginParams login = new LoginParams(eLoginType.LEGACY);
            login.Username = "admin";
            login.Domain = "LAB";
            login.Password = "admin-pw";
            return login;
        }

        // The server ends the session, as when it was restarted or an administrator logged it off.
        private static void EndAtServer(int port, IdmSystem sys)
        {
            // Resolves the session manager under this two-part name and logs out the system's
            // current SID, so the client still believes it is connected.
            NameComponent[] name = new NameComponent[] { new NameComponent("IDMServer", ""), new NameComponent("idmhost", "") };
            ((ClientServices.ISessionManager)CorbaInit.GetInit().GetNameService("localhost", port).resolve(name)).logout(sys.SessionBase.SID);
        }

        [Fact]
        public void ConnectRefusesMissingCredentialsAndUnknownTypes()
        {
            IdmSystem sys = System(39101, "IdmHost");
            LoginParams login = Login();
            login.Username = null;
            // Both refusals come before any lookup: no server runs on this port, and the state
            // never leaves Initial.
            Assert.Equal(ACRetCode.Err_InvalidLoginStructure, sys.Connect(login).Code);
            Assert.Equal(ACRetCode.Err_UnknownLoginType, sys.Connect(new LoginParams(eLoginType.idm_dn)).Code);
            Assert.Equal(SessionState.Initial, sys.SessionBase.SessionState);
        }

        [Fact]
        public void ConnectFailsWithoutNameServiceOrSessionManager()
        {
            IdmSystem noNs = System(39101, "IdmHost");
            Assert.Equal(ACRetCode.Err_NameServiceNotFound, noNs.Connect(Login()).Code);
            Assert.Equal(SessionState.Pending, noNs.SessionBase.SessionState);

            IdmServerStandIn.Start("localhost", 39102, "IDMServer", "IdmHost", null);
            Assert.Equal(ACRetCode.Err_NoSessionManagerFound, System(39102, "OtherHost").Connect(Login()).Code);
        }

        [Fact]
        public void SecondLoginRefusedAndLostLineEndsTheSession()
        {
            IdmServerStandIn.Start("localhost", 39103, "IDMServer", "IdmHost", null);
            IdmSystem sys = System(39103, "IdmHost");
            List<SessionState> changes = new List<SessionState>();
            sys.SessionBase.RegisterMeForSessionEvents(delegate(SessionBase sender, SessionState o, SessionState n) { changes.Add(n); });
            Assert.False(sys.Connect(Login()).HasError);
            Assert.Equal(ACRetCode.Err_FirstLoginAlreadyDone, sys.Connect(Login()).Code);
            Assert.Equal(ACRetCode.Err_SessionIsNotLoggedOff, sys.Reconnect().Code);

            // The line is checked: while the server knows the session, the failed call is a fault only.
            Service service = new Service(sys);
            Assert.Equal(ACRetCode.Err_Connectionfault, service.CallFailed().Code);
            EndAtServer(39103, sys);
            // Once the server has dropped the SID, the same failure is reported as a lost session.
            // The event list holds exactly three changes, none for the refused Connect or
            // Reconnect.
            Assert.Equal(ACRetCode.Err_SessionLost, service.CallFailed().Code);
            Assert.Equal(new SessionState[] { SessionState.Pending, SessionState.Connected, SessionState.Disconnected }, changes.ToArray());
        }

        [Fact]
        public void ReconnectAfterLogoffReportsARefusedLogin()
        {
            IdmServerStandIn.Start("localhost", 39105, "IDMServer", "IdmHost", null);
            IdmSystem sys = System(39105, "IdmHost");
            LoginParams login = Login();
            Assert.False(sys.Connect(login).HasError);
            sys.Disconnect();
            Assert.Equal(SessionState.Logoff, sys.SessionBase.SessionState);
            // Changing the password on the LoginParams already given to Connect makes Reconnect
            // fail, so Reconnect logs in again with that same object; a refused reconnect leaves
            // Disconnected, not Logoff.
            login.Password = "wrong";
            Assert.True(sys.Reconnect().HasError);
            Assert.Equal(SessionState.Disconnected, sys.SessionBase.SessionState);
        }

        [Fact]
        public void LostLineIsRetriedWhenAutomaticRetriesAreOn()
        {
            IdmServerStandIn.Start("localhost", 39104, "IDMServer", "IdmHost", null);
            IdmSystem sys = System(39104, "IdmHost");
            sys.SessionBase.AutomaticRetriesEnabled = true;
            sys.Connect(Login());
            int sid = sys.SessionBase.SID;
            EndAtServer(39104, sys);
            // With retries on, this failed call logs in again: the session is connected once more
            // under a new SID.
            new Service(sys).CallFailed();
            Assert.True(sys.SessionBase.IsConnected);
            Assert.NotEqual(sid, sys.SessionBase.SID);
        }
    }
}
