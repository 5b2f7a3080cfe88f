using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Ch.Elca.Iiop.Services;
using omg.org.CosNaming;
using Xunit;
using Zalvarex.Utils.Appcon;

namespace AppconBase.Tests
{
    public class SessionTests
    {
        // A session whose login always succeeds once the session manager is found.
        private class TestSession : SessionBase
        {
            public TestSession(ConnectionParams cp) : base(cp) { }
            internal override ClientServices.IClientServices ClientServicesBase { get { return null; } }
            protected internal override ACReturn Login() { m_SID = 7; return new ACReturn(); }
        }

        // Session manager answering every call with 0, isAliveTest with AliveResult.
        private class FakeSessionManager : RealProxy
        {
            public long AliveResult;
            public List<string> Calls = new List<string>();
            public FakeSessionManager() : base(typeof(ClientServices.ISessionManager)) { }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName);
                ParameterInfo[] ps = call.MethodBase.GetParameters();
                object[] args = (object[])call.Args.Clone();
                for (int i = 0; i < ps.Length; i++)
                    if (ps[i].IsOut && ps[i].ParameterType.GetElementType().IsValueType)
                        args[i] = Activator.CreateInstance(ps[i].ParameterType.GetElementType());
                long ret = call.MethodName == "isAliveTest" ? AliveResult : 0;
                return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
            }
        }

        private static ConnectionParams Params(int port, string server)
        {
            ConnectionParams cp = new ConnectionParams();
            cp.IDMorNS = "localhost";
            cp.NsPort = port;
            cp.Servername = server;
            cp.NameServiceComponentKey = "TestServer";
            return cp;
        }

        private static FakeSessionManager Bind(int port, string server)
        {
            FakeSessionManager fake = new FakeSessionManager();
            NameComponent[] name = new NameComponent[] { new NameComponent("TestServer", ""), new NameComponent(server, "") };
            CorbaInit.GetInit().GetNameService("localhost", port).rebind(name, fake.GetTransparentProxy());
            return fake;
        }

        [Fact]
        public void ValidateRefusesMissingCredentialsAndUnknownTypes()
        {
            LoginParams login = new LoginParams(eLoginType.LEGACY);
            login.Username = null;
            Assert.Equal(ACRetCode.Err_InvalidLoginStructure, login.Validate().Code);
            LoginParams sso = new LoginParams(eLoginType.SSO);
            sso.Username = null;
            Assert.False(sso.Validate().HasError);
            Assert.Equal(ACRetCode.Err_UnknownLoginType, new LoginParams(eLoginType.idm_dn).Validate().Code);
        }

        [Fact]
        public void ConnectFailsWithoutNameServiceOrSessionManager()
        {
            TestSession noNs = new TestSession(Params(39101, "AmHost"));
            ACReturn ret = noNs.EstablishConnection(new LoginParams(eLoginType.LEGACY));
            Assert.Equal(ACRetCode.Err_NameServiceNotFound, ret.Code);
            Assert.Equal(SessionState.Pending, noNs.SessionState);

            Bind(39102, "amhost");
            TestSession wrongName = new TestSession(Params(39102, "OtherHost"));
            Assert.Equal(ACRetCode.Err_NoSessionManagerFound, wrongName.EstablishConnection(new LoginParams(eLoginType.LEGACY)).Code);
        }

        [Fact]
        public void ConnectLogoffReloginAndLostLine()
        {
            FakeSessionManager fake = Bind(39103, "amhost");
            TestSession s = new TestSession(Params(39103, "AmHost"));
            List<SessionState> changes = new List<SessionState>();
            s.RegisterMeForSessionEvents(delegate(SessionBase sender, SessionState o, SessionState n) { changes.Add(n); });

            Assert.False(s.EstablishConnection(new LoginParams(eLoginType.LEGACY)).HasError);
            Assert.True(s.IsConnected);
            Assert.Equal(7, s.SID);
            Assert.Equal(ACRetCode.Err_FirstLoginAlreadyDone, s.EstablishConnection(new LoginParams(eLoginType.LEGACY)).Code);
            Assert.Equal(ACRetCode.Err_SessionIsNotLoggedOff, s.ReEstablishConnection().Code);
            Assert.True(s.SignalConnectionProblems(true));

            s.EndConnection();
            Assert.Equal(SessionState.Logoff, s.SessionState);
            Assert.Contains("logout", fake.Calls);
            Assert.Equal(SessionBase.WRONG_SID, s.SID);

            Assert.False(s.ReEstablishConnection().HasError);
            Assert.True(s.IsConnected);

            fake.AliveResult = 5;
            Assert.False(s.SignalConnectionProblems(true));
            Assert.Equal(SessionState.Disconnected, s.SessionState);
            Assert.Equal(new SessionState[] { SessionState.Pending, SessionState.Connected, SessionState.Logoff, SessionState.Connected, SessionState.Disconnected }, changes.ToArray());
        }

        [Fact]
        public void LostLineIsRetriedWhenAutomaticRetriesAreOn()
        {
            FakeSessionManager fake = Bind(39104, "amhost");
            TestSession s = new TestSession(Params(39104, "AmHost"));
            s.AutomaticRetriesEnabled = true;
            s.EstablishConnection(new LoginParams(eLoginType.LEGACY));
            fake.AliveResult = 5;
            Assert.False(s.SignalConnectionProblems(true));
            Assert.True(s.IsConnected);

            ACReturn remote = new ACReturn(1005, new TestSession(Params(39104, "AmHost")), false);
            Assert.True(remote.HasError);
            Assert.Contains("1005", remote.Text);
        }
    }
}
