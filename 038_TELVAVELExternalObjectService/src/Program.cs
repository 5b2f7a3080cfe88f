/*
 * Polls external monitoring web services on a timer and publishes each configured reading as a
 * managed-object status to a network-management web service (NMWS). Main either hands a
 * Jazzey2SMCenter to the service control manager or, by command-line switch, runs the worker loop
 * in the console, polls once, installs, uninstalls or prints usage. WorkingThread watches the
 * monitoring XML file, calls Init to load the configuration and that file into the static
 * dictionaries, and then starts a timer that calls Check every configured period until StopFlag is
 * set. Check re-runs Init when the watcher has flagged a change, logs into each configured
 * external system, matches every monitoring to a returned state by service and resource key, fills
 * the per-node Browse slots in list order and sends every Browse with SetStatus. All state is
 * static and shared between the timer callback, the watcher event and Init; Check guards it with
 * _locked and _lock.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Xml;
using System.Net;
using System.Threading;
using TELVAVEL.ExternalObjectService.WebReference;
using TELVAVEL.ExternalObjectService.NMWebReference;

namespace TELVAVEL.ExternalObjectService
{
	static class Program
	{
        /// <summary>
        /// Milliseconds the worker loop sleeps between checks of StopFlag, so a stop request is
        /// noticed within about five seconds.
        /// </summary>
        public const int SLEEPTIME = 5000;

        /// <summary>
        /// Set by OnXmlFileChanged on the watcher's thread and cleared by Check after it has re-run
        /// Init, so a changed monitoring file is reloaded on the next poll rather than at once.
        /// </summary>
        private static bool _change = false;
        /// <summary>
        /// Number of distinct nodes found by the last GetJazzeyMonitoring run.
        /// </summary>
        private static int _nmNodeCount = 0;
        private static readonly object _lock = new object();
        /// <summary>
        /// True while a Check call is running; a timer tick that finds it set returns at once
        /// instead of waiting on _lock, so ticks that arrive during a slow poll are skipped, not
        /// queued.
        /// </summary>
        private static bool _locked = false;
        /// <summary>
        /// Remembers that the failed-login branch has already sent its message and pushed zero
        /// statuses, so a lasting outage is reported once until a login succeeds again.
        /// </summary>
        private static bool _bNotMonitored = false;
		/// <summary>
		/// The Browse currently being filled; it outlives loop iterations so Check can see by
		/// reference when the monitoring loop moves on to another node and restart the slot index.
		/// </summary>
		private static Browse _browse;
        /// <summary>
        /// Keyed by network management node name; each Browse holds a fixed-size ManagedObjects
        /// array with one slot per monitoring of the node, so its slots are filled by position on
        /// every poll.
        /// </summary>
        private static Dictionary <string, Browse> _nodes = new Dictionary<string, Browse> ();
		/// <summary>
		/// External system id, matched against ConfigurationExt.JazzeyId, mapped to its
		/// monitorings; each list is sorted by NMNode after loading.
		/// </summary>
		private static Dictionary<string, List<Monitoring>> _systems = new Dictionary<string, List<Monitoring>>();
        /// <summary>
        /// Node name to (managed object id to managed object path).
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _nmNodes = new Dictionary<string, Dictionary<string, string>> ();
        private static Dictionary<string, int> _nmAgentLength = new Dictionary<string, int>();

        /// <summary>
        /// Set by the service's OnStop; the worker loop in WorkingThread leaves when it sees true
        /// and then disposes the timer.
        /// </summary>
        public static bool StopFlag = false;

		/// <summary>
		/// Returns the first state whose service key followed directly by its resource key equals
		/// id, or null when none does. The keys are joined without a separator, so service "ab"
		/// with resource "c" and service "a" with resource "bc" both match "abc".
		/// </summary>
		public static CompleteState FindState(String id, List<CompleteState> stateList)
		{
			return stateList.Find(delegate(CompleteState obj)
			{
				if (obj.service.key + obj.resource.key == id)
					return true;
				return false;
			}
			);
		}

		/// <summary>
		/// Einstiegspunkt für den Service
		/// </summary>
		public static void WorkingThread()
		{
			Logger.Log.Info("ExtObj2SMC Working Thread start!");
			
			try
			{
                // Splits the configured monitoring file path so the directory and the file name
                // can be given separately to the watcher.
                string[] paths = Configuration.Instance.XmlFile.Split(Path.DirectorySeparatorChar);
                string path = "";
                // Rejoins every part but the last; for C:\cfg\mon.xml the parts are C:, cfg and
                // mon.xml, and the watched directory becomes C:\cfg.
                for (int i = 0; i < paths.GetUpperBound(0); i++)
                {
                    if (i == 0)
                    {
                        path += paths[i];
                    }
                    else
                    {
                        path += Path.DirectorySeparatorChar + paths[i];
                    }
                }
				FileSystemWatcher watcher = new FileSystemWatcher();
				watcher.Path = path;
                // The last part, the file name, becomes the filter, so only that file raises
                // events.
                watcher.Filter = paths[paths.GetUpperBound(0)];
                // Writes and renames raise Changed events; OnXmlFileChanged still compares the
                // full path before it flags a reload.
                watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;
				watcher.Changed += new FileSystemEventHandler(OnXmlFileChanged);
				// Begin watching.
				watcher.EnableRaisingEvents = true;

				// Init runs before the timer starts, so the dictionaries are filled and each
				// node's Browse has been sent once before the first Check.
				Init();   
                // Poll period in seconds; it stays 60 when the configured Period cannot be
                // converted to an integer.
                int sec = 60;
                try
                {
                    sec = Convert.ToInt32(Configuration.Instance.Period);
                }
                catch (System.Exception e)
                {
                    Logger.Log.Error("Program::WorkingThread", e);
                    sec = 60;
                }

                // A due time of 0 makes the first Check run at once; later ticks come every sec *
                // 1000 ms on thread-pool threads and can overlap, which Check handles through
                // _locked and _lock.
                Timer aTimer = new Timer(new TimerCallback(Check), null, 0, sec * 1000); 
			    // Keeps this thread alive while the timer does the work; the loop only checks
			    // StopFlag.
			    do
			    {
				    Thread.Sleep(SLEEPTIME);
			    }	
			    while (!StopFlag);
                // Disposing stops further ticks; a Check that is already running finishes on its
                // own thread.
                aTimer.Dispose();
			}
			catch (System.Exception e)
			{
                Logger.Log.Error("Program::WorkingThread", e);
				// Any failure during setup, including Init rethrowing for an unreadable monitoring
				// file, ends the whole process with exit code -1.
				Environment.Exit(-1);
			}
			
            Logger.Log.Info("ExtObj2SMC Working Thread end!");
		}

		/// <summary>
		/// Check Methode zum kontrollieren der Jazzey Websdervices
		/// </summary>
		/// <param name="state">Timerwert</param>
		private static void Check(object state)
		{
            // Returns at once when a previous tick is still inside Check.
            if (_locked)
            {
                return;
            }
            lock (_lock)
            {
                try
                {
                    _locked = true;
                    Logger.Log.Info("Program::Check");
                    // Reload requested by the file watcher; Init clears and rebuilds _nodes,
                    // _systems and _nmNodes before this poll reads them.
                    if (_change)
                    {
                        Init();
                        _change = false;
                    }
                    // Each external system is polled with its own credentials and login, and its
                    // monitorings are written into the shared per-node Browse objects.
                    foreach (KeyValuePair<string, List<Monitoring>> item in _systems)
                    {
                        string systemId = item.Key;
                        // A system id missing from the configuration skips only that system; the
                        // other systems are still polled.
                        ConfigurationExt exSystemConfig = ConfigurationExtFind(systemId);
                        if (exSystemConfig == null)
                        {
                            Logger.Log.Error("Program::Check - external system id " + systemId.ToString() + " not found in Configuration!");
                            continue;
                        }

                        List<Monitoring> monitoringList = item.Value;
                        // Connect to Jazzey Webservices first
                        JazzeyWS jazzeyWS;
                        try
                        {
                            jazzeyWS = new JazzeyWS();
                            jazzeyWS.Url = exSystemConfig.JazzeyWebserviceUrl + "?wsdl";
                            jazzeyWS.Credentials = new NetworkCredential(exSystemConfig.JazzeyWebserviceUser, exSystemConfig.JazzeyWebservicePassword, exSystemConfig.JazzeyWebserviceDomain);
                        }
                        catch (System.Exception e)
                        {
                            Logger.Log.Error("Program::Check", e);
                            // The rethrown exception reaches the handler at the end of Check, so a
                            // setup failure for one system ends the poll for all systems after it.
                            throw new System.Exception("Error connecting External System! " + e.Message);
                        }

                        LoginParameters jazzeyRequest = new LoginParameters();
                        jazzeyRequest.user = exSystemConfig.JazzeyUser;
                        jazzeyRequest.password = exSystemConfig.JazzeyPassword;
                        // Login asks for nodes and raw values under the system's configured
                        // threshold set.
                        jazzeyRequest.thresholdSet = exSystemConfig.ThresholdSet;
                        jazzeyRequest.showNodes = true;
                        jazzeyRequest.showValuesRaw = true;

                        // Starts as an empty result, so a failed login leaves ticket null and
                        // leads to the not-monitored branch below.
                        LoginResult blaBlaLoginResult = new LoginResult();
                        try
                        {
                            blaBlaLoginResult = jazzeyWS.login(jazzeyRequest);
                        }
                        catch (System.Exception e)
                        {
                            Logger.Log.Error("Program::Check", e);
                        }

                        // Slot index into the current Browse.ManagedObjects; it restarts at 0
                        // whenever the loop switches to another node's Browse.
                        int state2 = 0;
                        if (blaBlaLoginResult.ticket != null)
                        {
                            StatesParameters statesParameters = new StatesParameters();
                            statesParameters.ticket = blaBlaLoginResult.ticket;
                            statesParameters.key = "path:/";

                            // An exception here is not caught locally and ends the whole Check
                            // through the outer handler.
                            CompleteState[] ex2jazzeyWSReply = jazzeyWS.states(statesParameters);

                            List<CompleteState> ex2jazzeyWSReplyList = new List<CompleteState>(ex2jazzeyWSReply);
                            // CompareCompleteState also rewrites the agent and node display names
                            // of the states in place while sorting.
                            ex2jazzeyWSReplyList.Sort(CompareCompleteState);

                            foreach (Monitoring monitoring in monitoringList)
                            {
                                // Because each system's list is sorted by NMNode, all monitorings
                                // of one node come in a row; comparing references with the
                                // previous Browse detects a change of node and resets the slot
                                // index.
                                if (_nodes.ContainsKey(monitoring.NMNode))
                                {
                                    if ((object) _browse != (object) _nodes[monitoring.NMNode]) 
                                    {
                                        state2 = 0;
                                    }
                                    _browse = _nodes[monitoring.NMNode];
                                }
                                else
                                {
                                    // A node with no Browse yet gets a new one with as many slots
                                    // as there are monitorings of that node across all systems.
                                    _browse = new Browse();
                                    // One slot per monitoring of the node, so entries sharing a
                                    // managed object id each get their own slot.
                                    _browse.ManagedObjects = new ManagedObject[CountNodeEntries(monitoring.NMNode)];
                                    // The name, with the configured extension appended, is the
                                    // target that SetStatus receives for this Browse.
                                    _browse.Name = monitoring.NMNode + Configuration.Instance.Extension;
                                    _nodes.Add(monitoring.NMNode, _browse);
                                    state2 = 0;
                                }

                                _browse.Timestamp = DateTime.Now.ToString();
                                _browse.Period = Configuration.Instance.Period.ToString();

                                // Each monitoring overwrites Id, so the Browse keeps the Id of its
                                // node's last monitoring in the list.
                                _browse.Id = monitoring.Id;

                                CompleteState foundState = Program.FindState(monitoring.ServiceKey + monitoring.ResourceKey, ex2jazzeyWSReplyList);
                                if (foundState != null)
                                {
                                    ManagedObject mo = new ManagedObject();
                                    mo.Properties = new Property[1];
                                    mo.Name = GetName(monitoring);
                                    mo.Type = Configuration.Instance.ManagedObjectTypeId;
                                    mo.Id = monitoring.NMMOId;
                                    Property property = new Property();
                                    property.Id = monitoring.PropertyId;
                                    property.Name = monitoring.NMProperty;
                                    property.PropertyId = monitoring.NMPropertyId.ToString();
                                    // Availability monitorings compare the state's value key
                                    // case-insensitively with the configured AvailabilityValue: a
                                    // match gives value up with severity 6, anything else gives
                                    // down with severity 1.
                                    if (monitoring.NMAvailability)
                                    {
                                        Logger.Log.Info("Jazzey Availability Value: " + foundState.value.key.ToLower());
                                        if (foundState.value.key.ToLower().Equals(monitoring.AvailabilityValue.ToLower()))
                                        {
                                            property.Value = "up";
                                            property.Severity = "6";
                                        }
                                        else
                                        {
                                            property.Value = "down";
                                            property.Severity = "1";
                                        }
                                    }
                                    else
                                    {
                                                // Other monitorings carry the numeric value and its
                                                // unit; severity comes from the value itself for the
                                                // Logfile Agent and from the state's color for every
                                                // other agent.
                                                property.Value = foundState.value.value.ToString();
                                                property.Unit = foundState.value.unit;
                                        if (monitoring.Agent == "Logfile Agent")
                                        {
                                            property.Severity = GetLogFileSeverity(foundState.value.value);
                                        }
                                        else
                                        {
                                            property.Severity = MapColor2Status(foundState.color);
                                        }
                                    }
                                    // The returned timestamp is treated as UTC whatever its Kind,
                                    // then converted to local time and formatted.
                                    property.Timestamp = DateTime.SpecifyKind(foundState.timestamp, DateTimeKind.Utc).ToLocalTime().ToString();
                                    mo.Properties[0] = property;
                                    // Fills the next slot; the array was sized by
                                    // CountNodeEntries, so a node with 3 monitorings gets slots 0,
                                    // 1 and 2 in list order.
                                    _browse.ManagedObjects[state2++] = mo;
                                }
                                else
                                {
                                    // No matching state: the object is still sent, with severity
                                    // and status 0 and, for availability monitorings, value down.
                                    ManagedObject mo = new ManagedObject();
                                    mo.Properties = new Property[1];
                                    mo.Name = GetName(monitoring);
                                    mo.Type = Configuration.Instance.ManagedObjectTypeId;
                                    mo.Id = monitoring.NMMOId;
                                    Property property = new Property();
                                    property.Id = monitoring.PropertyId;
                                    property.Name = monitoring.NMProperty;
                                    property.PropertyId = monitoring.NMPropertyId.ToString();
                                    if (monitoring.NMAvailability)
                                    {
                                        property.Value = "down";
                                    }
                                    property.Severity = "0";
                                    property.Status = "0";
                                    property.Timestamp = DateTime.Now.ToString();
                                    mo.Properties[0] = property;
                                    _browse.ManagedObjects[state2++] = mo;
                                }
                            }

                            // After this system's monitorings are filled, every Browse in _nodes
                            // is sent, including those of nodes that belong to other systems.
                            NMWS nmWS = new NMWS();
                            try
                            {
                                nmWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                                nmWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                                // A failed license check ends the process at once.
                                if (!nmWS.CheckLicense("External Object Connection"))
                                {
                                    Logger.Log.Error("You have no valid 'External Object Connection' License on your System!");
                                    Environment.Exit(-1);
                                }


                                foreach (KeyValuePair<string, Browse> entry in _nodes)
                                {
                                    Browse browse = entry.Value;
                                    browse.Timestamp = DateTime.Now.ToString();
                                    browse.Comment = "ExternalObject Connection";

                                    nmWS.SetStatus(browse, browse.Name);
                                }
                                Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");

                            }
                            catch (System.Exception e)
                            {
                                // Send errors are logged and the poll goes on; _bNotMonitored is
                                // still cleared below.
                                Logger.Log.Error("Programm::Check1", e);
                            }
                            // A successful login re-arms the one-time outage message.
                            _bNotMonitored = false;
                        }
                        else
                        {
                            // Only the first failed login after a success sends the message and
                            // overwrites the statuses; later failures only log the warning further
                            // down.
                            if (!_bNotMonitored)
                            {
                                SendMessage2NM("Cannot access ExternalObject WebService!");
                                _bNotMonitored = true;

                                Logger.Log.Info("Program::Check write xml file with status not monitored");
                                foreach (Monitoring monitoring in monitoringList)
                                {
                                    if (_nodes.ContainsKey(monitoring.NMNode))
                                    {
                                        if ((object) _browse != (object) _nodes[monitoring.NMNode])
                                        {
                                            state2 = 0;
                                        }
                                        _browse = _nodes[monitoring.NMNode];
                                    }
                                    else
                                    {
                                        _browse = new Browse();
                                        _browse.ManagedObjects = new ManagedObject[CountNodeEntries(monitoring.NMNode)];
                                        _nodes.Add(monitoring.NMNode, _browse);
                                        state2 = 0;
                                    }
                                    _browse.Timestamp = DateTime.Now.ToString();
                                    // In this branch Name is the bare node name without
                                    // Configuration.Instance.Extension, and it is set on Browse
                                    // objects from earlier polls or from Init as well.
                                    _browse.Name = monitoring.NMNode;
                                    _browse.Period = Configuration.Instance.Period.ToString();

                                    _browse.Id = monitoring.Id;

                                    ManagedObject mo = new ManagedObject();
                                    mo.Properties = new Property[1];
                                    mo.Name = GetName(monitoring);
                                    mo.Type = Configuration.Instance.ManagedObjectTypeId;
                                    mo.Id = monitoring.NMMOId;
                                    Property property = new Property();
                                    property.Id = monitoring.PropertyId;
                                    property.Name = monitoring.NMProperty;
                                    property.PropertyId = monitoring.NMPropertyId.ToString();
                                    if (monitoring.NMAvailability)
                                    {
                                        property.Value = "down";
                                    }
                                    property.Severity = "0";
                                    property.Status = "0";
                                    property.Timestamp = DateTime.Now.ToString();
                                    mo.Properties[0] = property;
                                    _browse.ManagedObjects[state2++] = mo;
                                }

                                NMWS nmWS = new NMWS();
                                try
                                {
                                    nmWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                                    nmWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                                    if (!nmWS.CheckLicense("External Object Connection"))
                                    {
                                        Logger.Log.Error("You have no valid 'External Object Connection' License on your System!");
                                        Environment.Exit(-1);
                                    }


                                    foreach (KeyValuePair<string, Browse> entry in _nodes)
                                    {
                                        Browse browse = entry.Value;
                                        browse.Timestamp = DateTime.Now.ToString();
                                        browse.Comment = "ExternalObject Connection";
                                        // Every property of every slot in every Browse is reset to
                                        // status and severity 0, nodes of other systems included.
                                        foreach (ManagedObject v in browse.ManagedObjects)
                                        {
                                            foreach (Property p in v.Properties)
                                            {
                                                p.Status = "0";
                                                p.Severity = "0";
                                                p.Timestamp = DateTime.Now.ToString();
                                            }
                                        }

                                        nmWS.SetStatus(browse, browse.Name);
                                    }
                                    Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");

                                }
                                catch (System.Exception e)
                                {
                                    Logger.Log.Error("Programm::Check2", e);
                                }
                            }
                            // Logged on every failed login, whether or not the outage message was
                            // sent this time.
                            Logger.Log.Warn("Could not initialize Jazzey System! Could not poll Jazzey data!");
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception that escapes the system loop ends this poll; the finally block
                    // still clears _locked so the next tick can run.
                    Logger.Log.Error("Programm::Check_end", e);
                }
                finally
                {
                    _locked = false;
                }
            } // lock (_lock)
		}

		/// <summary>
		/// Sortier-Methode für Jazzey CompleteState Objects
		/// </summary>
		/// <param name="x">Jazzey CompleteState Value</param>
		/// <param name="y">Jazzey CompleteState Value</param>
		/// <returns></returns>
		static int CompareCompleteState(CompleteState x, CompleteState y)
		{
            // A display name such as "host: disk: C" is split at every colon: the first part
            // becomes the node display name, and the rest, joined without colons and trimmed,
            // becomes the agent name, here node "host" and agent "disk C".
            if (x.agent.displayName.Contains(": "))
            {
                string [] array = x.agent.displayName.Split(':');
                x.node.displayName = array[0];
                x.agent.displayName = "";
                for (int i = 1; i < array.Length; i++)
                {
                    x.agent.displayName += array[i];
                }
                x.agent.displayName = x.agent.displayName.Trim();
            }

            if (y.agent.displayName.Contains(": "))
            {
                string[] array = y.agent.displayName.Split(':');
                y.node.displayName = array[0];
                y.agent.displayName = "";
                for (int i = 1; i < array.Length; i++)
                {
                    y.agent.displayName += array[i];
                }
                y.agent.displayName = y.agent.displayName.Trim();
            }

            // Orders by node display name: null first, then shorter names before longer ones, then
            // a culture-sensitive string comparison for equal lengths, so "n9" sorts before "n10".
            if (x.node.displayName == null)
            {
                if (y.node.displayName == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y.node.displayName == null)
                    return 1;
                else
                {
                    int retval = x.node.displayName.Length.CompareTo(y.node.displayName.Length);
                    if (retval != 0)
                        return retval;
                    else
                    {
                        return x.node.displayName.CompareTo(y.node.displayName);
                    }
                }
            }
		}

        /// <summary>
        /// Same order as CompareCompleteState but on NMNode; it groups a system's monitorings by
        /// node, and the slot filling in Init and Check depends on that grouping.
        /// </summary>
        static int CompareMonitoring(Monitoring x, Monitoring y)
        {
            if (x.NMNode == null)
            {
                if (y.NMNode == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y.NMNode == null)
                    return 1;
                else
                {
                    int retval = x.NMNode.Length.CompareTo(y.NMNode.Length);
                    if (retval != 0)
                        return retval;
                    else
                    {
                        return x.NMNode.CompareTo(y.NMNode);
                    }
                }
            }
        }

		/// <summary>
		/// Methode zum finden einer Externen Systemkonfiguration
		/// </summary>
		/// <param name="systemId">Systemid</param>
		/// <returns>Externe Konfiguration</returns>
		static ConfigurationExt ConfigurationExtFind(string systemId)
		{
			// Returns the first configured external system whose JazzeyId equals systemId, or
			// null; Check skips systems for which this gives null.
			ConfigurationExt outVal = Configuration.Instance.ConfigurationExts.Find(delegate(ConfigurationExt obj)
			{
				if (obj.JazzeyId.Equals(systemId))
					return true;
				return false;
			}
			);
			return outVal;
		}

		/// <summary>
		/// Returns the node's "value" attribute, or an empty string after logging when the node or
		/// the attribute is missing.
		/// </summary>
		static string GetAttributeValue(XmlNode node)
		{
			try
			{
				XmlAttributeCollection attributes = node.Attributes;
				return attributes["value"].Value;
			}
			catch (System.Exception e)
			{
                Logger.Log.Error("Program::GetAttributeValue", e);
				return "";
			}
		}

		/// <summary>
		/// Methode die die Objekte für den Jazzey-Nachrichtenabgleich
		/// </summary>
		/// <param name="xmlFile">MonitoringConfiguration des Connectors</param>
		/// <returns>Objects</returns>
		static void GetJazzeyMonitoring(string xmlFile)
		{
            Logger.Log.Info("Program::GetJazzeyMonitoring");
			try
			{
				XmlDocument doc = new XmlDocument();
				// Both maps are cleared before the load, so a file that fails to load leaves them
				// empty and the rethrown exception reaches Init.
				_systems.Clear();
				_nmNodes.Clear();
				doc.Load(xmlFile);
				// Every <node> element at any depth is one monitoring, built from its child
				// elements.
				XmlNodeList nl = doc.GetElementsByTagName("node");
				foreach (XmlNode node in nl)
				{
					Monitoring monitoring = new Monitoring(node.ChildNodes);
					// Groups monitorings by SystemId, creating the list when a system id is first
					// seen.
					if ((_systems.Count == 0) | !_systems.ContainsKey(monitoring.SystemId))
					{
						List<Monitoring> monitorings = new List<Monitoring>();
						monitorings.Add(monitoring);
						_systems.Add(monitoring.SystemId, monitorings);
					}
					else
					{
						List<Monitoring> monitorings = _systems[monitoring.SystemId];
						monitorings.Add(monitoring);
					}
                    // Records each managed object id once per node; a later monitoring with an id
                    // already present keeps the path stored first.
                    if ((_nmNodes.Count == 0) | !_nmNodes.ContainsKey(monitoring.NMNode))
                    {
                        Dictionary<string, string> nmMOs = new Dictionary<string, string>();
                        nmMOs.Add(monitoring.NMMOId, monitoring.NMMO);
                        _nmNodes.Add(monitoring.NMNode, nmMOs);
                    }
                    else
                    {
                        Dictionary<string, string> nmMOs = _nmNodes[monitoring.NMNode];
                        if ((nmMOs.Count == 0) | !nmMOs.ContainsKey(monitoring.NMMOId))
                        {
                            nmMOs.Add(monitoring.NMMOId, monitoring.NMMO);
                        }
                    }
				}
                _nmNodeCount = _nmNodes.Count;
                foreach (KeyValuePair<string, List<Monitoring>> item in _systems)
                {
                    // Sorting by NMNode puts each node's monitorings next to each other, which the
                    // slot filling in Init and Check relies on.
                    item.Value.Sort(CompareMonitoring);
                }
			}
			catch (System.Exception e)
			{
                Logger.Log.Error("Program::GetJazzeyMonitoring", e);
				throw new System.Exception("Error in GetJazzeyMonitoring! " + e.Message);
			}
			return;
		}

        /// <summary>
        /// Casts the raw value to int, dropping the fraction, so 3.9 gives "4"; 6 and 7 both give
        /// "1", any other value outside 0 to 7 gives "0", and a value beyond the int range throws
        /// OverflowException.
        /// </summary>
        private static string GetLogFileSeverity(decimal value)
        {
            switch ((int)value)
            {
                case 0: return "0"; // unknown
                case 1: return "6"; // normal
                case 2: return "5"; // information
                case 3: return "4"; // debug
                case 4: return "3"; // warning
                case 5: return "2"; // error
                case 6: return "1"; // fatal
                case 7: return "1"; // fatal
                default: return "0"; // unknown
            }
        }

        /// <summary>
        /// Counts the node's monitorings across all systems, repeated managed object ids included;
        /// this count is the size of the node's Browse slot array.
        /// </summary>
        private static int CountNodeEntries(string nmNode)
        {
            int count = 0;
            foreach (KeyValuePair<string, List<Monitoring>> item in _systems)
            {
                foreach (Monitoring m in item.Value)
                {
                    if (m.NMNode == nmNode)
                        count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Builds the display name from the node, the managed object path and NMMOT: node n1, path
        /// a/b/c and NMMOT T give "n1 # a - b - T : c"; a path without '/' such as c gives "n1 #  -
        /// T : c".
        /// </summary>
        private static string GetName(Monitoring m)
        {
            string sName = "";
            string[] subPath = m.NMMO.Split( new Char[] {'/'});
            string sPath = "";
            for (int i = 0; i < subPath.Length - 1; i++)
            {
                if (sPath.Length == 0) 
                {
                    sPath += subPath[i];
                }
                else
                {
                    sPath += " - " + subPath[i];
                }
            }
            sName = m.NMNode + " # " + sPath + " - " + m.NMMOT + " : " +  subPath[subPath.Length - 1];
            return sName;

        }

        private static string GetPrefix(string agent, int length)
        {
            return agent; 
        }

		/// <summary>
		/// Initialisierung der Jazzey Connection
		/// </summary>
		static void Init()
		{
            // Reloads Config.xml from the executable's directory, rebuilds every map from the
            // monitoring file and sends an initial status for each node.
            Logger.Log.Info("Program::Init");
			// Configuration aus der lokalen Configdatei
			Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar + "Config.xml");
			// Clearing _nodes drops the Browse objects of the previous load, so nodes removed from
			// the file are no longer sent.
			_nodes.Clear();

			try
			{
				GetJazzeyMonitoring(Configuration.Instance.XmlFile);
                // Slot index for the current node; it restarts at 0 only when a new Browse is
                // created.
                int count = 0;
				foreach (KeyValuePair<string, List<Monitoring>> item in _systems)
				{
					List<Monitoring> monitoringObjects = item.Value;
					foreach (Monitoring monitoring in monitoringObjects)
					{
						ManagedObject managed = new ManagedObject();
						managed.Properties = new Property[1];
                        // The first monitoring of a node creates its Browse, named with the
                        // configured extension appended.
                        if ((_nodes.Count == 0) | !_nodes.ContainsKey(monitoring.NMNode))
                        {
                            _browse = new Browse();
                            _browse.Name = monitoring.NMNode + Configuration.Instance.Extension;
                            _nodes.Add(monitoring.NMNode, _browse);
                            // Array length is the count of monitorings for this node.
                            _browse.ManagedObjects = new ManagedObject[CountNodeEntries(monitoring.NMNode)];
                            count = 0;
                        }
                        else
                        {
                            _browse = _nodes[monitoring.NMNode];
                        }

                        _browse.Timestamp = DateTime.Now.ToString();

                        _browse.Id = monitoring.Id;
                        _browse.Source = "";
                        _browse.Sourceminor = "";
                        _browse.Period = Configuration.Instance.Period.ToString();

						managed.Name = GetName(monitoring);                        
						managed.Description = " ";
						managed.Type = Configuration.Instance.ManagedObjectTypeId;
                        managed.Id = monitoring.NMMOId;

						Property property = new Property();
						// Availability monitorings start as "Operation Status" with value down and
						// property id 14; the others use their configured property name and id;
						// both start with severity and status 0 until Check fills in readings.
						if (monitoring.NMAvailability)
						{
							property.Name = "Operation Status";
                            property.Value = "down";
                            property.Severity = "0";
                            property.PropertyId = "14";
                            property.Status = "0";
							property.Id = monitoring.PropertyId;

							managed.Properties[0] = property;
						}
						else
						{
							property.Name = monitoring.NMProperty;
                            property.Severity = "0";
                            property.PropertyId = monitoring.NMPropertyId.ToString() ;
                            property.Status = "0";
                            property.Id = monitoring.PropertyId;

							managed.Properties[0] = property;
						}
                        _browse.ManagedObjects[count++] = managed;
					}
				}
                // Initial send of every Browse, with the same license check as Check; send errors
                // are logged and not rethrown.
                NMWS nmWS = new NMWS();
                try
                {
                    nmWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                    nmWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                    if (!nmWS.CheckLicense("External Object Connection"))
                    {
                        Logger.Log.Error("You have no valid 'External Object Connection' License on your System!");
                        Environment.Exit(-1);
                    }


                    foreach (KeyValuePair<string, Browse> entry in _nodes)
                    {
                        Browse browse = entry.Value;
                        browse.Timestamp = DateTime.Now.ToString();
                        browse.Comment = "ExternalObject Connection";

                        nmWS.SetStatus(browse, browse.Name);
                    }
                    Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");

                }
                catch (System.Exception e)
                {
                    Logger.Log.Error("Program::Init", e);
                }
			}
			catch (System.Exception e)
			{
                Logger.Log.Error("Program::Init", e);
				// Errors while loading the monitoring file are rethrown; this ends WorkingThread
				// with exit code -1, or ends the current poll when Init is called from Check.
				throw new System.Exception("Error in Init Method! " + e.Message);
			}
			return;
		}

		static void InstallService()
		{
			// Starts installUtil from the framework directory under windir on ExtObj2SMCSvc.exe
			// and returns without waiting for it.
			System.Diagnostics.Process.Start(Environment.GetEnvironmentVariable("windir") + @"\Microsoft.NET\Framework\v2.0.50727\installUtil.exe", "ExtObj2SMCSvc.exe");
		}

		/// <summary>
		/// Einstigspunkt in das Programm
		/// </summary>
		/// <param name="args"></param>
		static void Main(string[] args)
		{
			try
			{
                // Configuration is loaded before the switch, so every option and the service path
                // have it; Init loads it again later.
                Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar + "Config.xml");

                Logger.Log.Info("ExternalObject2SMCService  V. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " © ZALVAREX AG 1999 - 2008");

				// Any argument selects a console action and returns afterwards; without arguments
				// the process runs under the service control manager.
				if (args.Length > 0)
				{
					switch (args[0].ToLower())
					{
						case "-c":
						case "/c":
							// Runs the same loop as the service, but on the main thread.
							WorkingThread();
							break;
						case "-o":
							// Loads the configuration, sends the initial statuses and then polls
							// all systems once with a direct Check call; no file watcher or timer
							// is created.
							Init();
							Check (null);
							break;
						case "-help":
						case "-?":
						case "/help":
						case "/?":
							Usage();
							break;
						case "-i":
						case "/i":
							InstallService();
							break;
						case "-u":
						case "/u":
							UninstallService();
							break;
						default:
							Console.WriteLine("Unkown Option!");
							Usage();
							break;
					}
					return;
				}
				ServiceBase[] ServicesToRun;

				// OnStart of this service starts WorkingThread on a thread of its own.
				ServicesToRun = new ServiceBase[] { new Jazzey2SMCenter() };

				ServiceBase.Run(ServicesToRun);
			}
			catch (System.Exception e)
			{
                Logger.Log.Error("Program::Main", e);
				Environment.Exit(-1);
			}
		}

		/// <summary>
		/// Methode zum mapping vom Jazzey Color String auf SMV Message sev
		/// </summary>
		/// <param name="value">Jazzey Color</param>
		/// <returns>Severity</returns>
		private static string MapColor2Status(int value)
		{
            // Maps the state's color number to a severity string: 2 gives "2", 3 gives "1", 1 and
            // 4 to 7 give "6", and 0 or any other value gives "0"; every call is logged at Info
            // level.
            Logger.Log.Info("Program::MapColor2Status - color: " + value.ToString());
            switch (value)
            {
                case 0: return "0";
                case 1: return "6";
                case 2: return "2";
                case 3: return "1";
                case 4: return "6";
                case 5: return "6";
                case 6: return "6";
                case 7: return "6";
                default: return "0"; 
            }
		}

		private static void OnXmlFileChanged(object source, FileSystemEventArgs e)
		{
			// Only an exact match with the configured path flags a reload, and the reload happens
			// in the next Check.
			if (e.FullPath == Configuration.Instance.XmlFile)
			{
				_change = true;
                Logger.Log.Info("Program::OnXmlFileChanged - File: " + e.FullPath + " " + e.ChangeType);
			}
			return;
		}

        /// <summary>
        /// Sends Message to Netmanager
        /// </summary>
        /// <param name="message"></param>
        /// <returns>Success</returns>
        private static bool SendMessage2NM(string message)
        {
            // Sends an error message, prefixed with "ExternalObject2SMC Error:", to the configured
            // MessageNodeName and returns the service's result; any exception is logged and gives
            // false.
            Logger.Log.Info("Program::SendMessage2NM " + message);
            try
            {
                NMWS nmWS = new NMWS();
                nmWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                nmWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                return nmWS.SendMessage("Error", "ExternalObject2SMC Error:" + message, Configuration.Instance.MessageNodeName);
            }
            catch (System.Exception e)
            {        
                Logger.Log.Error("Program::SendMessage2NM", e);
                return false;
            }
        }

        /// <summary>
        /// Funktion zum Deinstallieren des Service
        /// </summary>
        static void UninstallService()
		{
            // Starts installUtil with /u on ExtObj2SMCSvc.exe and returns without waiting for it.
            System.Diagnostics.Process.Start(Environment.GetEnvironmentVariable("windir") + @"\Microsoft.NET\Framework\v2.0.50727\installUtil.exe", "/u ExtObj2SMCSvc.exe");
		}

		/// <summary>
		/// Prints the options that Main accepts; Main also accepts the slash forms of -c, -i, -u
		/// and -?.
		/// </summary>
		static void Usage()
		{
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| ExternalObject Business Connector V. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " © ZALVAREX AG 2009 |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| Usage:                                                             |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| ExtObj2SMCSvc.exe [options]                                        |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| Without parameter: Run as service                                  |");
            Console.WriteLine("| -c               : Run in console mode                             |");
            Console.WriteLine("| -o               : Run once                                        |");
            Console.WriteLine("| -i               : Install Service                                 |");
            Console.WriteLine("| -u               : Uninstall Service                               |");
            Console.WriteLine("| -?               : Show this message                               |");
            Console.WriteLine("----------------------------------------------------------------------");
		}
	}
}
