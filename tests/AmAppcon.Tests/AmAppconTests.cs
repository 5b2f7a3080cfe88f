/*
 * Exercises the Appcon client API against an AM server that each test starts in-process with
 * AmServerStandIn.Start, each on its own name-service port taken from s_Port. Most tests go
 * through Connect, which logs in as amadmin and asserts the session is up. They then walk the
 * client objects (managed nodes, data collectors, managed object types and objects, events,
 * policies, counters, repository tree) and compare what they read with the data that server
 * serves. The assembly attribute makes the tests run one after another: s_Port is incremented
 * without locking, and AmTreeManager and Logger.NewLogEntry are static, so parallel tests would
 * share them. Tests that add the system to AmTreeManager remove it again before they end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AmServer;
using Xunit;
using Zalvarex.Am.Appcon;
using Zalvarex.Am.Appcon.Reptree;
using Zalvarex.Utils.Appcon;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AmAppcon.Tests
{
    public class AmAppconTests
    {
        /// <summary>
        /// Base port only: Connect pre-increments it, so the first server of a run listens on 39201
        /// and each later server on the next number, and no two servers in one run share a port.
        /// </summary>
        private static int s_Port = 39200;

        static AmAppconTests()
        {
            // A static constructor runs once, before the first test touches the class, so every
            // Logger file of the run goes to this temp folder.
            Zalvarex.Utils.Logger.Logger.LogDirectory = Path.Combine(Path.GetTempPath(), "amappcon-tests");
        }

        // A fresh AM server stand-in on its own name service port, and a system connected to it.
        private static AmSystem Connect(out AmServerStandIn server, string password)
        {
            // A new port for each call means the server started here is the only one that answers
            // this system's name-service lookups.
            int port = ++s_Port;
            server = AmServerStandIn.Start("localhost", port, "AMServer", "amhost1", null);
            AmConnectionParams cp = new AmConnectionParams();
            cp.NsPort = port;
            cp.NameServiceComponentKey = "AMServer";
            cp.Servername = "AmHost1";
            AmSystem am = AmAppCon.CreateAmSystem(cp);
            LoginParams login = new LoginParams(eLoginType.am_si);
            login.Username = "amadmin";
            login.Domain = "LAB";
            login.Password = password;
            // The result of Connect is not checked here; callers read AmSession.IsConnected
            // instead, which lets the refused-login test reuse this path with a wrong password.
            am.Connect(login);
            return am;
        }

        private static AmSystem Connect(out AmServerStandIn server)
        {
            // am-pw is the password this overload always uses, and with it the session must come
            // up connected.
            AmSystem am = Connect(out server, "am-pw");
            Assert.True(am.AmSession.IsConnected);
            return am;
        }

        [Fact]
        public void ConnectLogsInAndDisconnectLogsOut()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // The session's server uuid must be the one the server it logged into reports.
            Assert.Equal(server.ServerUuid, am.AmSession.DynUuidServer);
            string[] users;
            Assert.False(am.AmSession.getCurrentSessionsAsStringlist(out users).HasError);
            Assert.Contains("User:amadmin", users[0]);
            am.Disconnect();
            Assert.Equal(SessionState.Logoff, am.AmSession.SessionState);

            // A second server on a fresh port; the wrong password must leave the session
            // unconnected without Connect throwing, or the test would fail here.
            AmSystem refused = Connect(out server, "wrong");
            Assert.False(refused.AmSession.IsConnected);
        }

        [Fact]
        public void ServerStateAndMessagesAreReadFromTheServer()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            ServerStateGroup state;
            Assert.False(am.ManagedNodes.GetServerState(ServerStateGroup.SSG_SYSGOINFO, out state).HasError);
            Assert.Equal(ServerStateItem.SSI_SYSGOINFO_DB_CONNECTION, state.Items[0].ItemID);
            string text, user;
            int id, time;
            // The expected text and user below are those this server holds for the message code
            // passed in.
            am.AmSession.ResolveCode(1040, 0, out text, out user, out id, out time);
            Assert.Equal("No licence for this plug-in.", text);
            Assert.Equal("amadmin", user);
        }

        [Fact]
        public void IdmConnectKeepsTheServerVersionGate()
        {
            AmServerStandIn am4;
            Connect(out am4);
            int port = ++s_Port;
            // The IDM server gets its own port from the same counter, so it cannot collide with
            // the AM server started just before.
            IdmServer.IdmServerStandIn idm = IdmServer.IdmServerStandIn.Start("localhost", port, "IDMServer", "idmhost", null);
            // Registers am4's IdmSessionManager under this component key; the later Connect calls
            // through IDM name the same key to reach it.
            idm.SetComponentObject("8a0e6f42-3b1d-4c57-a9e8-7f6d5c4b3a21", (MarshalByRefObject)(object)am4.IdmSessionManager);
            Zalvarex.Idm.Appcon.IdmConnectionParams icp = new Zalvarex.Idm.Appcon.IdmConnectionParams();
            icp.NsPort = port;
            icp.NameServiceComponentKey = "IDMServer";
            icp.Servername = "idmhost";
            Zalvarex.Idm.Appcon.IdmSystem idmSys = Zalvarex.Idm.Appcon.IdmAppCon.CreateIdmSystem(icp);
            LoginParams login = new LoginParams(eLoginType.Legacy);
            login.Username = "admin";
            login.Domain = "LAB";
            login.Password = "admin-pw";
            Assert.False(idmSys.Connect(login).HasError);

            // Empty connection params: this system can reach an AM server only through idmSys and
            // the registered component key.
            AmSystem viaIdm = AmAppCon.CreateAmSystem(new AmConnectionParams());
            Assert.False(viaIdm.Connect(idmSys, "8a0e6f42-3b1d-4c57-a9e8-7f6d5c4b3a21").HasError);
            Assert.True(viaIdm.AmSession.IsConnected);

            // Raising the version am4 reports makes the next connect through IDM fail with
            // Err_WrongAmServerVersion and leave the session unconnected, while viaIdm, connected
            // before the change, is not checked again.
            am4.Version = new Version(5, 1, 0);
            AmSystem tooNew = AmAppCon.CreateAmSystem(new AmConnectionParams());
            ACReturn ret = tooNew.Connect(idmSys, "8a0e6f42-3b1d-4c57-a9e8-7f6d5c4b3a21");
            Assert.Equal("Err_WrongAmServerVersion", ret.CodeAsString);
            Assert.Equal("Am server has wrong version.", ret.Text);
            Assert.False(tooNew.AmSession.IsConnected);
        }

        [Fact]
        public void BrowseNodesCollectorsTypesAndObjects()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            ManagedNode[] nodes;
            Assert.False(am.ManagedNodes.GetAllManagedNodes(out nodes).HasError);
            // Nodes come back in the order node1, node2, so nodes[0] is node1.
            Assert.Equal(new string[] { "node1", "node2" }, Array.ConvertAll(nodes, n => n.Name));
            DataCollector[] dcs;
            Assert.False(nodes[0].GetAllDataCollectors(out dcs).HasError);
            ManagedObjectType[] mots;
            Assert.False(dcs[0].GetAllManagedObjectTypes(out mots).HasError);
            Assert.Equal(2, mots.Length);
            ManagedObject[] mos;
            Assert.False(mots[0].GetAllManagedObjects(out mos).HasError);
            Assert.Equal(new string[] { "/var", "/home" }, Array.ConvertAll(mos, m => m.Name));
            ManagedObjectTypeInfo licensed;
            // The second managed object type is the licensed one, which the monitoring test relies
            // on when it picks mots[1].
            Assert.False(mots[1].GetInformation(out licensed).HasError);
            Assert.True(licensed.LicenseRequired);

            NameUuidPair[] known;
            Assert.False(am.ManagedNodes.GetKnownDCs(out known).HasError);
            DCInfo dcInfo;
            Assert.False(am.ManagedNodes.GetDCInfo(known[0].UUID, out dcInfo).HasError);
            NameUuidPair[] dcMots;
            Assert.False(dcInfo.GetMOTs(out dcMots).HasError);
            Assert.Equal("Disk", dcMots[0].Name);
            ManagedNode missing;
            // No node with id 99 is served, so the lookup must report an error rather than return
            // a node.
            Assert.True(am.ManagedNodes.GetManagedNodeById(99, out missing).HasError);
        }

        [Fact]
        public void MonitoringStateNeedsTheAccessTransactionAndALicence()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            ManagedNode node;
            am.ManagedNodes.GetManagedNodeById(1, out node);
            DataCollector[] dcs;
            node.GetAllDataCollectors(out dcs);
            ManagedObjectType[] mots;
            dcs[0].GetAllManagedObjectTypes(out mots);
            ManagedObject[] mos;
            mots[0].GetAllManagedObjects(out mos);

            AccessControlledTransaction t = new AccessControlledTransaction(mos[0], EAccessRight.NO_RIGHT, "test", 0);
            // The transaction is made but not yet begun, so the state change must be refused.
            Assert.True(mos[0].SetMonitoringState(t, EMonitoringCommand.STOP).HasError);
            Assert.False(t.Begin().HasError);
            // While t is open, a second transaction on the same managed object must fail to begin.
            Assert.True(new AccessControlledTransaction(mos[0], EAccessRight.NO_RIGHT, "other", 0).Begin().HasError);
            Assert.False(mos[0].SetMonitoringState(t, EMonitoringCommand.STOP).HasError);
            EMonitoringState state;
            mos[0].GetMonitoringState(out state);
            Assert.Equal(EMonitoringState.MT_STOPPED, state);
            // Ending t releases the managed object for later transactions.
            Assert.False(t.End().HasError);

            ManagedObject[] licensed;
            mots[1].GetAllManagedObjects(out licensed);
            // The using block disposes lt at its end; the result of lt.Begin is not asserted here.
            using (AccessControlledTransaction lt = new AccessControlledTransaction(licensed[0], EAccessRight.NO_RIGHT, "test", 0))
            {
                lt.Begin();
                Assert.False(licensed[0].SetMonitoringState(lt, EMonitoringCommand.STOP).HasError);
                // Stopping the licensed object is allowed but starting it is refused, so its state
                // stays MT_STOPPED after the block.
                Assert.True(licensed[0].SetMonitoringState(lt, EMonitoringCommand.START).HasError);
            }
            licensed[0].GetMonitoringState(out state);
            Assert.Equal(EMonitoringState.MT_STOPPED, state);
        }

        [Fact]
        public void EventIsClosedWithoutWaitingAndTheCloseReportsSuccess()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // CloseEventList fills call by ref; its SyncHandle and AsyncResult then give the
            // close's own return code.
            AmJobCall call = new AmJobCall(false, null);
            int[] failed;
            Assert.False(am.ManagedEvents.CloseEventList(new int[] { 1 }, out failed, ref call).HasError);
            Assert.False(call.SyncHandle.GetReturnCode(am.AmSession, call.AsyncResult).HasError);
            AmEvent ev;
            Assert.False(am.ManagedEvents.GetEvent(1, out ev).HasError);
            Assert.Equal(AmEvent.EEventState.Closed, ev.State);
        }

        [Fact]
        public void EventSearchFiltersAndPages()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // 86400 seconds is one day: four events fall in it, two of them open; with 900 seconds
            // (15 minutes) three remain.
            EventQueryResult all = am.ExploreAm.EventQuery.QueryAllEventsByAge(86400);
            Assert.Equal(4, all.GetHitCount());
            Assert.Equal(2, am.ExploreAm.EventQuery.QueryOpenEventsByAge(86400).GetHitCount());
            Assert.Equal(3, am.ExploreAm.EventQuery.QueryAllEventsByAge(900).GetHitCount());
            // Filtering by the managed object key mo-0001 keeps two of the four events.
            Assert.Equal(2, am.ExploreAm.EventQuery.QueryAllEventsByAge(86400, new List<string> { "mo-0001" }).GetHitCount());
            Assert.Equal(2, am.ExploreAm.EventQuery.QueryAllEventsByAge(86400, new List<AmEvent.EEventType> { AmEvent.EEventType.Standard }).GetHitCount());

            // With a page size of 3, the first page holds the newest three ids, 4, 3 and 2, and
            // RT_NEXT brings the remaining id 1.
            Assert.False(all.SetPageSize(3).HasError);
            IList<AmEvent> page;
            Assert.False(all.ReadPage(out page, EventQueryResult.ECursorPos.RT_BEGIN).HasError);
            Assert.Equal(new int[] { 4, 3, 2 }, new List<AmEvent>(page).ConvertAll(e => e.EventId).ToArray());
            all.ReadPage(out page, EventQueryResult.ECursorPos.RT_NEXT);
            Assert.Equal(1, page[0].EventId);
            // Disposes the query result once both pages have been read.
            all.Dispose();
        }

        [Fact]
        public void RegisteredReceiverGetsNewEvents()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // The provider only takes System events; the test expects it to hold one right after
            // activation and, after RaiseEvent, to start with the new event's id.
            EventProvider provider = am.ManagedEvents.GetEventProvider(new EventTypeFilter(new List<AmEvent.EEventType> { AmEvent.EEventType.System }));
            Assert.False(am.ManagedEvents.ActivateEventReceiver().HasError);
            Assert.Single(provider.GetEventArray);
            int id = server.RaiseEvent("mn-0002", tGEventManagement.EventType.ET_SYS_EVENT, 32, "Agent down");
            AmEvent[] received = provider.GetEventArray;
            Assert.Equal(id, received[0].EventId);
            Assert.False(am.ManagedEvents.DeactiveEventReceiver().HasError);
            // After deactivation, a newly raised event must not reach the provider.
            server.RaiseEvent("mn-0002", tGEventManagement.EventType.ET_SYS_EVENT, 32, "Agent down again");
            Assert.Empty(provider.GetEventArray);
        }

        [Fact]
        public void PoliciesAreReadFromTheServer()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            ManagedNode node;
            am.ManagedNodes.GetManagedNodeById(1, out node);
            int id;
            string name;
            Assert.False(node.GetEventPolicy(out id, out name).HasError);
            Assert.Equal("Disk events", name);
        }

        [Fact]
        public void EachEventPolicyIsLoggedWithItsOwnStatValPolicy()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // Collects only the log messages that start with "Pol: ", the lines the policy test
            // writes.
            List<string> lines = new List<string>();
            Zalvarex.Utils.Logger.Interface.NewLogEntryEventHandler handler = delegate(object sender, Zalvarex.Utils.Logger.Interface.ILogEntryEventArgs e)
            {
                if (e.LogEntry.Message.StartsWith("Pol: ")) lines.Add(e.LogEntry.Message);
            };
            Zalvarex.Utils.Logger.Logger.NewLogEntry += handler;
            try
            {
                Assert.False(am.Configuration.Policies.test().HasError);
            }
            finally
            {
                // The handler is removed in finally because NewLogEntry is static and would
                // otherwise keep collecting lines during later tests.
                Zalvarex.Utils.Logger.Logger.NewLogEntry -= handler;
            }
            // Three event policies, each paired with its own StatVal data: Disk events and Archive
            // events both name smot-disk, Agent events names smot-lic.
            Assert.Equal(new string[] { "Pol: Disk events   Data: smot-disk", "Pol: Agent events   Data: smot-lic",
                "Pol: Archive events   Data: smot-disk" }, lines);
        }

        [Fact]
        public void MoConfigsReachTheCaller()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            MOTInfo mot;
            Assert.False(am.ManagedNodes.GetMOTInfo("smot-disk", out mot).HasError);
            IList<ConfigInfo> configs;
            // Through MOTInfo the config of smot-disk is named Mount limits, while the tree read
            // in the next test gives Limits.
            Assert.False(mot.GetMoConfigs(out configs).HasError);
            Assert.Equal("Mount limits", Assert.Single(configs).Name);
        }

        [Fact]
        public void RepositoryTreeIsBuiltFromTheServer()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            Assert.False(AmAppCon.AddAmSystemToTreeManager(am).HasError);
            // Once the system is in the tree manager, elements are found by the server uuid and an
            // element key such as mo-0001.
            ManageableElementTreeItem mo = AmTreeManager.GetManageableElement(server.ServerUuid, "mo-0001");
            Assert.Equal("/var", mo.Name);
            Assert.Equal("node1", mo.ParentManagedNode.Name);
            ConfigInfo[] configs;
            Assert.False(AmTreeManager.GetStaticManageableElement(server.ServerUuid, "smot-disk").GetConfigs(out configs).HasError);
            Assert.Equal("Limits", Assert.Single(configs).Name);
            FolderItemHolder root = TreeFactory.CreateRootCopy("root");
            Assert.NotNull(root);
            // An empty StatvalCounterFilter matches all five counters the tree holds.
            Assert.Equal(5, AmTreeManager.GetStatvalCounterList(new StatvalCounterFilter()).Count);
            Assert.False(AmAppCon.RemoveAmSystemFromTreeManager(am).HasError);
            // Removing the system must drop its server from the tree manager entirely.
            Assert.False(AmTreeManager.ServerExists(server.ServerUuid));
        }

        [Fact]
        public void ReadingAllCountersKeepsTheTreeCountersForTheFilter()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            Assert.False(AmAppCon.AddAmSystemToTreeManager(am).HasError);
            try
            {
                // Adds an Inodes counter to category 20 of smot-disk after the tree was built.
                server.AddCounter("smot-disk", 20, 203, "Inodes", true);
                StatValCounterInfoEx[] all;
                Assert.False(AmTreeManager.GetStatvalCounterCategory(server.ServerUuid, "smot-disk", 20).GetCounters(out all).HasError);
                // Reading the category now returns three counters, while the tree-wide list stays
                // at five, so this read does not add counters to the list the filter sees.
                Assert.Equal(3, all.Length);
                Assert.Equal(5, AmTreeManager.GetStatvalCounterList(new StatvalCounterFilter()).Count);
            }
            finally
            {
                // Removed in finally so a failed assertion cannot leave this server in the static
                // tree manager for later tests.
                AmAppCon.RemoveAmSystemFromTreeManager(am);
            }
        }

        [Fact]
        public void CounterInfoErrorFailsTheCategoryCounterList()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // This counter is added with false as its last argument; the test expects the whole
            // category read to fail rather than leave that counter out.
            server.AddCounter("smot-disk", 20, 203, "Inodes", false);
            MOTInfo mot;
            Assert.False(am.ManagedNodes.GetMOTInfo("smot-disk", out mot).HasError);
            IList<StatValCounterInfoEx> counters;
            Assert.True(mot.GetStatValueCountersPerCategory(20, out counters).HasError);
        }

        [Fact]
        public void DynamicCollectorFilterHoldsBackEventsOfOtherCollectors()
        {
            AmServerStandIn server;
            AmSystem am = Connect(out server);
            // The system is added to the tree manager before the filters are built and removed
            // after both checks.
            Assert.False(AmAppCon.AddAmSystemToTreeManager(am).HasError);
            AmEvent ev;
            Assert.False(am.ManagedEvents.GetEvent(1, out ev).HasError);
            // The filters differ only in the data collector key; event 1 must be held back by the
            // dc-other filter and passed by the dc-0001 filter.
            EventGenericFilter other = new EventGenericFilter(null, new Dictionary<string, bool>(),
                new Dictionary<string, bool> { { "dc-other", true } }, null, null, server.ServerUuid);
            EventGenericFilter own = new EventGenericFilter(null, new Dictionary<string, bool>(),
                new Dictionary<string, bool> { { "dc-0001", true } }, null, null, server.ServerUuid);
            Assert.False(other.PassThrought(ev));
            Assert.True(own.PassThrought(ev));
            AmAppCon.RemoveAmSystemFromTreeManager(am);
        }

        [Fact]
        public void FolderTreeIsCopiedAndRestoredWithItsSubfolders()
        {
            FolderItemHolder root = new FolderItemHolder("root");
            // The child is added with root as its parent; enumerating root must then yield exactly
            // one child.
            root.AddChild(new FolderItemHolder("sub", root));
            // The copy is made with a null parent and is only used for serialization below.
            BaseItemHolder copy = root.DeepCopy(null);
            List<BaseItemHolder> children = new List<BaseItemHolder>();
            foreach (BaseItemHolder child in root) children.Add(child);
            Assert.Single(children);

            BaseItemHolder restored;
            // The tree is rebuilt from the copy's XML, so the subfolder must survive both the deep
            // copy and the round trip.
            Assert.False(TreeFactory.CreateTree(copy.GetSerializationXmlDocument(), out restored).HasError);
            List<string> names = new List<string>();
            foreach (BaseItemHolder child in restored) names.Add(((FolderItemHolder)child).Name);
            Assert.Equal(new string[] { "sub" }, names);
        }
    }
}
