// Stand-in for the AM server (the agent manager that commands agents on other machines, reached by
// the AM AppCon over CORBA). A plain server running in this process: it binds its session manager in
// the IIOP stand-in's name service under [component key, server name] for a host and port, logs users
// in from its data file (amserver.xml), serves the managed element tree, the static type information,
// element states with access transactions, events with search and callbacks, policies, server state
// groups and message texts from that file. Plug-in licences are never granted: licensed types stay
// MT_NO_LICENSE and cannot be started.
// Only the operations the AppCon calls are served; the object adapter answers NO_IMPLEMENT otherwise.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Ch.Elca.Iiop.Services;
using ClientServices;
using omg.org.CosNaming;
using tGAMServer;
using tGCommon;
using tGEventManagement;
using Zalvarex.Utils.Rtcryptography.Cryptography;

namespace AmServer
{
    public class AmServerStandIn
    {
        public const long OK = 0;
        public const long E_LOGIN_FAILED = 1001;
        public const long E_INVALID_SESSION = 1005;
        public const long E_UNKNOWN_ID = 1006;
        public const long E_NO_ACCESS = 1010;
        public const long E_WRONG_STATE = 1011;
        public const long E_NO_LICENSE = 1040;

        private readonly string m_Host;
        private readonly int m_Port;
        private readonly NameComponent[] m_Name;
        private readonly XmlDocument m_Data = new XmlDocument();
        private readonly XmlElement m_Server;
        private readonly int m_StartTime = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        private readonly Dictionary<int, Session> m_Sessions = new Dictionary<int, Session>();
        private readonly List<SEvent> m_Events = new List<SEvent>();
        private readonly Dictionary<string, int> m_Locks = new Dictionary<string, int>();
        private int m_NextSid = 100;
        private int m_NextTrans = 1;
        private int m_NextEventId;
        private SVersion m_Version;

        private class Session
        {
            public int Sid, UserId, Language, LoginTime;
            public string User, Domain, Host;
            public ServerServices.IEventClient EventClient;
        }

        private AmServerStandIn(string host, int port, string componentKey, string serverName, string dataFile)
        {
            m_Host = host;
            m_Port = port;
            m_Name = new NameComponent[] { new NameComponent(componentKey, ""), new NameComponent(serverName.ToLower(), "") };
            m_Data.Load(dataFile);
            m_Server = (XmlElement)m_Data.SelectSingleNode("/amserver/TREE/SERVER");
            Version = new Version(m_Data.DocumentElement.GetAttribute("version"));
            foreach (XmlElement e in m_Data.SelectNodes("/amserver/event"))
            {
                SEvent ev = new SEvent();
                ev.EventBase.nEventID = Int(e, "id");
                ev.EventBase.lSequenceID = ev.EventBase.nEventID;
                ev.EventBase.uuidMO = e.GetAttribute("me");
                ev.EventBase.eEventType = (EventType)Int(e, "type");
                ev.EventBase.eState = (EventState)Int(e, "state");
                ev.EventBase.usSeverity = (short)Int(e, "severity");
                ev.EventBase.nCategoryID = Int(e, "cat");
                ev.EventBase.nClassID = Int(e, "class");
                ev.strMessage = e.GetAttribute("message");
                ev.wstrAdditionalInfo = "";
                ev.creationTime = m_StartTime - Int(e, "age");
                ev.serverTime = ev.creationTime;
                ev.nTimesOccured = 1;
                m_Events.Add(ev);
                m_NextEventId = Math.Max(m_NextEventId, ev.EventBase.nEventID);
            }
        }

        /// <summary>
        /// Loads the data file (default: amserver.xml beside this assembly) and binds the session
        /// manager at [componentKey, serverName] in the name service of host:port.
        /// </summary>
        public static AmServerStandIn Start(string host, int port, string componentKey, string serverName, string dataFile)
        {
            if (dataFile == null)
                dataFile = Path.Combine(Path.GetDirectoryName(typeof(AmServerStandIn).Assembly.Location), "amserver.xml");
            AmServerStandIn server = new AmServerStandIn(host, port, componentKey, serverName, dataFile);
            CorbaInit.GetInit().GetNameService(host, port).rebind(server.m_Name,
                InProcessObjectAdapter.CreateReference<AM_ISessionManager>(new SessionManager(server)));
            return server;
        }

        public void Stop()
        {
            CorbaInit.GetInit().GetNameService(m_Host, m_Port).unbind(m_Name);
        }

        /// <summary>The server version getTGVersion reports.</summary>
        public Version Version
        {
            get { return new Version(m_Version.iMajor, m_Version.iMinor, m_Version.iBuild); }
            set { m_Version = new SVersion((short)value.Major, (short)value.Minor, (short)Math.Max(0, value.Build)); }
        }

        /// <summary>The dynamic UUID of this server.</summary>
        public string ServerUuid { get { return m_Server.GetAttribute("UUID"); } }

        /// <summary>The session manager an IDM server hands out for this AM instance.</summary>
        public AM_IDM_SessionMgr IdmSessionManager
        {
            get { return InProcessObjectAdapter.CreateReference<AM_IDM_SessionMgr>(new IdmSessionManagerServant(this)); }
        }

        /// <summary>
        /// A new event arrives at the server: it is stored and sent to every registered client.
        /// </summary>
        public int RaiseEvent(string meUuid, EventType type, short severity, string message)
        {
            SEvent ev = new SEvent();
            List<ServerServices.IEventClient> clients = new List<ServerServices.IEventClient>();
            lock (this)
            {
                ev.EventBase.nEventID = ++m_NextEventId;
                ev.EventBase.lSequenceID = ev.EventBase.nEventID;
                ev.EventBase.uuidMO = meUuid;
                ev.EventBase.eEventType = type;
                ev.EventBase.eState = EventState.ST_OPEN;
                ev.EventBase.usSeverity = severity;
                ev.strMessage = message;
                ev.wstrAdditionalInfo = "";
                ev.creationTime = ev.serverTime = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                ev.nTimesOccured = 1;
                m_Events.Add(ev);
                foreach (Session s in m_Sessions.Values)
                    if (s.EventClient != null)
                        clients.Add(s.EventClient);
            }
            foreach (ServerServices.IEventClient c in clients)
                c.sendEvent(ev);
            return ev.EventBase.nEventID;
        }

        /// <summary>
        /// A counter is added to a counter category of an object type on the server, as a plug-in
        /// update does. Without its info the server lists the counter in the category but answers
        /// E_UNKNOWN_ID when asked for its info.
        /// </summary>
        public void AddCounter(string staticUuidMot, int categoryId, int counterId, string name, bool withInfo)
        {
            lock (this)
            {
                XmlElement cnt = m_Data.CreateElement("CNT");
                cnt.SetAttribute("ID", counterId.ToString());
                cnt.SetAttribute("NAME", name);
                cnt.SetAttribute("REPORT", "0");
                if (!withInfo)
                    cnt.SetAttribute("NOINFO", "1");
                FindStatic(staticUuidMot).SelectSingleNode("STATIC_ME[@TYPE='MO']/CATCLSCNTSET/CAT[@ID='" + categoryId + "']").AppendChild(cnt);
            }
        }

        #region helpers
        private static int Int(XmlElement e, string attr)
        {
            string v = e.GetAttribute(attr);
            return v == "" ? 0 : int.Parse(v);
        }

        private static short Tag(XmlElement e, string tag)
        {
            XmlNode n = e.SelectSingleNode(tag);
            return n == null ? (short)0 : short.Parse(n.InnerText);
        }

        private bool Valid(int sid)
        {
            lock (this) { return m_Sessions.ContainsKey(sid); }
        }

        private XmlElement FindMe(string xpath)
        {
            return (XmlElement)m_Server.SelectSingleNode(xpath);
        }

        private XmlElement FindStatic(string uuid)
        {
            return (XmlElement)m_Server.SelectSingleNode(".//STATIC_ME[@UUID='" + uuid.Replace("'", "") + "']");
        }

        private static ShortObjInfo[] Children(XmlElement me, bool staticUuid)
        {
            List<ShortObjInfo> list = new List<ShortObjInfo>();
            foreach (XmlElement c in me.SelectNodes("ME"))
                list.Add(new ShortObjInfo(Int(c, "ID"), c.GetAttribute("NAME"), c.GetAttribute(staticUuid ? "STAT_UUID" : "UUID")));
            return list.ToArray();
        }

        private static SWNameUUIDPair[] Pairs(XmlNodeList statics)
        {
            List<SWNameUUIDPair> list = new List<SWNameUUIDPair>();
            foreach (XmlElement s in statics)
                list.Add(new SWNameUUIDPair(s.GetAttribute("NAME"), s.GetAttribute("UUID")));
            return list.ToArray();
        }

        private static SConfigPair[] Configs(XmlElement e, string set, string item)
        {
            List<SConfigPair> list = new List<SConfigPair>();
            if (e != null)
                foreach (XmlElement c in e.SelectNodes(set + "/" + item))
                    list.Add(new SConfigPair(c.GetAttribute("REPID"), c.InnerText, Int(c, "ORDINAL")));
            return list.ToArray();
        }

        private static SCatClassCounterInfo[] Categories(XmlNodeList cats)
        {
            List<SCatClassCounterInfo> list = new List<SCatClassCounterInfo>();
            foreach (XmlElement cat in cats)
            {
                List<SClassCounterInfo> classes = new List<SClassCounterInfo>();
                foreach (XmlElement c in cat.SelectNodes("CLS|CNT"))
                    classes.Add(new SClassCounterInfo(Int(c, "ID"), c.GetAttribute("NAME"), (short)Int(c, "SEVMASK")));
                list.Add(new SCatClassCounterInfo(Int(cat, "ID"), cat.GetAttribute("NAME"), classes.ToArray()));
            }
            return list.ToArray();
        }

        private long PolicyOf(XmlElement me, string tag, string type, out int id, out string name)
        {
            id = Tag(me, tag);
            XmlElement p = (XmlElement)m_Data.SelectSingleNode("/amserver/policy[@id='" + id + "' and @type='" + type + "']");
            name = p == null ? "" : p.GetAttribute("name");
            return OK;
        }

        private void NotifyStateChange(SEvent ev)
        {
            List<ServerServices.IEventClient> clients = new List<ServerServices.IEventClient>();
            lock (this)
            {
                foreach (Session s in m_Sessions.Values)
                    if (s.EventClient != null)
                        clients.Add(s.EventClient);
            }
            foreach (ServerServices.IEventClient c in clients)
                c.sendEventStateChange(ev.EventBase);
        }

        private int IndexOfEvent(int id)
        {
            for (int i = 0; i < m_Events.Count; i++)
                if (m_Events[i].EventBase.nEventID == id)
                    return i;
            return -1;
        }

        /// <summary>
        /// Moves an event to a new state if it is in one of the states allowed before.
        /// </summary>
        private long ChangeEvent(int sid, int eventId, EventState newState, params EventState[] from)
        {
            SEvent ev;
            lock (this)
            {
                if (!m_Sessions.ContainsKey(sid))
                    return E_INVALID_SESSION;
                int i = IndexOfEvent(eventId);
                if (i < 0)
                    return E_UNKNOWN_ID;
                ev = m_Events[i];
                if (Array.IndexOf(from, ev.EventBase.eState) < 0)
                    return E_WRONG_STATE;
                ev.EventBase.eState = newState;
                ev.EventBase.lUserId = m_Sessions[sid].UserId;
                m_Events[i] = ev;
            }
            NotifyStateChange(ev);
            return OK;
        }
        #endregion

        #region session manager and client services
        public class SessionManager
        {
            protected readonly AmServerStandIn m_Server;

            internal SessionManager(AmServerStandIn server) { m_Server = server; }

            public long login(LoginStruct loginData, int lClientType, ServerServices.IPinger orPinger, SVersion sClientVersion,
                out int lSessionId, out IClientServices orClientService)
            {
                lSessionId = -1;
                orClientService = null;
                string password = null;
                if (!TGenWrapper.decrypt(loginData.strPassword, ref password))
                    return E_LOGIN_FAILED;
                XmlElement user = (XmlElement)m_Server.m_Data.SelectSingleNode("/amserver/user[@name='" + loginData.wstrUserName.Replace("'", "") + "']");
                if (user == null || user.GetAttribute("password") != password
                    || (loginData.wstrDomain != "" && !string.Equals(user.GetAttribute("domain"), loginData.wstrDomain, StringComparison.OrdinalIgnoreCase)))
                    return E_LOGIN_FAILED;
                lSessionId = m_Server.NewSession(Int(user, "id"), loginData.wstrUserName, loginData.wstrDomain, loginData.strHostName, loginData.lLanguage);
                orClientService = InProcessObjectAdapter.CreateReference<AM_IClientServices>(new ClientServicesServant(m_Server));
                return OK;
            }

            public long logout(int lSessionId)
            {
                lock (m_Server)
                {
                    return m_Server.m_Sessions.Remove(lSessionId) ? OK : E_INVALID_SESSION;
                }
            }

            public long isAliveTest(int lSessionId, int lSanityLevel, out int lInternalState)
            {
                lInternalState = 0;
                return m_Server.Valid(lSessionId) ? OK : E_INVALID_SESSION;
            }

            public long getCurrentSessions(int lSessionID, out SSessionListEntry[] SessionList)
            {
                List<SSessionListEntry> list = new List<SSessionListEntry>();
                lock (m_Server)
                {
                    foreach (Session s in m_Server.m_Sessions.Values)
                    {
                        SSessionListEntry e = new SSessionListEntry();
                        e.m_lSessionID = s.Sid;
                        e.m_lUserID = s.UserId;
                        e.m_wstrUserName = s.User;
                        e.m_wstrDomain = s.Domain;
                        e.m_strHostName = s.Host;
                        e.m_lLanguage = s.Language;
                        e.m_LoginTime = s.LoginTime;
                        e.m_wstrDescription = "";
                        list.Add(e);
                    }
                }
                SessionList = list.ToArray();
                return m_Server.Valid(lSessionID) ? OK : E_INVALID_SESSION;
            }

            public long registerForEvents(int lSessionID, int lLastKnownEventID, ServerServices.IEventClient orClient)
            {
                List<SEvent> newer = new List<SEvent>();
                lock (m_Server)
                {
                    Session s;
                    if (!m_Server.m_Sessions.TryGetValue(lSessionID, out s))
                        return E_INVALID_SESSION;
                    s.EventClient = orClient;
                    foreach (SEvent ev in m_Server.m_Events)
                        if (ev.EventBase.nEventID > lLastKnownEventID)
                            newer.Add(ev);
                }
                foreach (SEvent ev in newer)
                    orClient.sendEvent(ev);
                return OK;
            }

            public long unregister(int lSessionID)
            {
                lock (m_Server)
                {
                    Session s;
                    if (!m_Server.m_Sessions.TryGetValue(lSessionID, out s))
                        return E_INVALID_SESSION;
                    s.EventClient = null;
                }
                return OK;
            }

            public long getAmVersion(out SVersion VersionStruct, out bool bLoginPossible)
            {
                VersionStruct = m_Server.m_Version;
                bLoginPossible = true;
                return OK;
            }

            /// <summary>No plug-in licence is ever granted.</summary>
            public long acquirePluginLicense(int lSessionID, string strFeatureStringEncrypted, string wstrPluginDescription,
                out string LicenseHandle, out bool bLicenseGranted)
            {
                LicenseHandle = "";
                bLicenseGranted = false;
                return E_NO_LICENSE;
            }
        }

        /// <summary>The session manager an IDM server hands out: logs in a user the IDM has authenticated.</summary>
        public class IdmSessionManagerServant : SessionManager
        {
            internal IdmSessionManagerServant(AmServerStandIn server) : base(server) { }

            public long IDM_login(IDMClientServices.IIDMClientServices orIDMCltSrv, string strClientHost, int lClientType,
                ServerServices.IPinger orPinger, SVersion sClientVersion, out int lSessionId,
                out AM_ISessionManager orSessionManager, out IClientServices orClientService)
            {
                lSessionId = -1;
                orSessionManager = null;
                orClientService = null;
                if (orIDMCltSrv == null)
                    return E_LOGIN_FAILED;
                lSessionId = m_Server.NewSession(0, "idm", "", strClientHost, 0);
                orSessionManager = InProcessObjectAdapter.CreateReference<AM_ISessionManager>(new SessionManager(m_Server));
                orClientService = InProcessObjectAdapter.CreateReference<AM_IClientServices>(new ClientServicesServant(m_Server));
                return OK;
            }
        }

        private int NewSession(int userId, string user, string domain, string host, int language)
        {
            lock (this)
            {
                Session s = new Session();
                s.Sid = ++m_NextSid;
                s.UserId = userId;
                s.User = user;
                s.Domain = domain;
                s.Host = host;
                s.Language = language;
                s.LoginTime = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                m_Sessions[s.Sid] = s;
                return s.Sid;
            }
        }

        public class ClientServicesServant
        {
            private readonly AmServerStandIn m_Server;

            internal ClientServicesServant(AmServerStandIn server) { m_Server = server; }

            private long Give<T>(int sid, object servant, out T reference)
            {
                reference = m_Server.Valid(sid) ? InProcessObjectAdapter.CreateReference<T>(servant) : default(T);
                return m_Server.Valid(sid) ? OK : E_INVALID_SESSION;
            }

            public long getInfoManager(int lSessionId, out tGServer.IInfoManager orInfoManager)
            {
                return Give(lSessionId, new InfoManager(m_Server), out orInfoManager);
            }

            public long getAMInfoManager(int lSessionId, out AM_IInfoManager orInfoManager)
            {
                return Give(lSessionId, new InfoManager(m_Server), out orInfoManager);
            }

            public long getNodeManager(int lSessionId, out INodeManager orNodeManager)
            {
                return Give(lSessionId, new NodeManager(m_Server), out orNodeManager);
            }

            public long getDataTypeManager(int lSessionId, out IDataTypeManager orDataTypeManager)
            {
                return Give(lSessionId, new object(), out orDataTypeManager);
            }

            public long getStatValManager(int lSessionId, out tGStatValManagement.IStatValManager orStatValMgr)
            {
                return Give(lSessionId, new object(), out orStatValMgr);
            }

            public long getEventManager(int lSessionId, out IClientEventManager orClientEventManager)
            {
                return Give(lSessionId, new EventManager(m_Server), out orClientEventManager);
            }

            public long getPolicyManager(int lSessionId, out IPolicyManager orPolicyManager)
            {
                return Give(lSessionId, new PolicyManager(m_Server), out orPolicyManager);
            }

            public long getServerUuid(int lSessionID, out string theUuid)
            {
                theUuid = m_Server.ServerUuid;
                return m_Server.Valid(lSessionID) ? OK : E_INVALID_SESSION;
            }

            /// <summary>The text of a message code from the data file, for the session's user.</summary>
            public long getMessage(int lSessionId, int lMessageID, out ServerMessage msg)
            {
                XmlElement m = (XmlElement)m_Server.m_Data.SelectSingleNode("/amserver/message[@id='" + lMessageID + "']");
                Session s;
                lock (m_Server) { m_Server.m_Sessions.TryGetValue(lSessionId, out s); }
                msg = new ServerMessage();
                msg.lMessageID = lMessageID;
                msg.strMessage = m == null ? "" : m.GetAttribute("text");
                msg.strUser = s == null ? "" : s.User;
                msg.timestamp = m_Server.m_StartTime;
                return s == null ? E_INVALID_SESSION : m == null ? E_UNKNOWN_ID : OK;
            }

            /// <summary>A state group of the data file with its items.</summary>
            public long getServerState(int lSessionID, int lGroupID, out SServerStateGroup group)
            {
                group = new SServerStateGroup(lGroupID, "", "", new sServerStateItem[0]);
                XmlElement g = (XmlElement)m_Server.m_Data.SelectSingleNode("/amserver/stategroup[@id='" + lGroupID + "']");
                if (!m_Server.Valid(lSessionID))
                    return E_INVALID_SESSION;
                if (g == null)
                    return E_UNKNOWN_ID;
                List<sServerStateItem> items = new List<sServerStateItem>();
                foreach (XmlElement i in g.SelectNodes("item"))
                    items.Add(new sServerStateItem(Int(i, "id"), i.GetAttribute("display"), i.GetAttribute("description"), Int(i, "value1"), Int(i, "value2"), Int(i, "value3")));
                group = new SServerStateGroup(lGroupID, g.GetAttribute("display"), g.GetAttribute("description"), items.ToArray());
                return OK;
            }
        }
        #endregion

        #region info and node manager, elements
        public class InfoManager
        {
            private readonly AmServerStandIn m_Server;

            internal InfoManager(AmServerStandIn server) { m_Server = server; }

            public long getTGVersion(int lSessionID, out SVersion ver)
            {
                ver = m_Server.m_Version;
                return OK;
            }

            public long getKnownDCs(int lSessionID, out SWNameUUIDPair[] seqDCs)
            {
                seqDCs = Pairs(m_Server.m_Server.SelectNodes("STATIC_ME[@TYPE='DC']"));
                return OK;
            }

            public long getChildMOTs(int lSessionID, string uuidMOT, out SWNameUUIDPair[] seqMOTs)
            {
                seqMOTs = null;
                XmlElement s = m_Server.FindStatic(uuidMOT);
                if (s == null)
                    return E_UNKNOWN_ID;
                seqMOTs = Pairs(s.SelectNodes("STATIC_ME[@TYPE='MOT']"));
                return OK;
            }

            public long getDCInfo(int lSessionID, string uuidDC, out IDCInfo info)
            {
                XmlElement s = m_Server.FindStatic(uuidDC);
                info = s == null ? null : InProcessObjectAdapter.CreateReference<IDCInfo>(new StaticInfo(s));
                return s == null ? E_UNKNOWN_ID : OK;
            }

            public long getMOTInfo(int lSessionID, string uuidMOT, out IMOTInfo info)
            {
                XmlElement s = m_Server.FindStatic(uuidMOT);
                info = s == null ? null : InProcessObjectAdapter.CreateReference<IMOTInfo>(new StaticInfo(s));
                return s == null ? E_UNKNOWN_ID : OK;
            }

            public long getSystemCategories(int lSessionID, out SCatClassCounterInfo[] seqCatClassSevMask)
            {
                seqCatClassSevMask = Categories(m_Server.m_Server.SelectNodes("CATCLSCNTSET/CAT[@TYPE='ET_SYS_EVENT']"));
                return OK;
            }

            public long getUsers(int lSessionID, out SUser[] seqUsers)
            {
                List<SUser> list = new List<SUser>();
                foreach (XmlElement u in m_Server.m_Data.SelectNodes("/amserver/user"))
                    list.Add(new SUser(Int(u, "id"), u.GetAttribute("name"), u.GetAttribute("domain"), false));
                seqUsers = list.ToArray();
                return OK;
            }
        }

        public class NodeManager
        {
            private readonly AmServerStandIn m_Server;

            internal NodeManager(AmServerStandIn server) { m_Server = server; }

            public long getNodesInShortForm(int lSessionID, out MNodeStruct[] seqNodes)
            {
                List<MNodeStruct> list = new List<MNodeStruct>();
                foreach (XmlElement mn in m_Server.m_Server.SelectNodes("ME[@TYPE='MN']"))
                    list.Add(new MNodeStruct(Int(mn, "ID"), mn.GetAttribute("NAME"), 0));
                seqNodes = list.ToArray();
                return m_Server.Valid(lSessionID) ? OK : E_INVALID_SESSION;
            }

            public long getNodeById(int lSessionID, int lID, out IManagedNode orManagedNode)
            {
                XmlElement mn = m_Server.FindMe("ME[@TYPE='MN' and @ID='" + lID + "']");
                orManagedNode = mn == null ? null : InProcessObjectAdapter.CreateReference<IManagedNode>(new Element(m_Server, mn));
                return mn == null ? E_UNKNOWN_ID : OK;
            }

            public long getXML_ME_Tree(int lSessionID, ShortObjInfo[] seqBeginAt, short sXmlStatOpt, short sXmlDynaOpt, byte oProcessOpt,
                out string wXmlMeTree, out byte[] osqXmlMeTree)
            {
                lock (m_Server)
                {
                    wXmlMeTree = m_Server.m_Server.ParentNode.OuterXml;
                }
                osqXmlMeTree = new byte[0];
                return m_Server.Valid(lSessionID) ? OK : E_INVALID_SESSION;
            }
        }

        /// <summary>A managed element of the tree (node, data collector, object type or object).</summary>
        public class Element
        {
            private readonly AmServerStandIn m_Server;
            private readonly XmlElement m_Me;

            internal Element(AmServerStandIn server, XmlElement me)
            {
                m_Server = server;
                m_Me = me;
            }

            private long Child<T>(int id, string type, out T child)
            {
                XmlElement c = (XmlElement)m_Me.SelectSingleNode("ME[@TYPE='" + type + "' and @ID='" + id + "']");
                child = c == null ? default(T) : InProcessObjectAdapter.CreateReference<T>(new Element(m_Server, c));
                return c == null ? E_UNKNOWN_ID : OK;
            }

            private long Static<T>(out T info)
            {
                XmlElement s = m_Server.FindStatic(m_Me.GetAttribute("STAT_UUID"));
                info = s == null ? default(T) : InProcessObjectAdapter.CreateReference<T>(new StaticInfo(s));
                return s == null ? E_UNKNOWN_ID : OK;
            }

            public long getMeInfo(int lSessionID, out tGAMServer.IManageableElement_package.MeInfo_2_2 info)
            {
                lock (m_Server)
                {
                    info = new tGAMServer.IManageableElement_package.MeInfo_2_2(m_Me.GetAttribute("UUID"), Int(m_Me, "ID"),
                        Tag(m_Me, "OBJ_STATE"), Tag(m_Me, "MON_STATE"), Tag(m_Me, "ALERTING"), 0);
                }
                return OK;
            }

            public long getName(int lSessionID, out string strName) { strName = m_Me.GetAttribute("NAME"); return OK; }
            public long getDescription(int lSessionID, out string wstrDescription) { wstrDescription = m_Me.GetAttribute("DESC"); return OK; }
            public long getObjectState(int lSessionID, out short nState) { lock (m_Server) { nState = Tag(m_Me, "OBJ_STATE"); } return OK; }
            public long getMonitoringState(int lSessionID, out short nState) { lock (m_Server) { nState = Tag(m_Me, "MON_STATE"); } return OK; }
            public long getAlerting(int lSessionID, out bool bEnabled) { bEnabled = Tag(m_Me, "ALERTING") != 0; return OK; }
            public long getEventPolicy(int lSessionID, out int lPolicyID, out string wstrName) { return m_Server.PolicyOf(m_Me, "EVT_POL", "event", out lPolicyID, out wstrName); }
            public long getSystemPolicy(int lSessionID, out int lPolicyID, out string wstrName) { return m_Server.PolicyOf(m_Me, "SYS_POL", "system", out lPolicyID, out wstrName); }
            public long getStatValPolicy(int lSessionID, out int lPolicyID, out string wstrName) { return m_Server.PolicyOf(m_Me, "STV_POL", "statval", out lPolicyID, out wstrName); }

            /// <summary>One transaction at a time holds an element.</summary>
            public long acquireAccess(int lSessionID, short nAccessRight, string strHint, int nHint, out int lTransID)
            {
                lTransID = -1;
                lock (m_Server)
                {
                    if (!m_Server.m_Sessions.ContainsKey(lSessionID))
                        return E_INVALID_SESSION;
                    if (m_Server.m_Locks.ContainsKey(m_Me.GetAttribute("UUID")))
                        return E_NO_ACCESS;
                    lTransID = m_Server.m_NextTrans++;
                    m_Server.m_Locks[m_Me.GetAttribute("UUID")] = lTransID;
                }
                return OK;
            }

            public long releaseAccess(int lSessionID, int lTransID)
            {
                lock (m_Server)
                {
                    int held;
                    if (!m_Server.m_Locks.TryGetValue(m_Me.GetAttribute("UUID"), out held) || held != lTransID)
                        return E_NO_ACCESS;
                    m_Server.m_Locks.Remove(m_Me.GetAttribute("UUID"));
                }
                return OK;
            }

            /// <summary>
            /// Needs the element's access transaction. Starting an object type, or an object of a
            /// type, that needs a plug-in licence is refused in every state: no licence is granted.
            /// </summary>
            public long setMonitoringState(int lSessionID, int lTransID, MonitoringCommand eNewState)
            {
                lock (m_Server)
                {
                    int held;
                    if (!m_Server.m_Locks.TryGetValue(m_Me.GetAttribute("UUID"), out held) || held != lTransID)
                        return E_NO_ACCESS;
                    XmlElement mot = (XmlElement)m_Me.SelectSingleNode("ancestor-or-self::ME[@TYPE='MOT'][1]");
                    if ((eNewState == MonitoringCommand.START || eNewState == MonitoringCommand.START_WC) && mot != null
                        && m_Server.FindStatic(mot.GetAttribute("STAT_UUID")).GetAttribute("LICENSE") == "1")
                        return E_NO_LICENSE;
                    short state = eNewState == MonitoringCommand.STOP ? (short)1 : eNewState == MonitoringCommand.DEACTIVATE ? (short)2 : (short)0;
                    m_Me.SelectSingleNode("MON_STATE").InnerText = state.ToString();
                }
                return OK;
            }

            public long triggerSetMonState(int lSessionID, int lTransID, MonitoringCommand eNewState)
            {
                return setMonitoringState(lSessionID, lTransID, eNewState);
            }

            public long getDCsInShortForm(int lSessionID, out ShortObjInfo[] seq) { seq = Children(m_Me, true); return OK; }
            public long getMOTsInShortForm(int lSessionID, out ShortObjInfo[] seq) { seq = Children(m_Me, true); return OK; }
            public long getMOsInShortForm(int lSessionID, out ShortObjInfo[] seq) { seq = Children(m_Me, false); return OK; }
            public long getDCById(int lSessionID, int lDCID, out IDataCollector orDC) { return Child(lDCID, "DC", out orDC); }
            public long getMOTById(int lSessionID, int lMOTId, out IManagedObjectType orMOT) { return Child(lMOTId, "MOT", out orMOT); }
            public long getMOById(int lSessionID, int lMOID, out IManagedObject orMO) { return Child(lMOID, "MO", out orMO); }
            public long getDCInfo(int lSessionID, out IDCInfo info) { return Static(out info); }
            public long getMOTInfo(int lSessionID, out IMOTInfo info) { return Static(out info); }

            public long getFrameworkVersion(int lSessionID, out SVersion sVer)
            {
                sVer = m_Server.m_Version;
                return OK;
            }

            public long getInformation(int lSessionID, out tGAgent.ManagedNodeInfo info)
            {
                info = new tGAgent.ManagedNodeInfo();
                info.sVersion = m_Server.m_Version;
                info.strNodeName = m_Me.GetAttribute("NAME");
                info.strUUID = m_Me.GetAttribute("UUID");
                info.strOSVersion = "Linux";
                info.nPort = 2006;
                return OK;
            }

            public long getMNConfig(int lSessionID, out tGAgent.MNConfig config)
            {
                config = new tGAgent.MNConfig(5, true, 60, 100);
                return OK;
            }

            public long getFirstContactPort(int lSessionID, out short usPort) { usPort = 2006; return OK; }

            public long getNodeProperties(int lSessionID, out int ulPropertyMask)
            {
                ulPropertyMask = MNP_POLLING_ENABLED.ConstVal;
                return OK;
            }
        }

        /// <summary>Static type information of a data collector or object type.</summary>
        public class StaticInfo
        {
            private readonly XmlElement m_Static;

            internal StaticInfo(XmlElement s) { m_Static = s; }

            private XmlElement StaticMo { get { return (XmlElement)m_Static.SelectSingleNode("STATIC_ME[@TYPE='MO']"); } }

            public long getInfo(int lSessionID, out DCRegistration.SDCInfo info)
            {
                string v = m_Static.GetAttribute("VERSION");
                Version ver = new Version(v == "" ? "1.0.0" : v);
                info = new DCRegistration.SDCInfo(m_Static.GetAttribute("NAME"), m_Static.GetAttribute("DESC"),
                    new SVersion((short)ver.Major, (short)ver.Minor, (short)ver.Build), 0);
                return OK;
            }

            public long getInfo(int lSessionID, out DCRegistration.SMOTInfo info)
            {
                info = new DCRegistration.SMOTInfo();
                info.strDisplayName = m_Static.GetAttribute("NAME");
                info.strDescription = m_Static.GetAttribute("DESC");
                info.bLicenseRequired = m_Static.GetAttribute("LICENSE") == "1";
                info.bAutomaticInstanceDetection = true;
                info.strUniqueMOTStruct = info.strEventStruct = info.sParentMOT = "";
                info.ulSupportedSeverities = 63;
                return OK;
            }

            public long getConfigs(int lSessionID, out SConfigPair[] seqConfigs) { seqConfigs = Configs(m_Static, "CONFIGSET", "CONFIG"); return OK; }
            public long getMOTConfigs(int lSessionID, out SConfigPair[] seqMOTConfigs) { seqMOTConfigs = Configs(m_Static, "CONFIGSET", "CONFIG"); return OK; }
            public long getMOConfigs(int lSessionID, out SConfigPair[] seqMOConfigs) { seqMOConfigs = Configs(StaticMo, "CONFIGSET", "CONFIG"); return OK; }
            public long getProperties(int lSessionID, out SConfigPair[] seqProps) { seqProps = Configs(StaticMo, "PROPERTYSET", "PROPERTY"); return OK; }

            public long getEventCategoriesSev(int lSessionID, out SCatClassCounterInfo[] seqCatClassSevMask)
            {
                seqCatClassSevMask = Categories(m_Static.SelectNodes("STATIC_ME[@TYPE='MO']/CATCLSCNTSET/CAT[@TYPE='ET_STD_EVENT' or @TYPE='ET_CUSTOM_EVENT']"));
                return OK;
            }

            public long getStatValueCategories(int lSessionID, out SIdWNamePair[] categories)
            {
                List<SIdWNamePair> list = new List<SIdWNamePair>();
                foreach (XmlElement c in m_Static.SelectNodes("STATIC_ME[@TYPE='MO']/CATCLSCNTSET/CAT[@TYPE='ET_STATVAL_EVENT']"))
                    list.Add(new SIdWNamePair(c.GetAttribute("NAME"), Int(c, "ID")));
                categories = list.ToArray();
                return OK;
            }

            public long getStatValueCountersPerCategory(int lSessionID, int sCategoryID, out SIdWNamePair[] counters)
            {
                List<SIdWNamePair> list = new List<SIdWNamePair>();
                foreach (XmlElement c in m_Static.SelectNodes("STATIC_ME[@TYPE='MO']/CATCLSCNTSET/CAT[@ID='" + sCategoryID + "']/CNT"))
                    list.Add(new SIdWNamePair(c.GetAttribute("NAME"), Int(c, "ID")));
                counters = list.ToArray();
                return OK;
            }

            public long getStatValueCounterInfo(int lSessionID, int sCounterID, out DCRegistration.SStatValCounterInfo counter)
            {
                counter = new DCRegistration.SStatValCounterInfo();
                XmlElement c = (XmlElement)m_Static.SelectSingleNode("STATIC_ME[@TYPE='MO']/CATCLSCNTSET/CAT/CNT[@ID='" + sCounterID + "']");
                if (c == null || c.HasAttribute("NOINFO"))
                    return E_UNKNOWN_ID;
                counter.lCounterID = sCounterID;
                counter.lCategoryID = Int((XmlElement)c.ParentNode, "ID");
                counter.wstrName = c.GetAttribute("NAME");
                counter.wstrCategoryName = ((XmlElement)c.ParentNode).GetAttribute("NAME");
                counter.wstrDefinition = counter.strCounterUnit = "";
                counter.m_Flags = (short)(CF_CAN_MONNITOR.ConstVal | (c.GetAttribute("REPORT") == "1" ? CF_CAN_REPORT.ConstVal : 0));
                return OK;
            }
        }
        #endregion

        #region events and policies
        public class EventManager
        {
            private readonly AmServerStandIn m_Server;

            internal EventManager(AmServerStandIn server) { m_Server = server; }

            public long getEvent(int lSessionID, int eventID, out SEvent _event)
            {
                lock (m_Server)
                {
                    int i = m_Server.IndexOfEvent(eventID);
                    _event = i < 0 ? new SEvent() : m_Server.m_Events[i];
                    return i < 0 ? E_UNKNOWN_ID : OK;
                }
            }

            public long closeEvent(int lSessionID, int eventID)
            {
                return m_Server.ChangeEvent(lSessionID, eventID, EventState.ST_CLOSED, EventState.ST_OPEN, EventState.ST_ASSIGNED, EventState.ST_REOPENED);
            }

            public long assignEvent(int lSessionID, int eventID)
            {
                return m_Server.ChangeEvent(lSessionID, eventID, EventState.ST_ASSIGNED, EventState.ST_OPEN, EventState.ST_REOPENED);
            }

            public long reopenEvent(int lSessionID, int eventID)
            {
                return m_Server.ChangeEvent(lSessionID, eventID, EventState.ST_REOPENED, EventState.ST_CLOSED);
            }

            public long closeEventList(int lSessionID, int[] eventIDs, out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient)
            {
                List<int> failed = new List<int>();
                foreach (int id in eventIDs)
                    if (closeEvent(lSessionID, id) != OK)
                        failed.Add(id);
                faildEventIDs = failed.ToArray();
                return m_Server.Valid(lSessionID) ? OK : E_INVALID_SESSION;
            }

            public long getEventSearchHandle(int lSessionID, SSearchCriteria[] searchCriterias, out IEventSearchHandler searchHandle)
            {
                searchHandle = null;
                if (!m_Server.Valid(lSessionID))
                    return E_INVALID_SESSION;
                List<SEvent> hits = new List<SEvent>();
                lock (m_Server)
                {
                    foreach (SEvent ev in m_Server.m_Events)
                        if (Matches(ev, searchCriterias))
                            hits.Add(ev);
                }
                foreach (SSearchCriteria c in searchCriterias)
                    if (c.m_SType == eSearchType.ST_ORDER_BY)
                        Sort(hits, c.m_LongVar);
                searchHandle = InProcessObjectAdapter.CreateReference<IEventSearchHandler>(new SearchHandler(hits));
                return OK;
            }

            /// <summary>
            /// Criteria joined by OR form a group; the groups are joined by AND.
            /// </summary>
            private static bool Matches(SEvent ev, SSearchCriteria[] criteria)
            {
                bool result = true, group = false, inGroup = false;
                foreach (SSearchCriteria c in criteria)
                {
                    if (c.m_SType == eSearchType.ST_ORDER_BY)
                        continue;
                    if (c.m_Op != eOperatorType.OT_OR && inGroup)
                    {
                        result &= group;
                        group = false;
                    }
                    group |= Test(ev, c);
                    inGroup = true;
                }
                return inGroup ? result & group : true;
            }

            private static bool Test(SEvent ev, SSearchCriteria c)
            {
                SEventBaseInfo b = ev.EventBase;
                switch (c.m_SType)
                {
                    case eSearchType.ST_EVENT_TYPE: return (int)b.eEventType == c.m_LongVar;
                    case eSearchType.ST_USER_STATE: return (int)b.eState == c.m_LongVar;
                    case eSearchType.ST_SEVERITY: return (b.usSeverity & c.m_LongVar) != 0;
                    case eSearchType.ST_DYN_UUID: return b.uuidMO == c.m_Str;
                    case eSearchType.ST_CREATION_TIME_START: return ev.creationTime >= c.m_LongVar;
                    case eSearchType.ST_CREATION_TIME_END: return ev.creationTime <= c.m_LongVar;
                    case eSearchType.ST_EVENT_ID: return b.nEventID == c.m_LongVar;
                    case eSearchType.ST_CAT: return b.nCategoryID == c.m_LongVar;
                    case eSearchType.ST_CLASS: return b.nClassID == c.m_LongVar;
                }
                return true;
            }

            /// <summary>
            /// Bit 12 set: ascending; bits 0-3: UUID, category, type, event number.
            /// </summary>
            private static void Sort(List<SEvent> hits, int orderBy)
            {
                int dir = (orderBy & (1 << 12)) != 0 ? 1 : -1;
                hits.Sort(delegate(SEvent x, SEvent y)
                {
                    int r;
                    if ((orderBy & 1) != 0) r = string.CompareOrdinal(x.EventBase.uuidMO, y.EventBase.uuidMO);
                    else if ((orderBy & 2) != 0) r = x.EventBase.nCategoryID.CompareTo(y.EventBase.nCategoryID);
                    else if ((orderBy & 4) != 0) r = x.EventBase.eEventType.CompareTo(y.EventBase.eEventType);
                    else r = x.EventBase.nEventID.CompareTo(y.EventBase.nEventID);
                    return dir * r;
                });
            }
        }

        /// <summary>The hits of one search, read page by page.</summary>
        public class SearchHandler
        {
            private readonly List<SEvent> m_Hits;
            private int m_Range = 50;
            private int m_Pos;

            internal SearchHandler(List<SEvent> hits) { m_Hits = hits; }

            public long getHitCount(int lSessionID, out int lHitCount) { lHitCount = m_Hits.Count; return OK; }

            public long setRange(int lSessionID, int lRange)
            {
                if (lRange <= 0)
                    return E_WRONG_STATE;
                m_Range = lRange;
                return OK;
            }

            public long getResultSet(int lSessionID, eRangeType rangeType, out SEvent[] eventPackage)
            {
                switch (rangeType)
                {
                    case eRangeType.RT_BEGIN: m_Pos = 0; break;
                    case eRangeType.RT_END: m_Pos = Math.Max(0, (m_Hits.Count - 1) / m_Range * m_Range); break;
                    case eRangeType.RT_NEXT: if (m_Pos + m_Range < m_Hits.Count) m_Pos += m_Range; break;
                    case eRangeType.RT_PREVIOUS: m_Pos = Math.Max(0, m_Pos - m_Range); break;
                }
                int count = Math.Max(0, Math.Min(m_Range, m_Hits.Count - m_Pos));
                eventPackage = m_Hits.GetRange(m_Pos, count).ToArray();
                return OK;
            }

            public void destroy() { m_Hits.Clear(); }
        }

        public class PolicyManager
        {
            private readonly AmServerStandIn m_Server;

            internal PolicyManager(AmServerStandIn server) { m_Server = server; }

            private XmlElement Policy(int id, string type)
            {
                return (XmlElement)m_Server.m_Data.SelectSingleNode("/amserver/policy[@id='" + id + "' and @type='" + type + "']");
            }

            public long getAllEventPolicies(out ShortObjInfo[] eventPolicies)
            {
                List<ShortObjInfo> list = new List<ShortObjInfo>();
                foreach (XmlElement p in m_Server.m_Data.SelectNodes("/amserver/policy[@type='event']"))
                    list.Add(new ShortObjInfo(Int(p, "id"), p.GetAttribute("name"), ""));
                eventPolicies = list.ToArray();
                return OK;
            }

            public long getEventPolicy(int lPolicyID, out IEventPolicy eventPolicy)
            {
                XmlElement p = Policy(lPolicyID, "event");
                eventPolicy = p == null ? null : InProcessObjectAdapter.CreateReference<IEventPolicy>(new PolicyData(p));
                return p == null ? E_UNKNOWN_ID : OK;
            }

            public long getStatValPolicy(int lPolicyID, out IStatValPolicy statValPolicy)
            {
                XmlElement p = Policy(lPolicyID, "statval");
                statValPolicy = p == null ? null : InProcessObjectAdapter.CreateReference<IStatValPolicy>(new PolicyData(p));
                return p == null ? E_UNKNOWN_ID : OK;
            }
        }

        public class PolicyData
        {
            private readonly XmlElement m_Policy;

            internal PolicyData(XmlElement p) { m_Policy = p; }

            public long getPolicyData(int lSessionID, out SStatValPolicy data)
            {
                data = new SStatValPolicy();
                data.strUuidMot = m_Policy.GetAttribute("mot");
                return OK;
            }

            public long getPolicyData(int lSessionID, out SEventPolicy data)
            {
                data = new SEventPolicy();
                data.lPolicyID = Int(m_Policy, "id");
                data.strUuidMot = m_Policy.GetAttribute("mot");
                data.wstrName = m_Policy.GetAttribute("name");
                data.wstrDescription = data.wstrMessageTemplate = "";
                return OK;
            }
        }
        #endregion
    }
}
