using System;
using System.Collections.Generic;
using Zalvarex.Am.Appcon;
using Zalvarex.Am.Appcon.Reptree;
using Zalvarex.Utils.Appcon;

namespace AmAppConExample
{
    /// <summary>
    /// What a caller of the AM AppCon does: create the system, connect, list the managed nodes with
    /// their objects, query the events of the last day, disconnect. The AM server is the stand-in,
    /// started in this process (its name service lives here too).
    /// Usage: AmAppConExample [user] [password]   (defaults: amadmin am-pw)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            AmServer.AmServerStandIn.Start("localhost", 2809, "AMServer", "amhost1", null);

            AmConnectionParams cp = new AmConnectionParams();
            cp.IDMorNS = "localhost";
            cp.NsPort = 2809;
            cp.NameServiceComponentKey = "AMServer";
            cp.Servername = "amhost1";
            AmSystem am = AmAppCon.CreateAmSystem(cp);

            LoginParams login = new LoginParams(eLoginType.am_si);
            login.Username = args.Length > 0 ? args[0] : "amadmin";
            login.Password = args.Length > 1 ? args[1] : "am-pw";
            login.Domain = "LAB";
            ACReturn ret = am.Connect(login);
            Console.WriteLine("Connect: " + (ret.HasError ? ret.Text : "OK, server " + am.AmSession.DynUuidServer));
            if (ret.HasError)
                return 1;

            ManagedNode[] nodes;
            am.ManagedNodes.GetAllManagedNodes(out nodes);
            foreach (ManagedNode node in nodes)
            {
                Console.WriteLine("Node " + node.Name);
                DataCollector[] dcs;
                node.GetAllDataCollectors(out dcs);
                foreach (DataCollector dc in dcs)
                {
                    ManagedObjectType[] mots;
                    dc.GetAllManagedObjectTypes(out mots);
                    foreach (ManagedObjectType mot in mots)
                    {
                        ManagedObject[] mos;
                        mot.GetAllManagedObjects(out mos);
                        ManagedObjectTypeInfo info;
                        mot.GetInformation(out info);
                        foreach (ManagedObject mo in mos)
                        {
                            EMonitoringState state;
                            mo.GetMonitoringState(out state);
                            Console.WriteLine("  " + dc.Name + " / " + mot.Name + " / " + mo.Name + "  " + state);
                            // In AmServerStandIn a licensed type never gets a licence: the stop is
                            // accepted and writes MON_STATE 1, but the start is refused with
                            // E_NO_LICENSE, so such an object is left stopped.
                            if (info.LicenseRequired)
                                StopAndStart(mo);
                        }
                    }
                }
            }

            ServerStateGroup group;
            ret = am.ManagedNodes.GetServerState(ServerStateGroup.SSG_SYSGOINFO, out group);
            Console.WriteLine("Server state: " + (ret.HasError ? ret.Text : group.Display));
            // When GetServerState fails, group is not read at all; the empty array gives the loop
            // nothing to print.
            foreach (ServerStateItem item in ret.HasError ? new ServerStateItem[0] : group.Items)
                Console.WriteLine("  " + item.Display + " = " + item.Value1);

            // The system is in the tree manager only while the counter list is built and is
            // removed right after.
            AmAppCon.AddAmSystemToTreeManager(am);
            foreach (StatvalCounterData counter in AmTreeManager.GetStatvalCounterList(new StatvalCounterFilter()))
                Console.WriteLine("Counter " + counter.ManagedObject.Name + " / " + counter.Category.Name + " / " + counter.Counter.Name);
            AmAppCon.RemoveAmSystemFromTreeManager(am);

            EventQueryResult result = am.ExploreAm.EventQuery.QueryAllEventsByAge(86400);
            Console.WriteLine("Events of the last day: " + result.GetHitCount());
            IList<AmEvent> page;
            result.ReadPage(out page, EventQueryResult.ECursorPos.RT_BEGIN);
            foreach (AmEvent ev in page)
                Console.WriteLine("  " + ev);
            result.Dispose();

            // Closes the newest event without waiting, then fetches the outcome.
            AmJobCall call = new AmJobCall(false, null);
            int[] failed;
            am.ManagedEvents.CloseEventList(new int[] { page[0].EventId }, out failed, ref call);
            // In AmServerStandIn, closeEventList returns OK whenever the session is valid. It puts
            // each event it could not close, for example one that is already closed, into the
            // failed array, so "OK" can be printed while failed holds the id.
            ret = call.SyncHandle.GetReturnCode(am.AmSession, call.AsyncResult);
            Console.WriteLine("Close event " + page[0].EventId + " asynchronously: " + (ret.HasError ? ret.Text : "OK"));

            am.Disconnect();
            Console.WriteLine("Disconnected: " + am.AmSession.SessionState);
            return 0;
        }

        // Stops a licensed object, then tries to start it again: without a plug-in licence the
        // server refuses the start.
        private static void StopAndStart(ManagedObject mo)
        {
            // In AmServerStandIn, setMonitoringState succeeds only for the transaction id that
            // acquireAccess handed out for this element. A second acquire on an element that is
            // already held gets E_NO_ACCESS.
            using (AccessControlledTransaction t = new AccessControlledTransaction(mo, EAccessRight.NO_RIGHT, "example", 0))
            {
                t.Begin();
                ACReturn stop = mo.SetMonitoringState(t, EMonitoringCommand.STOP);
                ACReturn start = mo.SetMonitoringState(t, EMonitoringCommand.START);
                Console.WriteLine("    stop: " + (stop.HasError ? stop.Text : "OK") + ", start: " + (start.HasError ? start.Text : "OK"));
            }
        }
    }
}
