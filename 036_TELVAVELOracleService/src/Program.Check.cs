/*
 * Collects monitoring data from each configured Oracle system into node trees that live between
 * passes, then pushes every node to the NM web service. Check is the only entry point. It guards
 * against overlap with the static _locked flag and the _lock monitor, and rebuilds _systems and
 * _nodes through Init when _change is set. It then walks _systems, resolving each oracle id
 * through ConfigurationOracleFind to the Browse node held in _nodes under its host. For each
 * system it resets the node, queries the database group by group through Query.Instance, and
 * writes each configured metric into the first property of an object found by ManagedObjectFind.
 * After all systems it builds an NMWS client from Configuration.Instance, checks the licence and
 * calls SetStatus once per node, so a value not refreshed in a pass still goes out, marked only by
 * status "0".
 */
#region << Usings >>

using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using TELVAVEL.Oracle.Service.NMWebReference;

#endregion

namespace TELVAVEL.Oracle.Service

{
    internal static partial class Program
    {
        #region << Methods >>

        /// <summary>
        /// Runs one full pass: every configured Oracle system is queried and its node's properties
        /// are refreshed, then the licence is checked and every node is sent to the web service.
        /// The state argument is never read. Only one pass runs at a time. A call that arrives
        /// while a pass is running returns at once and does no work, so that tick is dropped
        /// instead of queued.
        /// </summary>
        private static void Check(object state)
        {
            // This flag is tested before the monitor is taken. An overlapping call therefore gives
            // up straight away instead of blocking on Monitor.Enter and then starting a second
            // full pass as soon as the first one ends.
            if (_locked)
            {
                // Returning here touches neither the monitor nor the nodes and logs nothing, so a
                // dropped tick leaves no trace in the log. The pass already running still sends
                // its own results when it ends.
                return;
            }

// ReSharper disable RedundantAssignment
            var fo = _lock;
// ReSharper restore RedundantAssignment
            Monitor.Enter(fo);


            // The monitor is entered just above, outside this try, on the local copy fo. The
            // finally below therefore exits exactly the object that was entered. If Enter itself
            // fails, the finally is never reached, so it never tries to exit a monitor that is not
            // held.
            try
            {
                // Set only once the monitor is held, and cleared in the finally while the monitor
                // is still held. The flag is true for the whole time a pass owns the lock.
                _locked = true;

                // Only a call that got past the flag and the monitor writes this entry. The number
                // of these entries is therefore the number of passes actually run, not the number
                // of calls made.
                Logger.Log.Info("Program::Check");

                // A pending change is applied by Init before _systems and _nodes are read for this
                // pass, so the pass works on the new setup. The flag is cleared only after Init
                // returns. If Init throws, the outermost catch logs it, the flag stays set, the
                // whole pass including the send is skipped, and the next call runs Init again.
                if (_change)
                {
                    // Init runs on the pass thread while the monitor is held, so no other Check
                    // call can read _systems or _nodes while they are half rebuilt. A call
                    // arriving during Init returns at the flag test.
                    Init();
                    // Once the flag is cleared, later passes skip Init and keep using the same
                    // _systems and _nodes objects until something sets _change again. Values
                    // written to the nodes therefore carry over from pass to pass.
                    _change = false;
                }

                // Each entry maps an oracle id to the monitorings configured for it. Query
                // failures are caught inside the loop, so one failing database does not stop the
                // others from being collected or the nodes from being sent.
                foreach (var set in _systems)
                {
                    // The oracle id is used three ways below: to find the configuration, as the
                    // first argument of every Query call, and as the key argument of every
                    // monitoring lookup. All reads and lookups for this entry share that one id.
                    var key = set.Key;

                    // Looked up by the same oracle id that starts every monitoring key below. A
                    // missing entry is logged and the system is skipped. No node is reset or
                    // filled for it in this pass, and the other systems still run.
                    ConfigurationOracle configurationOracle = ConfigurationOracleFind(key);
                    // The node cannot be chosen without this configuration, because the node key
                    // is its OracleHost. The null test therefore comes before any access to
                    // _nodes.
                    if (configurationOracle == null)
                    {
                        // The entry stays in _systems, so the same error is logged again on every
                        // pass for as long as the id appears there.
                        Logger.Log.Error("Program::Check - oracle id " + key + " not found in Configuration!");
                        // Skipping leaves this system's node untouched in this pass. Its statuses
                        // and values stay as the last pass left them, unless another system naming
                        // the same host resets it. Every node in _nodes is still sent at the end.
                        continue;
                    }

                    // The list holds only this oracle id's monitorings. Every lookup below passes
                    // both this list and key, and a null result from any lookup means the block is
                    // skipped.
                    List<Monitoring> monitorings = set.Value;

                    // Kept in scope for the whole system, so the catch at the end of the enabled
                    // block resets the same node this system was filling.
                    Browse manualbrowse = null;

                    // Nodes are keyed by OracleHost, not by oracle id, so systems that name the
                    // same host share one Browse and its managed objects. This lookup is outside
                    // the per-system try. If it throws, the outermost catch ends the whole pass:
                    // the remaining systems, the licence check and the send are all skipped.
                    manualbrowse = _nodes[configurationOracle.OracleHost];

                    //reset status of all propertys to prevent shiting to outages

                    foreach (ManagedObject managedObject in manualbrowse.ManagedObjects)
                    {
                        // Every property of the node starts each pass at status "0" and severity
                        // "0". Only properties refreshed further down are raised to status "1". A
                        // metric that is not configured, not returned, or whose query fails
                        // therefore goes out with status "0", while its Value still holds the last
                        // reading it got. Severity is set nowhere else in this method.
                        foreach (Property property in managedObject.Properties)
                        {
                            // Because nodes are shared by host, a second system naming the same
                            // host resets this node again when its turn comes. Statuses the first
                            // system raised to "1" in this pass fall back to "0", and only the
                            // last such system's refreshes keep status "1" at the send.
                            property.Status = "0";
                            // Nothing in this method sets Severity to anything but "0", so every
                            // property of a node reset here is sent with severity "0", whatever
                            // its status.
                            property.Severity = "0";
                            // Local time in the current culture's default format. Every timestamp
                            // written in this method uses the same form, so all of them change
                            // together if the culture changes.
                            property.Timestamp = DateTime.Now.ToString();
                        }
                    }

                    // Node-level fields are refreshed on every pass, whether or not the system is
                    // enabled and whether or not any query succeeds.
                    manualbrowse.Timestamp = DateTime.Now.ToString();
                    // Source and Sourceminor are cleared on every pass, and this method assigns
                    // them nothing else. Every node handled here is therefore sent with both
                    // empty.
                    manualbrowse.Source = "";
                    manualbrowse.Sourceminor = "";

                    // Re-read from configuration on every pass, so a changed period reaches the
                    // service with the next send.
                    manualbrowse.Period = Configuration.Instance.Period.ToString();

                    //check oracle status
                    if (configurationOracle.OracleEnabled)
                    {
                        // From here on, any exception that a group does not catch itself lands in
                        // the catch at the end of this block. That catch resets the whole node and
                        // skips every group not yet run. A disabled system never enters this
                        // block: its properties keep the reset state, status "0", and the node is
                        // still sent at the end.
                        try
                        {
                            // Shared by every block below. Each block overwrites both before using
                            // them, so nothing carries over from one metric to the next.
                            Property property = null;
                            ManagedObject managedObject = null;

                            // Each top-level group is gated by a monitoring found for its group
                            // name. The database queries of a group run only when the gate
                            // matches, so groups that are not configured cost no round trips. The
                            // variable is reused as the gate for each group in turn.
                            var monitoring = MonitoringExistWithPart(monitorings, key, "INSTANCE");
                            // With no instance gate, GetInstances is never called, and every
                            // instance property of the node goes out with the reset status "0".
                            if (monitoring != null)
                            {
                                // One try spans the whole instance loop. An exception on one
                                // instance also stops the instances after it, but the later groups
                                // still run.
                                try
                                {
                                    // Instance numbers come back as strings and are inserted into
                                    // every key and object name below. Instance "1" gives keys
                                    // starting with "INSTANCE1".
                                    foreach (String instancenumber in Query.Instance.GetInstances(key))
                                    {
                                        // Per-instance gate. An instance with nothing configured
                                        // is skipped without querying its details.
                                        var monitoringInstance = MonitoringExistWithPart(monitorings, key, "INSTANCE" + instancenumber);
                                        // A null result skips only this instance number. The
                                        // details query is not made for it, and the loop moves on
                                        // to the next number returned by GetInstances.
                                        if (monitoringInstance != null)
                                        {
                                            // Fetched once per configured instance and shared by
                                            // all of its metrics below.
                                            InstanceInfoData instanceInfoData = Query.Instance.GetInstanceInfoData(key, instancenumber);

                                            // The key is "INSTANCE" + number + metric name with no
                                            // separator, e.g. "INSTANCE1Number". The object is
                                            // found by the composed name "<Name> # Instance - 1 :
                                            // <Attribute>".
                                            var monitoringInstanceNumber =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Number");
                                            // Each metric block runs in the same order: lookup,
                                            // object search, value, then status and timestamp.
                                            // Status is written after Value, so a conversion that
                                            // throws leaves the property at status "0" with its
                                            // old value.
                                            if (monitoringInstanceNumber != null)
                                            {
                                                // The value goes into the first property of the
                                                // object found under the composed name. If the
                                                // lookup yields null, or the object has no
                                                // properties, the dereference throws, and the catch
                                                // below ends the remaining instances.
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringInstanceNumber.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringInstanceNumber.Attribute);
                                                // Only the first property of the object is written.
                                                // Any further properties of the same object keep the
                                                // reset status "0" and their previous values.
                                                property = managedObject.Properties[0];
                                                // Status "1" marks the property as refreshed in this
                                                // pass. Anything not reached keeps the "0" set by
                                                // the reset.
                                                property.Value = instanceInfoData.InstanceNumber.ToString();
                                                property.Status = "1";
                                                // Each refreshed property takes its own DateTime.Now
                                                // reading, so properties of one node can differ by
                                                // the time the queries between them took.
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Name" for instance 1. If InstanceName
                                            // is null, ToString() throws and ends the instance
                                            // loop.
                                            var monitoringInstanceName =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Name");
                                            // The object searched is built from configuration and
                                            // the instance number alone. With Name "Oracle" and
                                            // Attribute "Value" for instance 2 it is "Oracle #
                                            // Instance - 2 : Value", so a change in the configured
                                            // spacing gives a different string to search for.
                                            if (monitoringInstanceName != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringInstanceName.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringInstanceName.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.InstanceName.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // The space is part of the key: "INSTANCE1Host Name".
                                            var monitoringHostName =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Host Name");
                                            // The host name written here comes from the instance
                                            // query, not from OracleHost in the configuration. It
                                            // can therefore differ from the host the node is keyed
                                            // by.
                                            if (monitoringHostName != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringHostName.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringHostName.Attribute);
                                                property = managedObject.Properties[0];
                                                // Hostname is turned into text with ToString(), so a
                                                // null host name ends the instance loop in the same
                                                // way as a null instance name.
                                                property.Value = instanceInfoData.Hostname.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Version" for instance 1.
                                            var monitoringVersion =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Version");
                                            if (monitoringVersion != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringVersion.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringVersion.Attribute);
                                                property = managedObject.Properties[0];
                                                // Each instance has its own Version key and object,
                                                // keyed by its number, so two instances of one
                                                // database report separately even when they run the
                                                // same version.
                                                property.Value = instanceInfoData.Version.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Startup Time". The value is
                                            // StartupTime.ToString(); a date value is formatted in
                                            // the current culture.
                                            var monitoringStartupTime =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Startup Time");
                                            if (monitoringStartupTime != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringStartupTime.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringStartupTime.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.StartupTime.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Status" for instance 1.
                                            var monitoringStatus =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Status");
                                            // The instance status goes into Value as text. It is
                                            // not mapped into the property's Status field, so an
                                            // instance reported as down still gets property status
                                            // "1", which only means the value was refreshed.
                                            if (monitoringStatus != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringStatus.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringStatus.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.Status.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Parallel", read from Prarallel.
                                            var monitoringParallel =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Parallel");
                                            if (monitoringParallel != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringParallel.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringParallel.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.Prarallel.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Thread Count" for instance 1.
                                            var monitoringThreadCount =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Thread Count");
                                            // With two instances configured, the same metric is
                                            // written once per instance, under "INSTANCE1Thread
                                            // Count" and "INSTANCE2Thread Count", each into its
                                            // own object.
                                            if (monitoringThreadCount != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringThreadCount.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringThreadCount.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.ThreadCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Archiver" for instance 1.
                                            var monitoringArchiver =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Archiver");
                                            // The archiver state is sent in its text form. Nothing
                                            // here interprets or compares it.
                                            if (monitoringArchiver != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringArchiver.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringArchiver.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.Archiver.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Log Switch Wait", read from
                                            // LogswitchWait.
                                            var monitoringLogSwitchWait =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Log Switch Wait");
                                            if (monitoringLogSwitchWait != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringLogSwitchWait.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringLogSwitchWait.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.LogswitchWait.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Logins" for instance 1.
                                            var monitoringLogins =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Logins");
                                            // Logins, like every instance metric, is read from the
                                            // single InstanceInfoData result fetched above. All
                                            // instance figures of one pass for one instance
                                            // therefore come from one query.
                                            if (monitoringLogins != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringLogins.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringLogins.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.Logins.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "INSTANCE1Shutdown Pending", read from
                                            // ShutdwonPending.
                                            var monitoringShutdownPending =
                                                MonitoringExist(monitorings, key, "INSTANCE" + instancenumber + "Shutdown Pending");
                                            // Shutdown Pending is the last instance metric. After
                                            // it the loop moves to the next instance number, and
                                            // the lookups use that number.
                                            if (monitoringShutdownPending != null)
                                            {
                                                managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringShutdownPending.Name + " # Instance - " + instancenumber + " : " +
                                                                  monitoringShutdownPending.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = instanceInfoData.ShutdwonPending.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // One log entry per pass covers the whole instance group.
                                    // Properties filled before the failure keep status "1".
                                    Logger.Log.Error("Check Instances", ex);
                                }
                            }

                            // Release lines are read from the database, and each one is looked up
                            // by its own text. Only releases whose exact string is configured are
                            // reported.
                            monitoring = MonitoringExistWithPart(monitorings, key, "RELEASE");
                            // Without the RELEASE gate, GetReleaseInfoData is not called in this
                            // pass, and every release property keeps status "0".
                            if (monitoring != null)
                            {
                                try
                                {
                                    // Each returned string serves both as the key suffix and as
                                    // the reported value.
                                    foreach (String release in Query.Instance.GetReleaseInfoData(key))
                                    {

                                        // The key is "RELEASE" + the full release text. If the
                                        // text reported by the database changes, the configured
                                        // key no longer matches, and its property stays at status
                                        // "0".
                                        Monitoring monitoringReleaseOra = MonitoringExist(monitorings, key, "RELEASE" + release);
                                        // A release line with no matching key is passed over
                                        // silently. New lines the database starts returning are
                                        // ignored until a monitoring for their exact text exists.
                                        if (monitoringReleaseOra != null)
                                        {
                                            // The object name uses NMMOT rather than the release
                                            // text: "<Name> # Release - <NMMOT> : <Attribute>".
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringReleaseOra.Name + " # Release - " + monitoringReleaseOra.NMMOT +
                                                                  " : " + monitoringReleaseOra.Attribute);
                                            property = managedObject.Properties[0];
                                            // The key must contain the exact release text, so a
                                            // property written here can only ever receive that
                                            // same text. A changed release shows up as status "0",
                                            // not as a new value.
                                            property.Value = release;
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A failure ends the release loop only. SGA and the later
                                    // groups still run.
                                    Logger.Log.Error("Check Release", ex);
                                }
                            }

                            // SGA rows are matched by their Name: the key is "SGA" + Name. Rows
                            // that are returned but not configured are ignored.
                            monitoring = MonitoringExistWithPart(monitorings, key, "SGA");
                            // Without the SGA gate, GetSGAData is not called at all in this pass.
                            if (monitoring != null)
                            {
                                try
                                {

                                    // A single query per pass returns every SGA row, so there is
                                    // no round trip per metric.
                                    List<NameValue> sgas = Query.Instance.GetSGAData(key);
                                    // Rows are handled in the order the query returns them. Two
                                    // rows with the same Name build the same key and find the same
                                    // object, so the later row's value overwrites the earlier one.
                                    foreach (NameValue sGAData in sgas)
                                    {
                                        // For a row named "Fixed Size" the key is "SGAFixed Size".
                                        // Spaces in the row name are kept, so the configured key
                                        // must contain them exactly.
                                        Monitoring monitoringSGA = MonitoringExist(monitorings, key, "SGA" + sGAData.Name);
                                        if (monitoringSGA != null)
                                        {
                                            // The object name comes only from configuration, never
                                            // from the row: with Name "SGA", NMMOT "Fixed Size"
                                            // and Attribute "Value" it is "SGA # SGA - Fixed Size
                                            // : Value".
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringSGA.Name + " # SGA - " + monitoringSGA.NMMOT + " : " +
                                                                  monitoringSGA.Attribute);
                                            property = managedObject.Properties[0];
                                            // If a row's Value is null, ToString() throws and ends
                                            // the loop for the remaining rows.
                                            property.Value = sGAData.Value.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Properties filled before the failure keep status "1".
                                    Logger.Log.Error("Check SGA", ex);
                                }
                            }


                            // Rollback data is read tablespace by tablespace and then segment by
                            // segment. A single try covers all of it, so a failure in one
                            // tablespace also stops the tablespaces after it.
                            monitoring = MonitoringExistWithPart(monitorings, key, "ROLLBACK");
                            // The ROLLBACK gate also controls the tablespace and segment list
                            // queries. Without it, none of the rollback round trips happen.
                            if (monitoring != null)
                            {
                                try
                                {
                                    // The same list call is made again by the TABLESPACE group;
                                    // the result is not shared between them.
                                    List<string> tablespaces = Query.Instance.GetTablespaces(key);
                                    // Every tablespace in the list is asked for its rollback
                                    // segments, whether or not anything is configured under it.
                                    foreach (string tablespace in tablespaces)
                                    {
                                        // Each entry is one segment. Value identifies it in keys
                                        // and queries; Name appears only in the displayed object
                                        // name.
                                        List<NameValue> rollbacky = Query.Instance.GetRollbackSegments(key, tablespace);

                                        // A tablespace whose segment list is empty goes straight
                                        // to the next tablespace without any further query.
                                        foreach (NameValue rollbackx in rollbacky)
                                        {

                                            // This query runs for every segment of every
                                            // tablespace before the segment's configuration is
                                            // checked. Each segment costs one database round trip
                                            // per pass, even when nothing is configured for it.
                                            RollbackInfoData rollbackInfoData = Query.Instance.GetRollbackInfoData(key,
                                                                                                                   Convert
                                                                                                                       .ToString(
                                                                                                                           rollbackx
                                                                                                                               .Value),
                                                                                                                   tablespace);
                                            // Logs at info level once per segment on every pass.
                                            Logger.Log.Info("ROLLBACK" + tablespace + Convert.ToString(rollbackx.Value));

                                            // Rollback keys are the only ones that put colons
                                            // between the parts. "ROLLBACK" + "T1" + ":" + "3" +
                                            // ":" gives "ROLLBACKT1:3:". Without the colons,
                                            // tablespace "T1" with segment "13" and tablespace
                                            // "T11" with segment "3" would both read
                                            // "ROLLBACKT113".
                                            Monitoring monitoringRollbackActive = MonitoringExistWithPart(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":");
                                            // A null here skips all twenty-six metric lookups for
                                            // this segment, but its info query has already run by
                                            // this point.
                                            if (monitoringRollbackActive != null)
                                            {

                                                // Full key e.g. "ROLLBACKT1:3:Active Transactions".
                                                // The object name shows segment name and tablespace:
                                                // "<Name> # Rollback - <segment name> (T1) :
                                                // <Attribute>".
                                                Monitoring monitoringRollbackActive2 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Active Transactions");
                                                if (monitoringRollbackActive2 != null)
                                                {
                                                    // With segment Name "RBS01" in tablespace "T1", the
                                                    // object searched is "<Name> # Rollback - RBS01 (T1)
                                                    // : <Attribute>". The segment Value used in the key
                                                    // does not appear in the object name.
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive2.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive2.Attribute);
                                                    property = managedObject.Properties[0];
                                                    // Convert.ToString turns null into an empty string
                                                    // instead of throwing.
                                                    property.Value = Convert.ToString(rollbackInfoData.ActiveTransactions);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Average Active".
                                                Monitoring monitoringRollbackActive3 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Average Active");
                                                if (monitoringRollbackActive3 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive3.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive3.Attribute);
                                                    property = managedObject.Properties[0];
                                                    // Average Active goes through Convert.ToString like
                                                    // most rollback fields. A missing value is sent as
                                                    // an empty string with status "1" instead of ending
                                                    // the group.
                                                    property.Value = Convert.ToString(rollbackInfoData.AverageActive);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Average Shrink", read from
                                                // AverageShrinks.
                                                Monitoring monitoringRollbackActive4 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Average Shrink");
                                                if (monitoringRollbackActive4 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive4.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive4.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.AverageShrinks);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Extends".
                                                Monitoring monitoringRollbackActive5 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Extends");
                                                // Extends and Extents are separate keys and separate
                                                // fields. Only one letter tells the two keys apart,
                                                // so the configured text must match each exactly.
                                                if (monitoringRollbackActive5 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive5.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive5.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Extends);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Extents".
                                                Monitoring monitoringRollbackActive6 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Extents");
                                                if (monitoringRollbackActive6 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive6.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive6.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Extents);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Gets".
                                                Monitoring monitoringRollbackActive7 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Gets");
                                                if (monitoringRollbackActive7 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive7.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive7.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Gets);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:High Water Mark Size".
                                                Monitoring monitoringRollbackActive8 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":High Water Mark Size");
                                                if (monitoringRollbackActive8 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive8.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive8.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.HighWaterMarkSize);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // The parentheses are part of the key:
                                                // "ROLLBACKT1:3:Hit Ratio (gets to waits)".
                                                Monitoring monitoringRollbackActive9 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Hit Ratio (gets to waits)");
                                                if (monitoringRollbackActive9 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive9.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive9.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.HitRatio);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Initial Extent".
                                                Monitoring monitoringRollbackActive10 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Initial Extent");
                                                if (monitoringRollbackActive10 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive10.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive10.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.InitialExtent);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Instance Number".
                                                Monitoring monitoringRollbackActive11 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Instance Number");
                                                // Instance Number here is a field of the segment's
                                                // info result. It has no link to the keys of the
                                                // INSTANCE group.
                                                if (monitoringRollbackActive11 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive11.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive11.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.InstanceNumber);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Maximum Extents", read from
                                                // MaxExtents.
                                                Monitoring monitoringRollbackActive12 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Maximum Extents");
                                                if (monitoringRollbackActive12 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive12.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive12.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.MaxExtents);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Minimum Extents", read from
                                                // MinExtents.
                                                Monitoring monitoringRollbackActive13 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Minimum Extents");
                                                if (monitoringRollbackActive13 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive13.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive13.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.MinExtents);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Next Extent".
                                                Monitoring monitoringRollbackActive14 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Next Extent");
                                                if (monitoringRollbackActive14 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive14.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive14.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.NextExtent);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Optimal Size".
                                                Monitoring monitoringRollbackActive15 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Optimal Size");
                                                if (monitoringRollbackActive15 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive15.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive15.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.OptimalSize);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Owner uses ToString() rather than
                                                // Convert.ToString. A null owner throws and ends the
                                                // whole rollback group for this pass.
                                                Monitoring monitoringRollbackActive16 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Owner");
                                                if (monitoringRollbackActive16 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive16.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive16.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = rollbackInfoData.Owner.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Percent Increase For Extent
                                                // Size", read from PctIncrease.
                                                Monitoring monitoringRollbackActive17 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Percent Increase For Extent Size");
                                                if (monitoringRollbackActive17 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive17.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive17.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.PctIncrease);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Rollback Segment Number".
                                                Monitoring monitoringRollbackActive18 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Rollback Segment Number");
                                                // Rollback Segment Number comes from the info query,
                                                // while the key already carries the segment's Value
                                                // from the list.
                                                if (monitoringRollbackActive18 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive18.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive18.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.RollbackSegmentNumber);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // The ":Name" metric reports SegmentName from the
                                                // info query, not the Name from the segment list.
                                                // ToString() throws on null.
                                                Monitoring monitoringRollbackActive19 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Name");
                                                if (monitoringRollbackActive19 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive19.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive19.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = rollbackInfoData.SegmentName.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Shrinks".
                                                Monitoring monitoringRollbackActive20 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Shrinks");
                                                if (monitoringRollbackActive20 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive20.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive20.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Shrinks);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Size".
                                                Monitoring monitoringRollbackActive21 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Size");
                                                if (monitoringRollbackActive21 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive21.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive21.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Size);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Status uses ToString(), so a null status ends the
                                                // rollback group.
                                                Monitoring monitoringRollbackActive22 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Status");
                                                if (monitoringRollbackActive22 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive22.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive22.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = rollbackInfoData.Status.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // The value comes from the info query, while the key
                                                // uses the tablespace from the list. ToString()
                                                // throws on null.
                                                Monitoring monitoringRollbackActive23 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Tablespace");
                                                if (monitoringRollbackActive23 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive23.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive23.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = rollbackInfoData.Tablespace.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Transactions", read from
                                                // TransactionCount.
                                                Monitoring monitoringRollbackActive24 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Transactions");
                                                if (monitoringRollbackActive24 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive24.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive24.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.TransactionCount);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Waits".
                                                Monitoring monitoringRollbackActive25 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Waits");
                                                if (monitoringRollbackActive25 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive25.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive25.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Waits);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Wraps".
                                                Monitoring monitoringRollbackActive26 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Wraps");
                                                if (monitoringRollbackActive26 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive26.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive26.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Wraps);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "ROLLBACKT1:3:Writes".
                                                Monitoring monitoringRollbackActive27 = MonitoringExist(monitorings, key, "ROLLBACK" + tablespace + ":" + Convert.ToString(rollbackx.Value) + ":Writes");
                                                // Writes is the last rollback metric. After it the
                                                // loop goes to the next segment, and after the last
                                                // segment to the next tablespace.
                                                if (monitoringRollbackActive27 != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse, monitoringRollbackActive27.Name + " # Rollback - " + rollbackx.Name + " (" + tablespace + ") : " +
                                                                          monitoringRollbackActive27.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = Convert.ToString(rollbackInfoData.Writes);
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // One entry per pass for the whole rollback group. Segments
                                    // already filled keep status "1".
                                    Logger.Log.Error("Check Rollback", ex);
                                }
                            }

                            monitoring = MonitoringExistWithPart(monitorings, key, "EXTENT");
                            if (monitoring != null)
                            {
                            }

                            monitoring = MonitoringExistWithPart(monitorings, key, "LOCK");
                            if (monitoring != null)
                            {
                            }

                            // Server statistics sit behind the "SERVER" gate. Each subgroup then
                            // has its own gate and its own try, so one failing statistic query
                            // leaves the other subgroups untouched.
                            monitoring = MonitoringExistWithPart(monitorings, key, "SERVER");
                            // The outer gate only decides whether the subgroup lookups run at all.
                            // Each subgroup below then makes its own lookup with a longer key
                            // before it queries the database.
                            if (monitoring != null)
                            {
                                // This try covers only the buffer cache subgroup. Each later
                                // subgroup opens its own try.
                                try
                                {
                                    // Subgroup gate "SERVERBuffer Cache". The buffer query runs
                                    // only when it matches.
                                    Monitoring monitoringServerBufferCache = MonitoringExistWithPart(monitorings, key, "SERVERBuffer Cache");
                                    // A null result skips GetBufferData, so the buffer cache
                                    // statistics cost no round trip when the subgroup lookup finds
                                    // nothing.
                                    if (monitoringServerBufferCache != null)
                                    {
                                        // One query per pass serves every buffer cache metric
                                        // below.
                                        BufferData bufferData = Query.Instance.GetBufferData(key);

                                        // Key = subgroup key + metric name, e.g. "SERVERBuffer
                                        // CacheLogical Reads". Object name "<Name> # Server -
                                        // <NMMOT> : <Attribute>".
                                        Monitoring monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key, "SERVERBuffer CacheLogical Reads");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            // With Name "Oracle", NMMOT "Buffer Cache" and
                                            // Attribute "Logical Reads", the object searched is
                                            // "Oracle # Server - Buffer Cache : Logical Reads".
                                            // All server objects take their names from
                                            // configuration only.
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            // Every buffer cache field is turned into text with
                                            // ToString(), so a null in any of them ends the
                                            // subgroup at that metric, and the metrics after it
                                            // keep status "0".
                                            property.Value = bufferData.BufferReads.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // The variable is reused for each metric, and each lookup
                                        // replaces the previous result. Key "SERVERBuffer
                                        // CacheLogical Read Gets".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheLogical Read Gets");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.BufferReadsGets.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CachePhysical Reads".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CachePhysical Reads");
                                        // Physical reads and writes come from the same BufferData
                                        // result as the logical reads, so all buffer cache figures
                                        // of one pass come from one query.
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.PhysicalReads.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CachePhysical Writes".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CachePhysical Writes");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.PhysicalWrites.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CacheHit Ratio Reads", separate from
                                        // the "... Reads Gets" key below.
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheHit Ratio Reads");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.HitRatioReads.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CacheHit Ratio Reads Gets".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheHit Ratio Reads Gets");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.HitRatioReadsGets.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CacheBuffer Busy Waits".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheBuffer Busy Waits");
                                        // Busy waits and busy wait time are sent as separate
                                        // metrics. The two ratio metrics below are taken
                                        // ready-made from the query, not computed from these.
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.BufferBusyWaits.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CacheBuffer Busy Wait Time".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheBuffer Busy Wait Time");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.BufferBusyWaitTime.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // The spaces and slash are part of the key: "SERVERBuffer
                                        // CacheBuffer Busy Waits / Logical Read Gets".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheBuffer Busy Waits / Logical Read Gets");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.BufferBusyWaits_LogicalReadGets.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }


                                        // Key "SERVERBuffer CacheBuffer Busy Wait Time / Waits".
                                        monitoringServerBufferCacheBufferReads = MonitoringExist(monitorings, key,
                                                                                                 "SERVERBuffer CacheBuffer Busy Wait Time / Waits");
                                        if (monitoringServerBufferCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerBufferCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerBufferCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerBufferCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = bufferData.BufferBusyWaitTime_Waits.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Only the buffer cache subgroup is abandoned; the
                                    // calls/transactions subgroup still runs.
                                    Logger.Log.Error("Check Server Buffer Cache", ex);
                                }

                                // Calls and transactions have their own try, so this subgroup runs
                                // whether the buffer cache subgroup above succeeded or failed.
                                try
                                {
                                    // Subgroup gate "SERVERCalls/Transactions"; the slash belongs
                                    // to the key.
                                    Monitoring monitoringServerCalls = MonitoringExistWithPart(monitorings, key, "SERVERCalls/Transactions");
                                    if (monitoringServerCalls != null)
                                    {
                                        // One query per pass serves every calls/transactions
                                        // metric.
                                        CallsTransactionData callsTransactionData = Query.Instance.GetCallsTransactionData(key);

                                        // Key "SERVERCalls/TransactionsUser Calls".
                                        Monitoring monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsUser Calls");
                                        // The text after the subgroup part is the metric's display
                                        // text, so "User Calls", with its space, must match the
                                        // configured key exactly.
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            // Every calls and transactions field uses ToString().
                                            // A null in any of them ends this subgroup at that
                                            // metric.
                                            property.Value = callsTransactionData.UserCalls.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsRecursive Calls".
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsRecursive Calls");
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.RecursiveCalls.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsLogical Reads / User
                                        // Calls", read from Logicalreads_UserCalls.
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsLogical Reads / User Calls");
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.Logicalreads_UserCalls.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsLogical Reads / Recursive
                                        // Calls".
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsLogical Reads / Recursive Calls");
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.Logicalreads_RecursiveCalls.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsUser Commits".
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsUser Commits");
                                        // Commits and rollbacks are separate counters. User
                                        // Transactions below is a field of its own and is not
                                        // summed from these.
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.UserCommits.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsUser Rollbacks".
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsUser Rollbacks");
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.UserRollbacks.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsUser Transactions".
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsUser Transactions");
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.UserTransactions.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERCalls/TransactionsRecursive Calls / User
                                        // Calls".
                                        monitoringServerCall = MonitoringExist(monitorings, key, "SERVERCalls/TransactionsRecursive Calls / User Calls");
                                        if (monitoringServerCall != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerCall.Name + " # Server - " +
                                                                  monitoringServerCall.NMMOT + " : " +
                                                                  monitoringServerCall.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = callsTransactionData.RecursiveCalls_UserCalls.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Only this subgroup is abandoned.
                                    Logger.Log.Error("Check Server Calls/Transactions", ex);
                                }

                                // Database space has its own try, so a failing GetDBSpaceData
                                // loses only size, used and free.
                                try
                                {
                                    // Subgroup gate "SERVERDatabase Space".
                                    Monitoring monitoringServerDBSpace = MonitoringExistWithPart(monitorings, key, "SERVERDatabase Space");
                                    if (monitoringServerDBSpace != null)
                                    {
                                        // One query per pass for size, used and free.
                                        DBSpaceData dBSpaceData = Query.Instance.GetDBSpaceData(key);

                                        // The metric name follows the subgroup with no separator:
                                        // "SERVERDatabase SpaceSize".
                                        Monitoring monitoringServerDBSpaceBufferReads = MonitoringExist(monitorings, key, "SERVERDatabase SpaceSize");
                                        if (monitoringServerDBSpaceBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerDBSpaceBufferReads.Name + " # Server - " +
                                                                  monitoringServerDBSpaceBufferReads.NMMOT + " : " +
                                                                  monitoringServerDBSpaceBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            // Size, Used and Free are written as the query reports
                                            // them. Unlike the tablespace group, no percentage is
                                            // derived here.
                                            property.Value = dBSpaceData.Size.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERDatabase SpaceUsed".
                                        monitoringServerDBSpaceBufferReads = MonitoringExist(monitorings, key, "SERVERDatabase SpaceUsed");
                                        if (monitoringServerDBSpaceBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerDBSpaceBufferReads.Name + " # Server - " +
                                                                  monitoringServerDBSpaceBufferReads.NMMOT + " : " +
                                                                  monitoringServerDBSpaceBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = dBSpaceData.Used.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERDatabase SpaceFree".
                                        monitoringServerDBSpaceBufferReads = MonitoringExist(monitorings, key, "SERVERDatabase SpaceFree");
                                        if (monitoringServerDBSpaceBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerDBSpaceBufferReads.Name + " # Server - " +
                                                                  monitoringServerDBSpaceBufferReads.NMMOT + " : " +
                                                                  monitoringServerDBSpaceBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = dBSpaceData.Free.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Only this subgroup is abandoned.
                                    Logger.Log.Error("Check Server Database Space", ex);
                                }

                                // Dictionary cache statistics have their own try and their own
                                // query, separate from the other subgroups.
                                try
                                {
                                    // Subgroup gate "SERVERDictionary Cache".
                                    Monitoring monitoringServerDictionaryCache = MonitoringExistWithPart(monitorings, key, "SERVERDictionary Cache");
                                    if (monitoringServerDictionaryCache != null)
                                    {
                                        // One query per pass for all dictionary cache metrics.
                                        DatadictionaryData datadictionaryData = Query.Instance.GetDatadictionaryData(key);

                                        // Key "SERVERDictionary CacheGets".
                                        Monitoring monitoringServerDictionaryCacheBufferReads = MonitoringExist(monitorings, key, "SERVERDictionary CacheGets");
                                        if (monitoringServerDictionaryCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerDictionaryCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerDictionaryCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerDictionaryCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            // All three dictionary cache fields use ToString(), so
                                            // a null ends the subgroup at that metric.
                                            property.Value = datadictionaryData.Gets.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERDictionary CacheGet Misses".
                                        monitoringServerDictionaryCacheBufferReads = MonitoringExist(monitorings, key, "SERVERDictionary CacheGet Misses");
                                        if (monitoringServerDictionaryCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerDictionaryCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerDictionaryCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerDictionaryCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = datadictionaryData.GetMisses.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERDictionary CacheHit Ratio".
                                        monitoringServerDictionaryCacheBufferReads = MonitoringExist(monitorings, key, "SERVERDictionary CacheHit Ratio");
                                        if (monitoringServerDictionaryCacheBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerDictionaryCacheBufferReads.Name + " # Server - " +
                                                                  monitoringServerDictionaryCacheBufferReads.NMMOT + " : " +
                                                                  monitoringServerDictionaryCacheBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            // The hit ratio is taken as the query reports it. It
                                            // is not computed here from Gets and Get Misses.
                                            property.Value = datadictionaryData.HitRatio.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Only this subgroup is abandoned.
                                    Logger.Log.Error("Check Server Dictionary Cache", ex);
                                }

                                // Enqueue statistics have their own try, so a failing enqueue
                                // query leaves the I/O subgroup after it unaffected.
                                try
                                {
                                    // Subgroup gate "SERVEREnqueues".
                                    Monitoring monitoringServerEnqueues = MonitoringExistWithPart(monitorings, key, "SERVEREnqueues");
                                    if (monitoringServerEnqueues != null)
                                    {
                                        // One query per pass for waits, timeouts and deadlocks.
                                        EnqueueData enqueueData = Query.Instance.GetEnqueueData(key);

                                        // Key "SERVEREnqueuesWaits".
                                        Monitoring monitoringServerEnqueuesWait = MonitoringExist(monitorings, key, "SERVEREnqueuesWaits");
                                        if (monitoringServerEnqueuesWait != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerEnqueuesWait.Name + " # Server - " +
                                                                  monitoringServerEnqueuesWait.NMMOT + " : " +
                                                                  monitoringServerEnqueuesWait.Attribute);
                                            property = managedObject.Properties[0];
                                            // All three enqueue fields use ToString(), so a null
                                            // in one ends the subgroup at that metric.
                                            property.Value = enqueueData.EnqueueWaits.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVEREnqueuesTimeouts".
                                        monitoringServerEnqueuesWait = MonitoringExist(monitorings, key, "SERVEREnqueuesTimeouts");
                                        if (monitoringServerEnqueuesWait != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerEnqueuesWait.Name + " # Server - " +
                                                                  monitoringServerEnqueuesWait.NMMOT + " : " +
                                                                  monitoringServerEnqueuesWait.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = enqueueData.EnqueueTimeouts.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVEREnqueuesDeadlocks".
                                        monitoringServerEnqueuesWait = MonitoringExist(monitorings, key, "SERVEREnqueuesDeadlocks");
                                        if (monitoringServerEnqueuesWait != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerEnqueuesWait.Name + " # Server - " +
                                                                  monitoringServerEnqueuesWait.NMMOT + " : " +
                                                                  monitoringServerEnqueuesWait.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = enqueueData.EnqueueDeadlocks.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server I/O", ex);
                                }

                                // I/O statistics have their own try, separate from the enqueue
                                // subgroup above.
                                try
                                {
                                    // Subgroup gate "SERVERI/O"; the slash belongs to the key.
                                    Monitoring monitoringServerIo = MonitoringExistWithPart(monitorings, key, "SERVERI/O");
                                    if (monitoringServerIo != null)
                                    {
                                        // One query per pass for all I/O metrics.
                                        IOData ioData = Query.Instance.GetIOData(key);

                                        // Key "SERVERI/ODB File Sequential Reads".
                                        Monitoring monitoringServerIoBufferReads = MonitoringExist(monitorings, key, "SERVERI/ODB File Sequential Reads");
                                        if (monitoringServerIoBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerIoBufferReads.Name + " # Server - " +
                                                                  monitoringServerIoBufferReads.NMMOT + " : " +
                                                                  monitoringServerIoBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            // Every I/O field uses ToString(). A null in one ends
                                            // the subgroup, and the metrics after it keep status
                                            // "0".
                                            property.Value = ioData.DbFileSequentialReads.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERI/ODB File Sequential Read Time".
                                        monitoringServerIoBufferReads = MonitoringExist(monitorings, key, "SERVERI/ODB File Sequential Read Time");
                                        if (monitoringServerIoBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerIoBufferReads.Name + " # Server - " +
                                                                  monitoringServerIoBufferReads.NMMOT + " : " +
                                                                  monitoringServerIoBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = ioData.DbFileSequentialReadTime.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERI/ODB File Sequential Read Time / Reads".
                                        monitoringServerIoBufferReads = MonitoringExist(monitorings, key, "SERVERI/ODB File Sequential Read Time / Reads");
                                        if (monitoringServerIoBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerIoBufferReads.Name + " # Server - " +
                                                                  monitoringServerIoBufferReads.NMMOT + " : " +
                                                                  monitoringServerIoBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            // The read time per read is taken from the query as a
                                            // ready figure. It is not divided here from the two
                                            // metrics above.
                                            property.Value = ioData.DBFileSequentialReadTime_Reads.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERI/OLog File Syncs".
                                        monitoringServerIoBufferReads = MonitoringExist(monitorings, key, "SERVERI/OLog File Syncs");
                                        if (monitoringServerIoBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerIoBufferReads.Name + " # Server - " +
                                                                  monitoringServerIoBufferReads.NMMOT + " : " +
                                                                  monitoringServerIoBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = ioData.LogFileSyncs.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERI/OLog File Sync Time".
                                        monitoringServerIoBufferReads = MonitoringExist(monitorings, key, "SERVERI/OLog File Sync Time");
                                        if (monitoringServerIoBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerIoBufferReads.Name + " # Server - " +
                                                                  monitoringServerIoBufferReads.NMMOT + " : " +
                                                                  monitoringServerIoBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = ioData.LogFileSyncTime.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERI/OLog File Sync Time / Syncs".
                                        monitoringServerIoBufferReads = MonitoringExist(monitorings, key, "SERVERI/OLog File Sync Time / Syncs");
                                        if (monitoringServerIoBufferReads != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerIoBufferReads.Name + " # Server - " +
                                                                  monitoringServerIoBufferReads.NMMOT + " : " +
                                                                  monitoringServerIoBufferReads.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = ioData.LogFileSyncTime_Syncs.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server I/O", ex);
                                }

                                // The Java pool has its own try and its own query, separate from
                                // the other pools.
                                try
                                {
                                    // Subgroup gate "SERVERJava Pool".
                                    Monitoring monitoringServerJavaPool = MonitoringExistWithPart(monitorings, key, "SERVERJava Pool");
                                    if (monitoringServerJavaPool != null)
                                    {
                                        // One query per pass for total, used and usage.
                                        JavapoolData javaPoolData = Query.Instance.GetJavapoolData(key);

                                        // Key "SERVERJava PoolTotal Memory". Convert.ToString
                                        // turns null into an empty string.
                                        Monitoring monitoringServerJavaPoolTotalMem = MonitoringExist(monitorings, key, "SERVERJava PoolTotal Memory");
                                        if (monitoringServerJavaPoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerJavaPoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerJavaPoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerJavaPoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            // Total and used memory go through Convert.ToString,
                                            // so a missing value is sent as an empty string with
                                            // status "1".
                                            property.Value =Convert.ToString(javaPoolData.TotalMemory);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERJava PoolUsed Memory".
                                        monitoringServerJavaPoolTotalMem = MonitoringExist(monitorings, key, "SERVERJava PoolUsed Memory");
                                        if (monitoringServerJavaPoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerJavaPoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerJavaPoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerJavaPoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString(javaPoolData.UsedMemory);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Usage is assigned as is, without conversion.
                                        monitoringServerJavaPoolTotalMem = MonitoringExist(monitorings, key, "SERVERJava PoolUsage");
                                        if (monitoringServerJavaPoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerJavaPoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerJavaPoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerJavaPoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = javaPoolData.Usage;
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server Java Pool", ex);
                                }

                                // The large pool has its own try and its own query, separate from
                                // the Java and shared pools.
                                try
                                {
                                    // Subgroup gate "SERVERLarge Pool".
                                    Monitoring monitoringServerLargePool = MonitoringExistWithPart(monitorings, key, "SERVERLarge Pool");
                                    if (monitoringServerLargePool != null)
                                    {
                                        // One query per pass for total, used and usage.
                                        LargepoolData largepoolData = Query.Instance.GetLargepoolData(key);

                                        // Key "SERVERLarge PoolTotal Memory".
                                        Monitoring monitoringServerLargePoolTotalMem = MonitoringExist(monitorings, key, "SERVERLarge PoolTotal Memory");
                                        if (monitoringServerLargePoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLargePoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerLargePoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerLargePoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            // The large pool block mirrors the Java pool block
                                            // field for field: Total Memory, Used Memory and
                                            // Usage, with the same conversions.
                                            property.Value =Convert.ToString(largepoolData.TotalMemory);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLarge PoolUsed Memory".
                                        monitoringServerLargePoolTotalMem = MonitoringExist(monitorings, key, "SERVERLarge PoolUsed Memory");
                                        if (monitoringServerLargePoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLargePoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerLargePoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerLargePoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString(largepoolData.UsedMemory);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLarge PoolUsage"; the value is assigned as
                                        // is.
                                        monitoringServerLargePoolTotalMem = MonitoringExist(monitorings, key, "SERVERLarge PoolUsage");
                                        if (monitoringServerLargePoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLargePoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerLargePoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerLargePoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = largepoolData.Usage;
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server RedoLog Buffer", ex);
                                }

                                // The redo log buffer subgroup has its own try, so a failure here
                                // leaves the redo log files subgroup after it unaffected.
                                try
                                {
                                    // Subgroup gate "SERVERRedoLog Buffer".
                                    Monitoring monitoringServerRedoLogBuffer = MonitoringExistWithPart(monitorings, key, "SERVERRedoLog Buffer");
                                    if (monitoringServerRedoLogBuffer != null)
                                    {
                                        // One query per pass for all redo log buffer metrics.
                                        RedoLogBufferData redoLogBufferData = Query.Instance.GetRedoLogBufferData(key);

                                        // Key "SERVERRedoLog BufferHit Ratio Alloc WTW".
                                        Monitoring monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferHit Ratio Alloc WTW");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            // Most redo buffer fields use Convert.ToString. Only
                                            // Redo Buffer Allocation Retries / Entry uses
                                            // ToString(), so that metric is the only one here that
                                            // a null can make throw.
                                            property.Value = Convert.ToString(redoLogBufferData.HitRatio_Alloc_WTW);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferHit Ratio Alloc IMM".
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferHit Ratio Alloc IMM");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.HitRatio_Alloc_IMM);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferHit Ratio Copy WTW".
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferHit Ratio Copy WTW");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.HitRatio_Copy_WTW);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferHit Ratio Copy IMM".
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferHit Ratio Copy IMM");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.HitRatio_Copy_IMM);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferRedo Entries".
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferRedo Entries");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.RedoEntries);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Uses ToString() rather than Convert.ToString, so a null
                                        // here ends the subgroup.
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferRedo Buffer Allocation Retries / Entry");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = redoLogBufferData.RedoBufferAllocationRetries_Entry.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferRedo Log Space Requests".
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferRedo Log Space Requests");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.RedoLogSpaceRequests);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferRedo Writes".
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferRedo Writes");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.RedoWrites);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERRedoLog BufferRedo Synch Writes", read from
                                        // RedoSyncWrites.
                                        monitoringServerRedoLogBufferHR = MonitoringExist(monitorings, key, "SERVERRedoLog BufferRedo Synch Writes");
                                        if (monitoringServerRedoLogBufferHR != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogBufferHR.Name + " # Server - " +
                                                                  monitoringServerRedoLogBufferHR.NMMOT + " : " +
                                                                  monitoringServerRedoLogBufferHR.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogBufferData.RedoSyncWrites);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server RedoLog Buffer", ex);
                                }

                                // Redo log files have their own try and their own query, separate
                                // from the redo log buffer.
                                try
                                {
                                    // Subgroup gate "SERVERRedoLog Files".
                                    Monitoring monitoringServerRedoLogFiles = MonitoringExistWithPart(monitorings, key, "SERVERRedoLog Files");
                                    if (monitoringServerRedoLogFiles != null)
                                    {
                                        // One query per pass for sequence and log group counts.
                                        RedoLogFilesData redoLogFilesData = Query.Instance.GetRedoLogFilesData(key);

                                        // Key "SERVERRedoLog FilesCurrent Sequence".
                                        Monitoring monitoringServerRedoLogFilesCurSeq = MonitoringExist(monitorings, key, "SERVERRedoLog FilesCurrent Sequence");
                                        if (monitoringServerRedoLogFilesCurSeq != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogFilesCurSeq.Name + " # Server - " +
                                                                  monitoringServerRedoLogFilesCurSeq.NMMOT + " : " +
                                                                  monitoringServerRedoLogFilesCurSeq.Attribute);
                                            property = managedObject.Properties[0];
                                            // Current Sequence and both log group counts use
                                            // Convert.ToString, so missing values become empty
                                            // strings instead of ending the subgroup.
                                            property.Value = Convert.ToString(redoLogFilesData.CurrentSequence);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // The parentheses are part of the key: "SERVERRedoLog
                                        // FilesLog Groups Ready For LogSwitch (archive mode)".
                                        Monitoring monitoringServerRedoLogFilesCurSeqLogArch = MonitoringExist(monitorings, key, "SERVERRedoLog FilesLog Groups Ready For LogSwitch (archive mode)");
                                        if (monitoringServerRedoLogFilesCurSeqLogArch != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogFilesCurSeqLogArch.Name + " # Server - " +
                                                                  monitoringServerRedoLogFilesCurSeqLogArch.NMMOT + " : " +
                                                                  monitoringServerRedoLogFilesCurSeqLogArch.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogFilesData.LogGroupreadyForLogSwitch_archivemode);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // The non-archive key differs from the one above only
                                        // inside the parentheses.
                                        Monitoring monitoringServerRedoLogFilesCurSeqLogNoArch = MonitoringExist(monitorings, key, "SERVERRedoLog FilesLog Groups Ready For LogSwitch (non archive mode)");
                                        if (monitoringServerRedoLogFilesCurSeqLogNoArch != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerRedoLogFilesCurSeqLogNoArch.Name + " # Server - " +
                                                                  monitoringServerRedoLogFilesCurSeqLogNoArch.NMMOT + " : " +
                                                                  monitoringServerRedoLogFilesCurSeqLogNoArch.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(redoLogFilesData.LogGroupReadyForLogSwitch_nonarchivemode);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server Large Pool", ex);
                                }

                                // The shared pool has its own try and its own query.
                                try
                                {
                                    // Subgroup gate "SERVERShared Pool".
                                    Monitoring monitoringServerSharedPool = MonitoringExistWithPart(monitorings, key, "SERVERShared Pool");
                                    if (monitoringServerSharedPool != null)
                                    {
                                        // One query per pass for total, used and usage.
                                        SharedpoolData sharedpoolData = Query.Instance.GetSharedpoolData(key);

                                        // Key "SERVERShared PoolTotal Memory".
                                        Monitoring monitoringServerSharedPoolTotalMem = MonitoringExist(monitorings, key, "SERVERShared PoolTotal Memory");
                                        if (monitoringServerSharedPoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSharedPoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerSharedPoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerSharedPoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            // The shared pool block mirrors the Java and large
                                            // pool blocks: total and used memory through
                                            // Convert.ToString, and Usage assigned directly.
                                            property.Value =Convert.ToString( sharedpoolData.TotalMemory);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERShared PoolUsed Memory".
                                        monitoringServerSharedPoolTotalMem = MonitoringExist(monitorings, key, "SERVERShared PoolUsed Memory");
                                        if (monitoringServerSharedPoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSharedPoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerSharedPoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerSharedPoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString( sharedpoolData.UsedMemory);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERShared PoolUsage"; the value is assigned as
                                        // is.
                                        monitoringServerSharedPoolTotalMem = MonitoringExist(monitorings, key, "SERVERShared PoolUsage");
                                        if (monitoringServerSharedPoolTotalMem != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSharedPoolTotalMem.Name + " # Server - " +
                                                                  monitoringServerSharedPoolTotalMem.NMMOT + " : " +
                                                                  monitoringServerSharedPoolTotalMem.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sharedpoolData.Usage;
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server Shared Pool", ex);
                                }

                                // The library cache has its own try, so its failure does not
                                // affect the log, sorts or user subgroups after it.
                                try
                                {
                                    // The gate is "SERVERLibrary", while its metric keys go on
                                    // with " Cache", e.g. "SERVERLibrary CacheGets".
                                    Monitoring monitoringServerLibraryCache = MonitoringExistWithPart(monitorings, key, "SERVERLibrary");
                                    if (monitoringServerLibraryCache != null)
                                    {
                                        // One query per pass for all library cache metrics.
                                        LibraryData libraryData = Query.Instance.GetLibraryData(key);

                                        // Key "SERVERLibrary CacheGets".
                                        Monitoring monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CacheGets");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            // In this subgroup the counters use Convert.ToString,
                                            // while the two hit ratios and Reloads / Pins use
                                            // ToString() and can throw on null.
                                            property.Value = Convert.ToString(libraryData.Gets);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLibrary CacheGet Hits".
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CacheGet Hits");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString( libraryData.GetHits);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Uses ToString(), so a null ratio ends the subgroup.
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CacheGet Hit Ratio");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = libraryData.GetHitRatio.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLibrary CachePins".
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CachePins");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(libraryData.Pins);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLibrary CachePin Hits".
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CachePin Hits");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(libraryData.PinHits);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLibrary CachePin Hit Ratio"; ToString()
                                        // throws on null.
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CachePin Hit Ratio");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = libraryData.PinHitRatio.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLibrary CacheReloads".
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CacheReloads");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString( libraryData.Reloads);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERLibrary CacheReloads / Pins", read from
                                        // Reloads_Pins.
                                        monitoringServerLibraryCacheData = MonitoringExist(monitorings, key, "SERVERLibrary CacheReloads / Pins");
                                        if (monitoringServerLibraryCacheData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLibraryCacheData.Name + " # Server - " +
                                                                  monitoringServerLibraryCacheData.NMMOT + " : " +
                                                                  monitoringServerLibraryCacheData.Attribute);
                                            property = managedObject.Properties[0];
                                            // Reloads / Pins is the last library metric, so a null
                                            // that makes this ToString() throw loses only this one
                                            // value.
                                            property.Value = libraryData.Reloads_Pins.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server Library", ex);
                                }

                                // Log statistics have their own try, separate from the library
                                // subgroup above.
                                try
                                {
                                    // Subgroup gate "SERVERLog".
                                    Monitoring monitoringServerLog = MonitoringExistWithPart(monitorings, key, "SERVERLog");
                                    if (monitoringServerLog != null)
                                    {
                                        // GetLogData runs whenever the subgroup lookup finds
                                        // something, even when the single metric key below is not
                                        // configured.
                                        LogData logdata = Query.Instance.GetLogData(key);

                                        // The metric name follows directly: "SERVERLogLogfile
                                        // Switches per Day".
                                        Monitoring monitoringServerLogData = MonitoringExist(monitorings, key, "SERVERLogLogfile Switches per Day");
                                        if (monitoringServerLogData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerLogData.Name + " # Server - " +
                                                                  monitoringServerLogData.NMMOT + " : " +
                                                                  monitoringServerLogData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = Convert.ToString(logdata.LogfileSwitches);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server Log", ex);
                                }

                                // Sort statistics have their own try and their own query.
                                try
                                {
                                    // Subgroup gate "SERVERSorts".
                                    Monitoring monitoringServerSorts = MonitoringExistWithPart(monitorings, key, "SERVERSorts");
                                    if (monitoringServerSorts != null)
                                    {
                                        // One query per pass for disk, row, memory and hit ratio.
                                        SortsData sorts = Query.Instance.GetSortData(key);

                                        // Key "SERVERSortsDisk".
                                        Monitoring monitoringServerSortsData = MonitoringExist(monitorings, key, "SERVERSortsDisk");
                                        if (monitoringServerSortsData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSortsData.Name + " # Server - " +
                                                                  monitoringServerSortsData.NMMOT + " : " +
                                                                  monitoringServerSortsData.Attribute);
                                            property = managedObject.Properties[0];
                                            // All four sort fields use ToString(), so a null in
                                            // one ends the subgroup at that metric.
                                            property.Value = sorts.Disk.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERSortsRow", read from Rows.
                                        monitoringServerSortsData = MonitoringExist(monitorings, key, "SERVERSortsRow");
                                        if (monitoringServerSortsData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSortsData.Name + " # Server - " +
                                                                  monitoringServerSortsData.NMMOT + " : " +
                                                                  monitoringServerSortsData.Attribute);
                                            property = managedObject.Properties[0];
                                            // The key says "Row" while the field is Rows. The key
                                            // text, not the field name, is what the configuration
                                            // must match.
                                            property.Value = sorts.Rows.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERSortsMemory".
                                        monitoringServerSortsData = MonitoringExist(monitorings, key, "SERVERSortsMemory");
                                        if (monitoringServerSortsData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSortsData.Name + " # Server - " +
                                                                  monitoringServerSortsData.NMMOT + " : " +
                                                                  monitoringServerSortsData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.Memory.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERSortsHit Ratio".
                                        monitoringServerSortsData = MonitoringExist(monitorings, key, "SERVERSortsHit Ratio");
                                        if (monitoringServerSortsData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerSortsData.Name + " # Server - " +
                                                                  monitoringServerSortsData.NMMOT + " : " +
                                                                  monitoringServerSortsData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.HitRatio.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server Sorts", ex);
                                }

                                // User and session statistics have their own try, and this is the
                                // last SERVER subgroup.
                                try
                                {
                                    // Subgroup gate "SERVERUser".
                                    Monitoring monitoringServerUser = MonitoringExistWithPart(monitorings, key, "SERVERUser");
                                    if (monitoringServerUser != null)
                                    {
                                        // One query per pass for all user and session counts.
                                        UserData sorts = Query.Instance.GetUserData(key);

                                        // Key "SERVERUserTotal Waiting Time".
                                        Monitoring monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserTotal Waiting Time");
                                        // The local named sorts here holds the UserData result. It
                                        // is a separate variable from the sorts of the sort
                                        // subgroup, because each is declared inside its own try
                                        // block.
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString( sorts.TotalWaitingTime);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserMaximum Waiting Time", read from
                                        // MaxWaitingTime.
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserMaximum Waiting Time");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value =Convert.ToString( sorts.MaxWaitingTime);
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserSessions Waiting".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserSessions Waiting");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            // SessionsWaiting uses ToString(), while the two
                                            // waiting times above use Convert.ToString. A null
                                            // from here on ends the subgroup at that metric.
                                            property.Value = sorts.SessionsWaiting.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserUser Sessions In Percent".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserUser Sessions In Percent");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.UserSessionInPercent.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserRegistered Users In Percent".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserRegistered Users In Percent");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.RegisteredUserInPercent.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserLogged Users".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserLogged Users");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.LoggedUsers.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserSessions".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserSessions");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.Sessions.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserSessions Left".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserSessions Left");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.SessionsLeft.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserRegistered Users".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserRegistered Users");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.RegisteredUsers.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserUser Sessions".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserUser Sessions");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            property.Value = sorts.UserSessions.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }

                                        // Key "SERVERUserSessions In Percent".
                                        monitoringServerUserData = MonitoringExist(monitorings, key, "SERVERUserSessions In Percent");
                                        if (monitoringServerUserData != null)
                                        {
                                            managedObject =
                                                ManagedObjectFind(manualbrowse, monitoringServerUserData.Name + " # Server - " +
                                                                  monitoringServerUserData.NMMOT + " : " +
                                                                  monitoringServerUserData.Attribute);
                                            property = managedObject.Properties[0];
                                            // Sessions In Percent is the last user metric. After
                                            // it the SERVER group ends and the DATAFILE group
                                            // follows.
                                            property.Value = sorts.SessionsInPercent.ToString();
                                            property.Status = "1";
                                            property.Timestamp = DateTime.Now.ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Check Server User", ex);
                                }
                            }

                            // The datafile list query has no try of its own. If it throws, the
                            // catch around all groups resets the whole node, and the TABLESPACE
                            // and SESSION groups are skipped for this system in this pass.
                            monitoring = MonitoringExistWithPart(monitorings, key, "DATAFILE");
                            if (monitoring != null)
                            {
                                // Read once per pass. Each file is then looked up on its own.
                                List<Datafile> datafiles = Query.Instance.GetDatafiles(key);

                                // Files are taken in list order, and each key is built from the
                                // full path, so the same file name in two directories gives two
                                // distinct keys.
                                foreach (Datafile datafile in datafiles)
                                {
                                    // Per-file try, so one file's failure does not stop the
                                    // others.
                                    try
                                    {
                                        // The key joins the full path and the tablespace with no
                                        // separator: "DATAFILE" + "/u01/users01.dbf" + "USERS".
                                        Monitoring monitoringDatafile = MonitoringExistWithPart(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace);
                                        // Path and tablespace are joined with no separator. The
                                        // path "/u01/a" with tablespace "BUSERS" and the path
                                        // "/u01/ab" with tablespace "USERS" both give the key
                                        // "DATAFILE/u01/abUSERS".
                                        if (monitoringDatafile != null)
                                        {
                                            // The display name is the last path segment. A path
                                            // containing '/' is split on '/', even if it also
                                            // contains '\'. A path with only '\' is split on '\'.
                                            // A name containing neither leaves f empty; indexing
                                            // it below then throws, and the per-file catch skips
                                            // every metric of that file.
                                            string[] f = new string[0];
                                            if (datafile.DatafileName.Contains(@"\"))
                                            {
                                                f = datafile.DatafileName.Split('\\');
                                            }
                                            if (datafile.DatafileName.Contains(@"/"))
                                            {
                                                // For "/u01/oradata/users01.dbf" the leading slash
                                                // gives an empty first part. Only the last part,
                                                // "users01.dbf", is read, so the empty one is never
                                                // used.
                                                f = datafile.DatafileName.Split('/');
                                            }

                                            // Details are fetched only after the file is confirmed
                                            // as configured, once per file per pass.
                                            DatafileData datafile3 =
                                                Query.Instance.GetDatafileData(key, datafile.Tablespace,
                                                                               datafile.DatafileName, datafile.Id);

                                            // This runs after GetDatafileData, so a file whose
                                            // name yields an empty f still costs its detail query
                                            // before the throw. A path ending in a separator gives
                                            // an empty short name.
                                            string datafileName = f[f.Length - 1];



                                            // Metric keys append the metric name, e.g.
                                            // "DATAFILE/u01/users01.dbfUSERSFile". The object name
                                            // uses only the short file name: "<Name> # Datafile -
                                            // users01.dbf : <Attribute>".
                                            Monitoring monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "File");
                                            // File, Type, Status, Autoextensible, Enabled and
                                            // Tablespace are assigned as the detail query returns
                                            // them. The counters and times further down use
                                            // ToString().
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.File;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Type" after path and tablespace.
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Type");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.Type;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Status".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Status");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.Status;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Autoextensible".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Autoextensible");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.Autoextensible;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Enabled".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Enabled");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.Enabled;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Checkpoint Change");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                // Checkpoint Change and every later counter or time
                                                // field use ToString(), so a null in one ends the
                                                // metrics of this file at that point.
                                                property.Value = datafile3.CheckpointChange.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Checkpoint Time"; ToString() formats the
                                            // value in the current culture.
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Checkpoint Time");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.CheckpointTime.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Size".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Size");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.Size.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Tablespace"; the value comes from the
                                            // detail query.
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Tablespace");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                // The value sent is the tablespace as the detail
                                                // query reports it. Only the tablespace from the
                                                // file list decides whether the key matches.
                                                property.Value = datafile3.Tablespace;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Block Size".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Block Size");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.BlockSize.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Read Count".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Read Count");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.ReadCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Block Read Count".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Block Read Count");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.BlockReadCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Read Time".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Read Time");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.ReadTime.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Average Read Time".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Average Read Time");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                // The average read time is taken as the query
                                                // reports it. It is not computed here from Read Time
                                                // and Read Count.
                                                property.Value = datafile3.AverageReadTime.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Write Count".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Write Count");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.WriteCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Block Write Count".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Block Write Count");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.BlockWriteCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Write Time".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Write Time");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = datafile3.WriteTime.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key suffix "Average Write Time".
                                            monitoringDatafile3 = MonitoringExist(monitorings, key, "DATAFILE" + datafile.DatafileName + datafile.Tablespace + "Average Write Time");
                                            if (monitoringDatafile3 != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringDatafile3.Name + " # Datafile - " +
                                                                      datafileName + " : " +
                                                                      monitoringDatafile3.Attribute);
                                                property = managedObject.Properties[0];
                                                // The average write time is likewise taken as
                                                // reported. Average Write Time is the last metric of
                                                // a file.
                                                property.Value = datafile3.AverageWriteTime.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Logged per file. The other files still run.
                                        Logger.Log.Error("Check Datafile", ex);
                                    }
                                }
                            }

                            // The tablespace list query has no try of its own. A failure here goes
                            // to the catch around all groups, which resets the whole node and
                            // skips the SESSION group for this system.
                            monitoring = MonitoringExistWithPart(monitorings, key, "TABLESPACE");
                            if (monitoring != null)
                            {
                                List<string> tablespaces = Query.Instance.GetTablespaces(key);
                                // Each name from the list is both the key suffix and the argument
                                // of the detail query for that tablespace.
                                foreach (string tablespace in tablespaces)
                                {
                                    // Per-tablespace try, so one tablespace's failure does not
                                    // stop the rest.
                                    try
                                    {
                                        // Key "TABLESPACE" + name, e.g. "TABLESPACEUSERS".
                                        Monitoring monitoringTablespace = MonitoringExistWithPart(monitorings, key, "TABLESPACE" + tablespace);
                                        if (monitoringTablespace != null)
                                        {
                                            // Queried once per configured tablespace per pass.
                                            TablespaceData tablespace2 = Query.Instance.GetTablespaceData(key, tablespace);


                                            // Key "TABLESPACEUSERSSize", read from Current_size.
                                            Monitoring monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Size");
                                            // Size is read from Current_size. The same field is
                                            // the divisor of both current-size percentages below.
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Current_size.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSCurrently Used".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Currently Used");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Current_used.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Computed from the same detail result as the Size and
                                            // Currently Used properties, so the three describe one
                                            // query result within a pass.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Currently Used in Percent");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                // A zero size makes the division either throw or
                                                // produce a non-finite number, which Convert.ToInt32
                                                // rejects. In both cases the catch reports "0", and
                                                // the property is still marked status "1" as
                                                // refreshed.
                                                try
                                                {
                                                    // The used share is scaled to a whole percent: a
                                                    // used/size ratio of 0.75 gives 75. Convert.ToInt32
                                                    // rounds halves to even, so 74.5 gives 74 and 75.5
                                                    // gives 76.
                                                    property.Value =Convert.ToString( System.Convert.ToInt32(tablespace2.Current_used / tablespace2.Current_size*100));
                                                }
                                                catch (Exception)
                                                {
                                                    property.Value = "0";
                                                }
                                                
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Free is derived as 100 minus the unrounded used
                                            // share, so used and free are rounded together. A
                                            // ratio of 0.7449 gives used 74 and free 100 - 74.49 =
                                            // 25.51, rounded to 26, a total of 100.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Current Free in Percent");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                try
                                                {
                                                    // The free share is the complement of the used
                                                    // share: a used/size ratio of 0.75 gives 100 - 75 =
                                                    // 25. A zero size is reported as "0" by the catch,
                                                    // not as 100.
                                                    property.Value = Convert.ToString(System.Convert.ToInt32(100 - tablespace2.Current_used / tablespace2.Current_size * 100));
                                                }
                                                catch(Exception)
                                                {
                                                    property.Value = "0";
                                                }
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSMaximum Size".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Maximum Size");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Max_size.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // This and the next percentage divide by Max_size. A
                                            // tablespace with a zero maximum therefore reports "0"
                                            // for both, while its current-size percentages can
                                            // still be computed.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Maximum Usage in Percent");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                try
                                                {
                                                    // Usage is measured against the maximum size:
                                                    // Max_free 200 of Max_size 1000 gives 100 - 20 = 80.
                                                    // A zero maximum size is reported as "0" by the
                                                    // catch.
                                                    property.Value = Convert.ToString(System.Convert.ToInt32(100 - tablespace2.Max_free / tablespace2.Max_size * 100));
                                                }
                                                catch (Exception)
                                                {
                                                    property.Value = "0";
                                                }
                                                
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSMaximum Free".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Maximum Free");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Max_free.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // This and Maximum Usage in Percent are computed
                                            // separately from the same two fields. Max_free 250 of
                                            // Max_size 1000 gives 25 here and 75 there.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Maximum Free in Percent");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                try
                                                {
                                                    // Free share of the maximum size: Max_free 200 of
                                                    // Max_size 1000 gives 20. A zero maximum size is
                                                    // reported as "0" by the catch.
                                                    property.Value = Convert.ToString(System.Convert.ToInt32(tablespace2.Max_free / tablespace2.Max_size * 100));
                                                }
                                                catch (Exception)
                                                {
                                                    property.Value = "0";
                                                }
                                                
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSCurrent Free (largest)".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Current Free (largest)");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Free_largest.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSFragments (delta)".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Fragments (delta)");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.FragmentsDelta.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSFragments (delta) in Percent",
                                            // read from FragmentsDeletaInPercent.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Fragments (delta) in Percent");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.FragmentsDeletaInPercent.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSFragments (coalesced)".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Fragments (coalesced)");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Fragments_coalescedCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSFragments (non coalesced)".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Fragments (non coalesced)");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Fragments_noncoaCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSLogging"; the value is assigned
                                            // as is.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Logging");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                // Logging is assigned directly. The fields after it
                                                // use ToString().
                                                property.Value = tablespace2.Logging;
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSExtent Management".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Extent Management");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.ExtentManagement.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSContents".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Contents");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Contents.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSDatafiles", read from
                                            // DatafileCount.
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Datafiles");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.DatafileCount.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSStatus".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Status");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Status.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSCurrent Free (total)".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Current Free (total)");
                                            // The current free total is read as reported. Current
                                            // Free in Percent above is derived from used and size
                                            // instead, so the two are not computed from each
                                            // other.
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.Current_free.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }

                                            // Key "TABLESPACEUSERSAllocation Type".
                                            monitoringTablespaceI = MonitoringExist(monitorings, key, "TABLESPACE" + tablespace + "Allocation Type");
                                            if (monitoringTablespaceI != null)
                                            {
                                                managedObject =
                                                    ManagedObjectFind(manualbrowse, monitoringTablespaceI.Name + " # Tablespace - " +
                                                                      monitoringTablespaceI.NMMOT + " : " +
                                                                      monitoringTablespaceI.Attribute);
                                                property = managedObject.Properties[0];
                                                property.Value = tablespace2.AllocationType.ToString();
                                                property.Status = "1";
                                                property.Timestamp = DateTime.Now.ToString();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Logged per tablespace. The other tablespaces still run.
                                        Logger.Log.Error("Check Tablespace", ex);
                                    }
                                }
                            }

                            // The SESSION gate decides whether the session list is read at all in
                            // this pass.
                            monitoring = MonitoringExistWithPart(monitorings, key, "SESSION");
                            if (monitoring != null)
                            {
                                // One try covers the whole session list. A failure outside the
                                // five inner tries, such as in GetSessions itself, stops all
                                // remaining sessions for this pass.
                                try
                                {
                                    // Each entry is one session: Value identifies it in keys and
                                    // queries, and Name appears only in object names.
                                    List<NameValue> sessions = Query.Instance.GetSessions(key);

                                    // The session list is read fresh on every pass. A configured
                                    // session that has ended is simply not returned, and its
                                    // properties keep status "0".
                                    foreach (NameValue session in sessions)
                                    {
                                        // Session key is "SESSION" + Value, e.g. "SESSION42". If a
                                        // session's Value is null, the ToString() here throws and
                                        // ends the whole session list. The plain concatenations
                                        // below would have turned a null into an empty string
                                        // instead.
                                        var monitoringSession = MonitoringExistWithPart(monitorings, key, "SESSION" +
                                                                                                                    session
                                                                                                                        .Value
                                                                                                                        .ToString());
                                        if (monitoringSession != null)
                                        {
                                            //SESSIONCPU
                                            try
                                            {
                                                // Five queries (CPU, memory, cursor, enqueue, I/O)
                                                // run for every configured session, each in its own
                                                // try. A failing CPU query does not stop the memory
                                                // figures, and so on. Each query runs whenever the
                                                // session is configured, whether or not any of its
                                                // metrics are.
                                                SessionCPUData session2 = Query.Instance.GetSessionCPUData(key,
                                                                                                           session.Value
                                                                                                               .ToString());
                                                // Key e.g. "SESSION42SID". The object name is
                                                // "<Name> # Session - CPU (<session name>:42) :
                                                // <Attribute>".
                                                var monitoringSessionSID =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "SID");
                                                if (monitoringSessionSID != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionSID.Name + " # Session - CPU (" +
                                                                          session.Name + ":" + session.Value +
                                                                          ") : " +
                                                                          monitoringSessionSID.Attribute);
                                                    property = managedObject.Properties[0];
                                                    // The SID written comes from the CPU query, while
                                                    // the key was built from the session Value in the
                                                    // list.
                                                    property.Value = session2.Sid.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Program".
                                                var monitoringSessionProgram =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Program");
                                                if (monitoringSessionProgram != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionProgram.Name +
                                                                          " # Session - CPU (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionProgram.Attribute);
                                                    property = managedObject.Properties[0];
                                                    // Program and User Name come from the CPU query and
                                                    // use ToString(). A null ends the CPU block for this
                                                    // session only.
                                                    property.Value = session2.Program.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42User Name".
                                                var monitoringSessionUser =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "User Name");
                                                if (monitoringSessionUser != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionUser.Name +
                                                                          " # Session - CPU (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionUser.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.UserName.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Type".
                                                var monitoringSessionType =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Type");
                                                if (monitoringSessionType != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionType.Name +
                                                                          " # Session - CPU (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionType.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Type.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Logon Time".
                                                var monitoringSessionTime =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Logon Time");
                                                if (monitoringSessionTime != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionTime.Name +
                                                                          " # Session - CPU (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionTime.Attribute);
                                                    property = managedObject.Properties[0];
                                                    // The logon time is formatted with ToString() in the
                                                    // current culture, like the other time values in
                                                    // this method.
                                                    property.Value = session2.LogonTime.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42CPU Time".
                                                var monitoringSessionCpuTime =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "CPU Time");
                                                if (monitoringSessionCpuTime != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionCpuTime.Name +
                                                                          " # Session - CPU (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionCpuTime.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.CpuTime.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Only the CPU figures of this session are lost. Its
                                                // memory, cursor, enqueue and I/O queries still run.
                                                Logger.Log.Error("Check - Get Session CPU data", ex);
                                            }

                                            //SESSIONMEMORY
                                            try
                                            {
                                                // Memory figures. The object names use "Session -
                                                // Memory".
                                                SessionMemoryData session2 = Query.Instance.GetSessionMemoryData(key,
                                                                                                                 session.
                                                                                                                     Value
                                                                                                                     .
                                                                                                                     ToString
                                                                                                                     ());

                                                // Key e.g. "SESSION42UGA".
                                                var monitoringSessionUga =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "UGA");
                                                if (monitoringSessionUga != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionUga.Name +
                                                                          " # Session - Memory (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionUga.Attribute);
                                                    property = managedObject.Properties[0];
                                                    // All four memory figures use ToString(). A null in
                                                    // one ends the memory block for this session, and
                                                    // the metrics after it keep status "0".
                                                    property.Value = session2.Uga.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Maximum UGA".
                                                var monitoringSessionUgaM =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Maximum UGA");
                                                if (monitoringSessionUgaM != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionUgaM.Name +
                                                                          " # Session - Memory (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionUgaM.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.MaxUga.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42PGA".
                                                var monitoringSessionUgaP =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "PGA");
                                                if (monitoringSessionUgaP != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionUgaP.Name +
                                                                          " # Session - Memory (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionUgaP.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Pga.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Maximum PGA".
                                                var monitoringSessionUgaPM =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Maximum PGA");
                                                if (monitoringSessionUgaPM != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionUgaPM.Name +
                                                                          " # Session - Memory (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionUgaPM.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.MaxPga.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Only this session's memory figures are lost. Its
                                                // cursor, enqueue and I/O queries still follow.
                                                Logger.Log.Error("Check - Get Session Memory data", ex);
                                            }

                                            //SESSIONCURSOR
                                            try
                                            {
                                                // Cursor figures. The object names use "Session -
                                                // Cursor".
                                                SessionCursorData session2 = Query.Instance.GetSessionCursorData(key,
                                                                                                                 session.
                                                                                                                     Value
                                                                                                                     .
                                                                                                                     ToString
                                                                                                                     ());

                                                // Key e.g. "SESSION42Current".
                                                var monitoringSessionCurr =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Current");
                                                // The two cursor figures are sent as separate
                                                // properties, under object names containing "Session
                                                // - Cursor".
                                                if (monitoringSessionCurr != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionCurr.Name +
                                                                          " # Session - Cursor (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionCurr.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Current.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Cumulative".
                                                var monitoringSessionCum =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Cumulative");
                                                if (monitoringSessionCum != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionCum.Name +
                                                                          " # Session - Cursor (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionCum.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Cumulative.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failing cursor query loses only the cursor
                                                // figures. The enqueue and I/O queries of the same
                                                // session still run.
                                                Logger.Log.Error("Check - Get Session Cursor data", ex);
                                            }

                                            //SESSIONENQUEUE
                                            try
                                            {
                                                // Enqueue figures. The object names use "Session -
                                                // Enqueue".
                                                SessionEnqueueData session2 =
                                                    Query.Instance.GetSessionEnqueueData(key,
                                                                                         session.Value.ToString());

                                                // Key e.g. "SESSION42Conversions".
                                                var monitoringSessionConv =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Conversions");
                                                // The five enqueue figures all come from one
                                                // GetSessionEnqueueData result and all use
                                                // ToString().
                                                if (monitoringSessionConv != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionConv.Name +
                                                                          " # Session - Enqueue (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionConv.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Conversions.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Releases".
                                                var monitoringSessionRele =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Releases");
                                                if (monitoringSessionRele != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionRele.Name +
                                                                          " # Session - Enqueue (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionRele.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Releases.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Requests".
                                                var monitoringSessionReq =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Requests");
                                                if (monitoringSessionReq != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionReq.Name +
                                                                          " # Session - Enqueue (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionReq.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Requests.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Waits".
                                                var monitoringSessionWaits =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Waits");
                                                if (monitoringSessionWaits != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionWaits.Name +
                                                                          " # Session - Enqueue (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionWaits.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Waits.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Timeouts".
                                                var monitoringSessionTimeo =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Timeouts");
                                                if (monitoringSessionTimeo != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionTimeo.Name +
                                                                          " # Session - Enqueue (" + session.Name + ":" +
                                                                          session.Value + ") : " +
                                                                          monitoringSessionTimeo.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.Timeouts.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Only the enqueue figures are lost. The I/O query
                                                // of the session still runs.
                                                Logger.Log.Error("Check - Get Session Enqueue data", ex);
                                            }

                                            //SESSIONIO
                                            try
                                            {
                                                // I/O figures. The object names use "Session - I/O".
                                                SessionIOData session2 = Query.Instance.GetSessionIOData(key,
                                                                                                         session.Value.
                                                                                                             ToString());


                                                // Key e.g. "SESSION42Physical Reads".
                                                var monitoringSessionPR =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Physical Reads");
                                                // Physical reads and writes are the only I/O figures
                                                // written for a session, both from one
                                                // GetSessionIOData result.
                                                if (monitoringSessionPR != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionPR.Name + " # Session - I/O (" +
                                                                          session.Name + ":" + session.Value +
                                                                          ") : " +
                                                                          monitoringSessionPR.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.PhysicalReads.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }

                                                // Key e.g. "SESSION42Physical Writes".
                                                var monitoringSessionPW =
                                                    MonitoringExist(monitorings, key,
                                                                    "SESSION" + session.Value + "Physical Writes");
                                                if (monitoringSessionPW != null)
                                                {
                                                    managedObject =
                                                        ManagedObjectFind(manualbrowse,
                                                                          monitoringSessionPW.Name + " # Session - I/O (" +
                                                                          session.Name + ":" + session.Value +
                                                                          ") : " +
                                                                          monitoringSessionPW.Attribute);
                                                    property = managedObject.Properties[0];
                                                    property.Value = session2.PhysicalWrites.ToString();
                                                    property.Status = "1";
                                                    property.Timestamp = DateTime.Now.ToString();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // This is the last of the five detail queries. After
                                                // it the loop moves to the next session in the list.
                                                Logger.Log.Error("Check - Get Session I/O data", ex);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Remaining sessions of this system are skipped for this pass.
                                    Logger.Log.Error("Check Session ", ex);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reached only for failures that no group caught. The node is reset a
                            // second time, so properties already raised to status "1" earlier in
                            // this pass fall back to "0" and the whole node reports as not
                            // refreshed. The values written this pass stay in place; only status,
                            // severity and timestamp change.
                            Logger.Log.Error("Programm::Check1", ex);

                            //reset status of all propertys to prevent shiting to outages

                            foreach (ManagedObject managedObject in manualbrowse.ManagedObjects)
                            {
                                foreach (Property property in managedObject.Properties)
                                {
                                    // The reset covers every property of the node, including those
                                    // belonging to another system that shares this host and was
                                    // handled earlier in the pass.
                                    property.Status = "0";
                                    property.Severity = "0";
                                    // These timestamps are later than those of the first reset, so
                                    // every property of a failed node carries the time of the
                                    // failure.
                                    property.Timestamp = DateTime.Now.ToString();
                                }
                            }

                        }
                    }
                }

                // Reached once per pass after every system has been handled, even when some of
                // them failed.
                Logger.Log.Info("Program::Check - write xml file");

                // A new client is built on every pass from the current configuration, so a changed
                // URL or changed credentials take effect on the next pass without a restart.
                var service = new NMWS();
                // The send has its own try, separate from the collection. A web service failure is
                // logged apart from any database failure and never resets statuses.
                try
                {
                    // "?wsdl" is appended to the configured URL on every pass.
                    service.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                    // User, password and domain are all taken from configuration on every pass.
                    service.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);

                    // The licence is checked on every pass, after all the data has been collected
                    // and before anything is sent. Without a licence, Environment.Exit ends the
                    // process with code -1 from inside this try. The finally blocks do not run on
                    // that path, and no node is sent.
                    if (!service.CheckLicense("Oracle Connection"))
                    {
                        // The reason is logged before the process ends, so it is in the log even
                        // though nothing after the exit runs.
                        Logger.Log.Error("You have no valid 'Oracle Connection' License on your System!");
                        Environment.Exit(-1);
                    }

                    // Every node in _nodes is sent, including nodes of disabled or skipped
                    // systems; they carry status "0" for everything not refreshed. A SetStatus
                    // failure jumps to the catch below, and the nodes after it are not sent in
                    // this pass.
                    foreach (KeyValuePair<string, Browse> nodo in _nodes)
                    {
                        // Nodes are sent in the order _nodes enumerates them. Each node goes out
                        // whole, with every managed object and property it holds.
                        var node = nodo.Value;

                        // Stamped just before sending, so each node's timestamp is the send time.
                        // It is later than the timestamp set when the node was reset at the start
                        // of its collection.
                        node.Timestamp = DateTime.Now.ToString();

                        // The node is sent together with its own Name.
                        service.SetStatus(node, node.Name);
                    }
                    // Written only after every node has been sent without error.
                    Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                }
                catch (Exception ex)
                {
                    // Licence-call and send failures are logged here. The collected values stay on
                    // the nodes until the next pass resets and refills them.
                    Logger.Log.Error("Programm::Check2", ex);
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-system try: Init, the configuration or node
                // lookups, and the reset loops. Such a failure abandons the rest of the pass,
                // including the licence check and the send.
                Logger.Log.Error("Programm::Check_end", ex);
            }
            finally
            {
                // Cleared while the monitor is still held, before it is released. The next caller
                // to get the lock never sees the flag left over from this pass.
                _locked = false;
                // After this exit the next caller can take the lock. A caller that tested _locked
                // while this pass ran has already returned without waiting.
                Monitor.Exit(fo);
            }
        }

        #endregion
    }
}
