// Stand-in for the IDM server (identity management server, reached by the IDM AppCon over CORBA).
// A plain server running in this process: it binds its session manager in the IIOP stand-in's
// name service under [component key, server name] for a host and port, logs users in from its
// data file (idmserver.xml), checks IDM logins through the same createResponse the client uses,
// and lists the component instances of the data file. Only the operations the AppCon calls are
// served; the object adapter answers NO_IMPLEMENT for all others.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Ch.Elca.Iiop.Services;
using ClientServices;
using IDMClientServices;
using IDMComponentMgmnt;
using omg.org.CosNaming;
using Zalvarex.Utils.Rtcryptography.Authentication;
using Zalvarex.Utils.Rtcryptography.Cryptography;

namespace IdmServer
{
    public class IdmServerStandIn
    {
        // answers of the server operations
        public const long OK = 0;
        public const long E_LOGIN_FAILED = 1001;
        public const long E_INVALID_SESSION = 1005;
        public const long E_NOT_NEGOTIATED = 1006;
        public const long E_NO_WINDOWS_LOGON = 1010;

        private static readonly Dictionary<long, string> s_Messages = new Dictionary<long, string>();

        static IdmServerStandIn()
        {
            s_Messages[E_LOGIN_FAILED] = "Login refused: unknown user or wrong password.";
            s_Messages[E_INVALID_SESSION] = "The session is not valid.";
            s_Messages[E_NOT_NEGOTIATED] = "The response came before a negotiated nonce.";
            s_Messages[E_NO_WINDOWS_LOGON] = "Windows authentication needs the caller's Windows logon, which this server cannot check.";
        }

        internal class User
        {
            internal string Name, Domain, Password;
        }

        internal class Session
        {
            internal int Id;
            internal User User;
            internal string HostName;
            internal int Language;
            internal int LoginTime;
        }

        private readonly string m_Host;
        private readonly int m_Port;
        private readonly NameComponent[] m_Name;
        private readonly string m_ServerUuid;
        private readonly List<User> m_Users = new List<User>();
        private readonly List<SComponentInstance> m_Components = new List<SComponentInstance>();
        private readonly Dictionary<int, Session> m_Sessions = new Dictionary<int, Session>();
        private int m_NextSessionId = 1;

        private IdmServerStandIn(string host, int port, string componentKey, string serverName, string dataFile)
        {
            m_Host = host;
            m_Port = port;
            m_Name = new NameComponent[] { new NameComponent(componentKey, ""), new NameComponent(serverName.ToLower(), "") };

            XmlDocument doc = new XmlDocument();
            doc.Load(dataFile);
            m_ServerUuid = doc.DocumentElement.GetAttribute("serverUuid");
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("user"))
            {
                User u = new User();
                u.Name = e.GetAttribute("name");
                u.Domain = e.GetAttribute("domain");
                u.Password = e.GetAttribute("password");
                m_Users.Add(u);
            }
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("component"))
            {
                m_Components.Add(new SComponentInstance(e.GetAttribute("instance"), e.GetAttribute("name"),
                    new IDMCommon.SDescription[0], e.GetAttribute("component"), e.GetAttribute("calendar"), null));
                m_ComponentTypes[e.GetAttribute("instance")] = e.GetAttribute("type");
            }
        }

        private readonly Dictionary<string, string> m_ComponentTypes = new Dictionary<string, string>();

        /// <summary>
        /// Starts the server: binds its session manager at the name service of host:port under
        /// [componentKey, serverName in lower case]. dataFile null takes idmserver.xml beside this assembly.
        /// </summary>
        public static IdmServerStandIn Start(string host, int port, string componentKey, string serverName, string dataFile)
        {
            if (dataFile == null)
                dataFile = Path.Combine(Path.GetDirectoryName(typeof(IdmServerStandIn).Assembly.Location), "idmserver.xml");
            IdmServerStandIn server = new IdmServerStandIn(host, port, componentKey, serverName, dataFile);
            CorbaInit.GetInit().GetNameService(host, port).rebind(server.m_Name,
                InProcessObjectAdapter.CreateReference<IIDMSessionManager>(new SessionManager(server)));
            return server;
        }

        /// <summary>Removes the server from the name service.</summary>
        public void Stop()
        {
            CorbaInit.GetInit().GetNameService(m_Host, m_Port).unbind(m_Name);
        }

        /// <summary>
        /// Sets the object a component instance hands out (e.g. the session manager of an AM server
        /// stand-in for the AM instances).
        /// </summary>
        public void SetComponentObject(string uuidComponentInstance, MarshalByRefObject orObject)
        {
            lock (this)
            {
                for (int i = 0; i < m_Components.Count; i++)
                {
                    if (m_Components[i].m_uuidComponentInstance == uuidComponentInstance)
                    {
                        SComponentInstance ci = m_Components[i];
                        ci.m_orObject = orObject;
                        m_Components[i] = ci;
                    }
                }
            }
        }

        private User FindUser(string name, string domain)
        {
            foreach (User u in m_Users)
            {
                if (string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase)
                    && (domain == null || string.Equals(u.Domain, domain, StringComparison.OrdinalIgnoreCase)))
                    return u;
            }
            return null;
        }

        private long OpenSession(User user, string hostName, int language, out int lSessionId, out IIDMClientServices orClientServices)
        {
            lock (this)
            {
                Session s = new Session();
                s.Id = m_NextSessionId++;
                s.User = user;
                s.HostName = hostName;
                s.Language = language;
                s.LoginTime = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                m_Sessions[s.Id] = s;
                lSessionId = s.Id;
                orClientServices = InProcessObjectAdapter.CreateReference<IIDMClientServices>(new ClientServicesServant(this, s));
                return OK;
            }
        }

        private bool IsSession(int lSessionId)
        {
            lock (this)
                return m_Sessions.ContainsKey(lSessionId);
        }

        /// <summary>IIDMSessionManager: the logins and the session calls.</summary>
        public class SessionManager
        {
            private readonly IdmServerStandIn m_Server;

            internal SessionManager(IdmServerStandIn server)
            {
                m_Server = server;
            }

            // legacy login: the password comes encrypted by TGenWrapper
            public long login(LoginStruct loginData, int lClientType, ServerServices.IPinger orPinger, tGCommon.SVersion sClientVersion,
                out int lSessionId, out IClientServices orClientService)
            {
                lSessionId = -1;
                orClientService = null;
                User user = m_Server.FindUser(loginData.wstrUserName, loginData.wstrDomain);
                string password = "";
                if (user == null || !TGenWrapper.decrypt(loginData.strPassword, ref password) || password != user.Password)
                    return E_LOGIN_FAILED;
                IIDMClientServices cs;
                long ret = m_Server.OpenSession(user, loginData.strHostName, loginData.lLanguage, out lSessionId, out cs);
                orClientService = cs;
                return ret;
            }

            public long idmAuthentication(string wstrUserName, string wstrHostName, ServerServices.IPinger orPinger,
                out IIdmAuthentication orIdmAuthentication)
            {
                orIdmAuthentication = InProcessObjectAdapter.CreateReference<IIdmAuthentication>(
                    new IdmAuthentication(m_Server, wstrUserName, wstrHostName));
                return OK;
            }

            public long windowsAuthentication(LoginStruct sLoginData, ServerServices.IPinger orPinger,
                out int lSessionId, out IIDMClientServices orIdmClientServices)
            {
                lSessionId = -1;
                orIdmClientServices = null;
                return E_NO_WINDOWS_LOGON;
            }

            public long isAliveTest(int lSessionId, int lSanityLevel, out int lInternalState)
            {
                lInternalState = (int)eSessionStates.SSTATE_IDLE;
                if (!m_Server.IsSession(lSessionId))
                {
                    lInternalState = (int)eSessionStates.SSTATE_DEAD;
                    return E_INVALID_SESSION;
                }
                return OK;
            }

            public long logout(int lSessionId)
            {
                lock (m_Server)
                    return m_Server.m_Sessions.Remove(lSessionId) ? OK : E_INVALID_SESSION;
            }

            public long getCurrentSessions(int lSessionID, out SSessionListEntry[] SessionList)
            {
                lock (m_Server)
                {
                    SessionList = new SSessionListEntry[0];
                    if (!m_Server.m_Sessions.ContainsKey(lSessionID))
                        return E_INVALID_SESSION;
                    List<SSessionListEntry> list = new List<SSessionListEntry>();
                    foreach (Session s in m_Server.m_Sessions.Values)
                    {
                        SSessionListEntry e = new SSessionListEntry();
                        e.m_lSessionID = s.Id;
                        e.m_wstrUserName = s.User.Name;
                        e.m_wstrDomain = s.User.Domain;
                        e.m_strHostName = s.HostName;
                        e.m_lLanguage = s.Language;
                        e.m_LoginTime = s.LoginTime;
                        list.Add(e);
                    }
                    SessionList = list.ToArray();
                    return OK;
                }
            }
        }

        /// <summary>IIdmAuthentication: nonce challenge, answered with createResponse(password, nonce).</summary>
        public class IdmAuthentication
        {
            private readonly IdmServerStandIn m_Server;
            private readonly string m_UserName;
            private readonly string m_HostName;
            private long m_Nonce;
            private bool m_Negotiated;

            internal IdmAuthentication(IdmServerStandIn server, string userName, string hostName)
            {
                m_Server = server;
                m_UserName = userName;
                m_HostName = hostName;
            }

            public long negotiate(out long ullNonce)
            {
                byte[] b = new byte[8];
                new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(b);
                m_Nonce = BitConverter.ToInt64(b, 0);
                m_Negotiated = true;
                ullNonce = m_Nonce;
                return OK;
            }

            public long response(byte[] seqResponse, out int lSessionId, out IIDMClientServices orIdmClientServices)
            {
                lSessionId = -1;
                orIdmClientServices = null;
                if (!m_Negotiated)
                    return E_NOT_NEGOTIATED;
                m_Negotiated = false;
                User user = m_Server.FindUser(m_UserName, null);
                byte[] expected;
                if (user == null || !new IdmAuthenticationClient().createResponse(user.Password, (ulong)m_Nonce, out expected)
                    || Convert.ToBase64String(expected) != Convert.ToBase64String(seqResponse))
                    return E_LOGIN_FAILED;
                return m_Server.OpenSession(user, m_HostName, 0, out lSessionId, out orIdmClientServices);
            }
        }

        /// <summary>IIDMClientServices of one session.</summary>
        public class ClientServicesServant
        {
            private readonly IdmServerStandIn m_Server;
            private readonly Session m_Session;

            internal ClientServicesServant(IdmServerStandIn server, Session session)
            {
                m_Server = server;
                m_Session = session;
            }

            public long getInfoManager(int lSessionId, out tGServer.IInfoManager orInfoManager)
            {
                orInfoManager = null;
                if (lSessionId != m_Session.Id || !m_Server.IsSession(lSessionId))
                    return E_INVALID_SESSION;
                // no operation of the info manager is served
                orInfoManager = InProcessObjectAdapter.CreateReference<tGServer.IInfoManager>(new object());
                return OK;
            }

            public long getServerUuid(int lSessionID, out string theUuid)
            {
                theUuid = "";
                if (!m_Server.IsSession(lSessionID))
                    return E_INVALID_SESSION;
                theUuid = m_Server.m_ServerUuid;
                return OK;
            }

            public long getMessage(int lSessionId, int lMessageID, out ServerMessage msg)
            {
                string text;
                s_Messages.TryGetValue(lMessageID, out text);
                msg = new ServerMessage(lMessageID, text == null ? "" : text,
                    (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds, m_Session.User.Name);
                return m_Server.IsSession(lSessionId) ? OK : E_INVALID_SESSION;
            }

            public long getObjectManagement(out IDMObjectMgmnt.IObjectManagement orObjectManagement)
            {
                orObjectManagement = null;
                if (!m_Server.IsSession(m_Session.Id))
                    return E_INVALID_SESSION;
                // no operation of the object management is served
                orObjectManagement = InProcessObjectAdapter.CreateReference<IDMObjectMgmnt.IObjectManagement>(new object());
                return OK;
            }

            public long getComponentManagement(out IComponentManagement orCompanyManagement)
            {
                orCompanyManagement = null;
                if (!m_Server.IsSession(m_Session.Id))
                    return E_INVALID_SESSION;
                orCompanyManagement = InProcessObjectAdapter.CreateReference<IComponentManagement>(new ComponentManagement(m_Server));
                return OK;
            }
        }

        /// <summary>IComponentManagement: the component instances of the data file.</summary>
        public class ComponentManagement
        {
            private readonly IdmServerStandIn m_Server;

            internal ComponentManagement(IdmServerStandIn server)
            {
                m_Server = server;
            }

            public long getAllComponentInstancesOfType(string uuidComponentType, out IComponentInstance[] seqComponentInstances)
            {
                List<IComponentInstance> list = new List<IComponentInstance>();
                lock (m_Server)
                {
                    foreach (SComponentInstance ci in m_Server.m_Components)
                    {
                        if (string.Equals(m_Server.m_ComponentTypes[ci.m_uuidComponentInstance], uuidComponentType, StringComparison.OrdinalIgnoreCase))
                            list.Add(InProcessObjectAdapter.CreateReference<IComponentInstance>(new ComponentInstance(ci)));
                    }
                }
                seqComponentInstances = list.ToArray();
                return OK;
            }
        }

        /// <summary>IComponentInstance: its data as an SComponentInstance envelope.</summary>
        public class ComponentInstance
        {
            private readonly SComponentInstance m_Data;

            internal ComponentInstance(SComponentInstance data)
            {
                m_Data = data;
            }

            public long getData(int nVersion, out IDMCommon.SEnvelope sEnvelope)
            {
                sEnvelope = new IDMCommon.SEnvelope(nVersion, m_Data);
                return OK;
            }
        }
    }
}
