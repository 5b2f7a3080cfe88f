/*
 * Runs a polling bridge that reads a monitoring XML file, groups its entries by system id and by
 * node, and pushes one status document per node to the NMWS web service. With no arguments Main
 * hands control to the SolMan2SMCenter service class; with a switch it runs WorkingThread in the
 * console, runs one Init followed by one Check, installs or uninstalls the service, or prints
 * usage. WorkingThread calls Init once to load configuration and publish placeholder statuses,
 * then a timer calls Check every period. Check opens an XAL session per system, reads alert and
 * performance values, and publishes them. The static dictionaries and _browse are shared by Init
 * and Check, and a file watcher only sets _change so that the rebuild happens inside Check under
 * _lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using TELVAVEL.WMSAP.SAP;
using TELVAVEL.SolMan2SMCenterService.NMWebReference;
using System.Net;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.ServiceProcess;

namespace TELVAVEL.SolMan2SMCenterService
{
    static class Program
    {
        /// <summary>
        /// Milliseconds WorkingThread sleeps between checks of StopFlag, so a stop request can take
        /// up to five seconds to end the thread.
        /// </summary>
        public const int SLEEPTIME = 5000;
        /// <summary>
        /// Ends the wait loop in WorkingThread once set to true; the timer is disposed only after
        /// the loop sees it.
        /// </summary>
        public static bool StopFlag = false;
        /// <summary>
        /// Maps each system id to its monitoring entries. GetSAPMonitoring fills it and sorts each
        /// list by node so that entries of one node are contiguous.
        /// </summary>
        private static Dictionary<String, List<Monitoring>> _systems = new Dictionary<String, List<Monitoring>>();
        /// <summary>
        /// Maps a node name to the Browse document being built for it. Init fills it for all
        /// systems, while Check clears it per system before refilling.
        /// </summary>
        private static Dictionary<String, Browse> _nodes = new Dictionary<String, Browse>();
        /// <summary>
        /// Browse currently being filled. Init and Check both reassign it as they move from node to
        /// node.
        /// </summary>
        private static Browse _browse;
        /// <summary>
        /// Set while a Check is running so that a timer tick arriving meanwhile returns at once
        /// instead of queueing on _lock.
        /// </summary>
        private static bool _locked = false;
        private static readonly Object _lock = new Object();
        /// <summary>
        /// Maps each node name to its managed objects, keyed by NMMOId with the NMMO text as value.
        /// The count per node sizes each Browse's ManagedObjects array.
        /// </summary>
        private static Dictionary<String, Dictionary<String, String>> _nmNodes = new Dictionary<String, Dictionary<string, string>>();
        /// <summary>
        /// Number of distinct nodes found by the last GetSAPMonitoring call.
        /// </summary>
        private static int _nmNodeCount = 0;
        /// <summary>
        /// True once a failed session has been reported, so the error message and the not-monitored
        /// push are sent only once per outage. A single flag covers all systems.
        /// </summary>
        private static bool _bNotMonitored = false;
        /// <summary>
        /// Set from the file watcher's thread when the monitoring XML changes, then consumed by the
        /// next Check, which reruns Init.
        /// </summary>
        private static bool _change = false;

        public static void WorkingThread()
        {
            Logger.Log.Info("SolMan2SMCenter Working Thread start!");
            // Splits the configured XML path into the folder to watch and the file name to filter
            // on. For example, C:\mon\sys.xml gives the parts C:, mon and sys.xml;
            // GetUpperBound(0) is 2, so the loop joins the first two parts into C:\mon and the
            // last part becomes the filter.
            String[] sPathParts = Configuration.Instance.XmlFile.Split(Path.DirectorySeparatorChar);
            String sPath = "";
            for (int cnt = 0; cnt < sPathParts.GetUpperBound(0); cnt++)
            {
                if (cnt == 0)
                {
                    sPath += sPathParts[cnt];
                }
                else
                {
                    sPath += Path.DirectorySeparatorChar + sPathParts[cnt];
                }
            }

            // Only Changed events are handled; OnXmlFileChanged just raises _change, and the
            // reload itself runs inside Check.
            FileSystemWatcher watcher = new FileSystemWatcher();
            watcher.Path = sPath;
            watcher.Filter = sPathParts[sPathParts.GetUpperBound(0)];
            watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;
            watcher.Changed += new FileSystemEventHandler(OnXmlFileChanged);
            watcher.EnableRaisingEvents = true;

            // Runs before the timer is created so the dictionaries are filled and placeholder
            // statuses are published before the first poll. If it throws, the exception leaves
            // WorkingThread.
            Init();

            // Poll period in seconds, falling back to 60 when the configured value cannot be
            // converted.
            int iPeriod = 60;
            try
            {
                iPeriod = Convert.ToInt32(Configuration.Instance.Period);
            }
            catch (Exception e)
            {
                Logger.Log.Error("Program::WorkingThread", e);
                iPeriod = 60;
            }
            // A due time of 0 makes the first Check run right away on a thread-pool thread; later
            // calls follow every iPeriod * 1000 ms, so a period of 60 gives one poll per minute.
            Timer timer = new Timer(
                new TimerCallback(Check),
                null,
                0,
                iPeriod * 1000);

            // Keeps the calling thread alive while the timer does the work; the timer is only
            // disposed after StopFlag is seen.
            do
            {
                Thread.Sleep(SLEEPTIME);
            }
            while (!StopFlag);

            timer.Dispose();
            Logger.Log.Info("SolMan2SMCenter Working Thread end!");
        }

        private static void Check(Object state)
        {
            // Cheap early exit for overlapping ticks when a previous Check is still running.
            if (_locked) return;

            lock (_lock)
            {
                try
                {
                    _locked = true;

                    Logger.Log.Info("Program::Check");
                    // Reload requested by the file watcher; Init rebuilds the dictionaries and
                    // republishes placeholders before this tick polls.
                    if (_change)
                    {
                        Init();
                        _change = false; ;
                    }
                    foreach (KeyValuePair<String, List<Monitoring>> kvp in _systems)
                    {
                        String sapSystemId = kvp.Key;
                        // Finds the connection settings whose SAPId equals the system id from the
                        // XML; if there is no match, this system is skipped and the rest are still
                        // polled.
                        ConfigurationSAP configurationSAP = ConfigurationSAPFind(sapSystemId);
                        if (configurationSAP == null)
                        {
                            Logger.Log.Error("Program::Check - sap system id " + sapSystemId.ToString() + " not found in Configuration!");
                            continue;
                        }

                        List<Monitoring> Monitorings = kvp.Value;
                        // Opens a session per system on every tick; Status tells whether it
                        // succeeded, and the session is logged off only on the success path.
                        XAL xalSys = new XAL(configurationSAP.SAPUser, configurationSAP.SAPPassword,
                            configurationSAP.SAPHost, configurationSAP.SAPClient,
                            configurationSAP.SAPSystemnr, configurationSAP.SAPTrace);
                        // Cleared per system, so the push further down sends only the nodes built
                        // for this system.
                        _nodes.Clear();
                        int iCtrNMMO = 0;
                        if (xalSys.Status)
                        {
                            foreach (Monitoring monitoring in Monitorings)
                            {
                                // Looks the monitoring tree element up by its names. When the
                                // returned identifiers differ from the ones stored in the XML,
                                // both sets are logged, and the looked-up tid is then used
                                // regardless.
                                BAPITID tid = xalSys.GetTidByName(monitoring.ContextName, monitoring.MteName, monitoring.Object_Name, monitoring.SystemId);
                                if (tid.Extindex != monitoring.ExtIndex | tid.Mtclass != monitoring.MtClass | tid.Mtindex != monitoring.MtIndex | tid.Mtmcname != monitoring.MtmcName | tid.Mtnumrange != monitoring.MtNumRange | tid.Mtsysid != monitoring.MtSysId | tid.Mtuid != monitoring.MtUid)
                                {
                                    Logger.Log.Error("Tid:      Extindex: " + monitoring.ExtIndex + " Mtclass: " + monitoring.MtClass + " Mtindex: " + monitoring.MtIndex + " Mtcname: " + monitoring.MtmcName + " Mtnumrange: " +  monitoring.MtNumRange + " Msysid: " + monitoring.MtSysId + "Mtuid: " + monitoring.MtUid);
                                    Logger.Log.Error("Name2Tid: Extindex: " + tid.Extindex + " Mtclass: " + tid.Mtclass + " Mtindex: " + tid.Mtindex + " Mtcname: " + tid.Mtmcname + " Mtnumrange: " + tid.Mtnumrange + " Msysid: " + tid.Mtsysid + "Mtuid: " + tid.Mtuid);
                                }
                                monitoring.Tid = tid;

                                // First entry of a node creates its Browse and resets the slot
                                // counter; later entries of the same node reuse it.
                                if (_nodes.ContainsKey(monitoring.NMNode))
                                {
                                    _browse = (Browse)_nodes[monitoring.NMNode];
                                }
                                else
                                {
                                    _browse = new Browse();
                                    // The array starts with one slot per distinct managed object
                                    // id under this node and grows when entries share an id. The
                                    // counter is reset only when a node is
                                    // first seen, so it relies on each node's entries being
                                    // contiguous in the list, which the sort in GetSAPMonitoring
                                    // provides.
                                    _browse.ManagedObjects = new ManagedObject[_nmNodes[monitoring.NMNode].Count];
                                    _browse.Name = monitoring.NMNode + Configuration.Instance.Extension;
                                    _nodes.Add(monitoring.NMNode, _browse);
                                    iCtrNMMO = 0;
                                }

                                // Header fields are overwritten by each entry, so Id ends up with
                                // the value of the last entry handled for the node.
                                _browse.Timestamp = DateTime.Now.ToString();
                                _browse.Id = monitoring.Id;
                                _browse.Source = "";
                                _browse.Sourceminor = "";
                                _browse.Period = Configuration.Instance.Period.ToString();

                                // Each managed object carries exactly one property, filled below
                                // from either alert data or performance data.
                                ManagedObject mo = new ManagedObject();
                                mo.Properties = new Property[1];
                                mo.Name = GetName(monitoring);
                                mo.Type = Configuration.Instance.ManagedObjectTypeId;
                                mo.Id = monitoring.NMMOId;

                                Property prop = new Property();
                                prop.Id = monitoring.PropertyId;
                                prop.Name = monitoring.NMProperty;
                                prop.PropertyId = monitoring.NMPropertyId.ToString();

                                // Availability entries report the alert color as both severity and
                                // value. Alert values 0 to 3 map to grey, green, yellow and red;
                                // any other value leaves Severity and Value unset. If the call
                                // throws, Status stays unset and the property is still stored.
                                if (monitoring.NMAvailability)
                                {
                                    try
                                    {
                                        BAPIALDATA alData = xalSys.GetActualAlertDataForMTE(monitoring.Tid);
                                        switch (alData.Value)
                                        {
                                            case 0:
                                                prop.Severity = Configuration.Instance.SeverityGrey;
                                                prop.Value = Configuration.Instance.ColorGrey;
                                                break;
                                            case 1:
                                                prop.Severity = Configuration.Instance.SeverityGreen;
                                                prop.Value = Configuration.Instance.ColorGreen;
                                                break;
                                            case 2:
                                                prop.Severity = Configuration.Instance.SeverityYellow;
                                                prop.Value = Configuration.Instance.ColorYellow;
                                                break;
                                            case 3:
                                                prop.Severity = Configuration.Instance.SeverityRed;
                                                prop.Value = Configuration.Instance.ColorRed;
                                                break;
                                        }
                                        prop.Status = "1";
                                        prop.Timestamp = DateTime.Now.ToString();
                                        // No Error from XAL detected
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log.Error("Program::Check.A", ex);
                                        // Error from XAL detected
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // Performance entries report the measured value and its
                                        // unit, with severity taken from the alert color. An
                                        // exception here, such as a null unit reaching
                                        // ConvertToBytes, is logged, and the property keeps
                                        // whatever fields were set before it.
                                        BAPIPACVAL perfData = xalSys.GetPerfData(monitoring.Tid);
                                        BAPIPAPROP perfProp = xalSys.GetPerfProp(monitoring.Tid);

                                        monitoring.Unit = perfProp.Valunit;
                                        prop.Unit = monitoring.Unit;

                                        // The timestamp comes from the date and time fields of the
                                        // performance value, not from the local clock.
                                        prop.Timestamp = Utils.Timestamp(perfData.Alrelvaldt, perfData.Alrelvalti).ToString();
                                        // Only a property named exactly Capacity is normalised to
                                        // bytes; every other value is sent in its original unit.
                                        if (prop.Name.Equals("Capacity"))
                                        {
                                            prop.Value = ConvertToBytes(perfData.Alrelevval, prop.Unit);
                                            prop.Unit = "Bytes";
                                        }
                                        else
                                        {
                                            prop.Value = perfData.Alrelevval.ToString();
                                        }

                                        prop.Status = "1";
                                        BAPIALDATA alData = xalSys.GetActualAlertDataForMTE(monitoring.Tid);
                                        switch (alData.Value)
                                        {
                                            case 0:
                                                prop.Severity = Configuration.Instance.SeverityGrey;
                                                break;
                                            case 1:
                                                prop.Severity = Configuration.Instance.SeverityGreen;
                                                break;
                                            case 2:
                                                prop.Severity = Configuration.Instance.SeverityYellow;
                                                break;
                                            case 3:
                                                prop.Severity = Configuration.Instance.SeverityRed;
                                                break;
                                        }
                                        // No Error from XAL detected
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log.Error("Program::Check.P", ex);
                                        // Error from XAL detected
                                    }
                                }

                                mo.Properties[0] = prop;
                                // Grows the array by one slot when a node has more entries than
                                // distinct managed object ids. For example, ids A, A, B give a
                                // length of 2, and the third entry at index 2 resizes the array to
                                // 3.
                                if (iCtrNMMO >= _browse.ManagedObjects.Length)
                                {
                                    ManagedObject[] grown = _browse.ManagedObjects;
                                    Array.Resize(ref grown, iCtrNMMO + 1);
                                    _browse.ManagedObjects = grown;
                                }
                                _browse.ManagedObjects[iCtrNMMO++] = mo;
                            }

                            Logger.Log.Info("Program::Check - write xml file");
                            // Publishes every node document built for this system. A failed
                            // license check ends the whole process with exit code -1; any other
                            // error is logged and polling goes on.
                            NMWS nmws = new NMWS();
                            try
                            {
                                nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                                nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser,
                                                                         Configuration.Instance.NMWebservicePassword,
                                                                         Configuration.Instance.NMWebserviceDomain);
                                if (!nmws.CheckLicense("SAP Solution Manager Connection"))
                                {
                                    Logger.Log.Error("You have no valid 'SAP Solution Manager Connection' License on your System!");
                                    Environment.Exit(-1);
                                }
                                foreach (KeyValuePair<string, Browse> node in _nodes)
                                {
                                    Browse browse = node.Value;
                                    browse.Timestamp = DateTime.Now.ToString();
                                    browse.Comment = "SAP Connection";
                                    nmws.SetStatus(browse, browse.Name);
                                }
                                Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                            }
                            catch (Exception ex)
                            {
                                Logger.Log.Error("Programm::Init", ex);
                            }
                            // A working session ends an outage, so the next failure is reported
                            // again.
                            _bNotMonitored = false;
                            xalSys.Logoff();
                        }
                        else
                        {
                            // On the first failure only, the error text is sent as a message and
                            // every property of the known nodes is marked with status 0 and
                            // severity 0; later failed ticks only log a warning.
                            if (!_bNotMonitored)
                            {
                                SendMessage2NM(xalSys.ErrorMessage);
                                _bNotMonitored = true;

                                Logger.Log.Info("Program::Check write xml file with status not monitored");
                                NMWS nmws = new NMWS();
                                try
                                {
                                    nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                                    nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser,
                                                                             Configuration.Instance.NMWebservicePassword,
                                                                             Configuration.Instance.NMWebserviceDomain);
                                    if (!nmws.CheckLicense("SAP Solution Manager Connection"))
                                    {
                                        Logger.Log.Error("You have no valid 'SAP Solution Manager Connection' License on your System!");
                                        Environment.Exit(-1);
                                    }
                                    foreach (KeyValuePair<string, Browse> node in _nodes)
                                    {
                                        Browse browse = node.Value;
                                        browse.Timestamp = DateTime.Now.ToString();
                                        browse.Comment = "SAP Connection";

                                        foreach (ManagedObject mo in browse.ManagedObjects)
                                        {
                                            foreach (Property prop in mo.Properties)
                                            {
                                                prop.Status = "0";
                                                prop.Severity = "0";
                                                prop.Timestamp = DateTime.Now.ToString();
                                            }
                                        }
                                        nmws.SetStatus(browse, browse.Name);
                                    }
                                    Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Programm::Init", ex);
                                }
                            }

                            Logger.Log.Warn("Could not initialize SAP System! Could not poll SAP data!");
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log.Error("Programm::Check_end", e);
                }
                finally
                {
                    _locked = false;
                }
            }
        }

        /// <summary>
        /// Orders entries by node: null nodes come first, then shorter names, then equal-length
        /// names by string comparison. For example, ab sorts before abc because of its length, and
        /// ab sorts before ac by comparison. This keeps each node's entries together, which the
        /// slot counter in Init and Check needs.
        /// </summary>
        private static int CompareMonitoring(Monitoring x, Monitoring y)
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
                    int result = x.NMNode.Length.CompareTo(y.NMNode.Length);
                    if (result != 0)
                        return result;
                    else
                        return x.NMNode.CompareTo(y.NMNode);
                }
            }
        }

        /// <summary>
        /// Scales a value by powers of 1024 according to its unit, matched case-insensitively. For
        /// example, 3 with unit MB gives 3 * 1024 * 1024 = 3145728. Unknown units return the value
        /// unchanged, and a null unit throws on ToLower.
        /// </summary>
        private static string ConvertToBytes(Int64 value, string unit)
        {
            string ret = "0";
            Int64 ll = 0;
            switch (unit.ToLower())
            {
                case "kb": 
                    ll = value * 1024;
                    ret = ll.ToString(); 
                    break;
                case "mb": 
                    ll = value * 1024 * 1024;
                    ret = ll.ToString(); 
                    break;
                case "gb": 
                    ll = value * 1024 * 1024 * 1024;
                    ret = ll.ToString(); 
                    break;
                default: ret = value.ToString(); break;
            }
            return ret;
        }

        /// <summary>
        /// Returns the value attribute of the node, or an empty string when the node has no
        /// attributes or no value attribute, because the resulting null access is caught.
        /// </summary>
        private static string GetAttributeValue(XmlNode node)
        {
            try
            {
                XmlAttributeCollection attributes = node.Attributes;
                return attributes["value"].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the display name as the node, then " # ", then the managed object text with any "
        /// # " inside it replaced by " : ". For example, node h1 with text a # b gives "h1 # a :
        /// b", so the node separator stays unique.
        /// </summary>
        private static string GetName(Monitoring m)
        {
            String name = "";
            name = m.NMNode + " # " + m.NMMO.Replace(" # ", " : ");
            return name;
        }

        /// <summary>
        /// Rebuilds _systems and _nmNodes from every "node" element of the file. Both are cleared
        /// before loading, so a failed load leaves them empty. Errors are logged and rethrown as a
        /// new exception carrying only the message.
        /// </summary>
        private static void GetSAPMonitoring(String xmlFile)
        {
            Logger.Log.Info("Program::GetSAPMonitoring");
            try
            {
                XmlDocument doc = new XmlDocument();
                _systems.Clear();
                _nmNodes.Clear();

                doc.Load(xmlFile);

                XmlNodeList monitoringNodes = doc.GetElementsByTagName("node");

                foreach (XmlNode mn in monitoringNodes)
                {
                    Monitoring m = new Monitoring(mn.ChildNodes);

                    if (_systems.Count == 0 | !_systems.ContainsKey(m.SapSystemId))
                    {
                        List<Monitoring> l = new List<Monitoring>();
                        l.Add(m);
                        _systems.Add(m.SapSystemId, l);
                    }
                    else
                    {
                        List<Monitoring> l = (List<Monitoring>)_systems[m.SapSystemId];
                        l.Add(m);
                    }

                    // Records each distinct managed object id once per node; for a duplicate id
                    // the first NMMO text is kept.
                    if (_nmNodes.Count == 0 | !_nmNodes.ContainsKey(m.NMNode))
                    {
                        Dictionary<string, string> d = new Dictionary<string, string>();
                        d.Add(m.NMMOId, m.NMMO);
                        _nmNodes.Add(m.NMNode, d);
                    }
                    else
                    {
                        Dictionary<string, string> d = (Dictionary<string, string>)_nmNodes[m.NMNode];
                        if (d.Count == 0 | !d.ContainsKey(m.NMMOId))
                        {
                            d.Add(m.NMMOId, m.NMMO);
                        }
                    }
                }

                _nmNodeCount = _nmNodes.Count;

                foreach (KeyValuePair<String, List<Monitoring>> kvp in _systems)
                {
                    // Sorting puts entries of the same node next to each other within each
                    // system's list.
                    kvp.Value.Sort(CompareMonitoring);
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("Program::GetSAPMonitoring", e);
                throw new Exception("Error in GetSAPMonitoring! " + e.Message);
            }
        }

        /// <summary>
        /// Reloads config.xml from the application folder, rereads the monitoring file and
        /// publishes a placeholder document for every node with each property at status 0 and
        /// severity 0. Any failure before the push is rethrown, which ends WorkingThread or Main's
        /// switch path.
        /// </summary>
        private static void Init()
        {
            Logger.Log.Info("Program::Init");
            Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "\\config.xml");
            // Not cleared per system here, so this pass builds the node documents of all systems
            // in one dictionary.
            _nodes.Clear();
            try
            {
                GetSAPMonitoring(Configuration.Instance.XmlFile);

                int iCtrNMMO = 0;
                foreach (KeyValuePair<String, List<Monitoring>> kvp in _systems)
                {
                    foreach(Monitoring monitoring in kvp.Value)
                    {
                        ManagedObject mo = new ManagedObject();
                        mo.Properties = new Property[1];

                        if (_nodes.Count == 0 | !_nodes.ContainsKey(monitoring.NMNode))
                        {
                            _browse = new Browse();
                            _browse.Name = monitoring.NMNode + Configuration.Instance.Extension;
                            _nodes.Add(monitoring.NMNode, _browse);
                            _browse.ManagedObjects = new ManagedObject[_nmNodes[monitoring.NMNode].Count];
                            iCtrNMMO = 0;
                        }
                        else
                        {
                            _browse = (Browse)_nodes[monitoring.NMNode];
                        }

                        _browse.Timestamp = DateTime.Now.ToString();
                        _browse.Id = monitoring.Id;
                        _browse.Source = "";
                        _browse.Sourceminor = "";
                        _browse.Period = Configuration.Instance.Period.ToString();

                        mo.Name = GetName(monitoring);
                        mo.Description = " ";
                        mo.Type = Configuration.Instance.ManagedObjectTypeId;
                        mo.Id = monitoring.NMMOId;

                        Property prop = new Property();
                        // Availability entries start as Operation Status with value down and
                        // PropertyId 14, whatever their configured property. Other entries keep
                        // their configured name and id with no value until the first poll.
                        if (monitoring.NMAvailability)
                        {
                            prop.Name = "Operation Status";
                            prop.Value = "down";
                            prop.Severity = "0";
                            prop.PropertyId = "14";
                            prop.Status = "0";
                            prop.Id = monitoring.PropertyId;
                            mo.Properties[0] = prop;
                        }
                        else
                        {
                            prop.Name = monitoring.NMProperty;
                            prop.Severity = "0";
                            prop.PropertyId = monitoring.NMPropertyId.ToString();
                            prop.Status = "0";
                            prop.Id = monitoring.PropertyId;
                            mo.Properties[0] = prop;
                        }
                        // Same growth rule as in Check: a node with more entries than distinct ids
                        // gains one slot per extra entry.
                        if (iCtrNMMO >= _browse.ManagedObjects.Length)
                        {
                            ManagedObject[] grown = _browse.ManagedObjects;
                            Array.Resize(ref grown, iCtrNMMO + 1);
                            _browse.ManagedObjects = grown;
                        }
                        _browse.ManagedObjects[iCtrNMMO++] = mo;
                    }
                }

                // Same license check and push as in Check; a missing license ends the process with
                // exit code -1.
                NMWS nmws = new NMWS();
                try
                {
                    nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                    nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser,
                                                               Configuration.Instance.NMWebservicePassword,
                                                               Configuration.Instance.NMWebserviceDomain);
                    if (!nmws.CheckLicense("SAP Solution Manager Connection"))
                    {
                        Logger.Log.Error("You have no valid 'SAP Solution Manager Connection' License on your System!");
                        Environment.Exit(-1);
                    }
                    foreach (KeyValuePair<string, Browse> node in _nodes)
                    {
                        Browse browse = node.Value;
                        browse.Timestamp = DateTime.Now.ToString();
                        browse.Comment = "SAP Connection";
                        nmws.SetStatus(browse, browse.Name);
                    }
                    Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Programm::Init", ex);
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("Program::Init", e);
                throw new Exception("Error in Init Method! " + e.Message);
            }
        }

        private static void InstallService()
        {
            // Starts installUtil from the .NET Framework 2.0 folder under windir with the service
            // executable name, which resolves against the current directory, and does not wait for
            // it to finish.
            Process.Start(System.Environment.GetEnvironmentVariable("windir") + "\\Microsoft.NET\\Framework\\v2.0.50727\\installUtil.exe", "SolMan2SMCSvc.exe");
        }

        static void Main(string[] args)
        {
            try
            {
                // Configuration is loaded before the first log call, so a failure here goes to the
                // catch below and exits with -1.
                Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "\\config.xml");

                Logger.Log.Info("SolMan2SMCService Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " © Northwind Labs 1999 - 2008");

                if (args.Length > 0)
                    switch (args[0])
                    {
                        case "-c":
                        case "/c":
                            WorkingThread();
                            break;
                        // Runs one placeholder push and one poll on the calling thread, with no
                        // timer and no file watcher.
                        case "-o":
                            Init();
                            Check(null);
                            break;
                        case "/?":
                        case "/help":
                        case "-?":
                        case "-help":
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
                else
                {
                    // With no arguments the process runs under the service control manager through
                    // the SolMan2SMCenter service class.
                    ServiceBase[] ServicesToRun;
                    ServicesToRun = new ServiceBase[] { new SolMan2SMCenter() };
                    ServiceBase.Run(ServicesToRun);
                }

            }
            catch (Exception e)
            {
                Logger.Log.Error("Program::Main", e);
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Runs on the watcher's thread and only flags the change when the full path equals the
        /// configured path exactly; a different spelling of the same path is ignored.
        /// </summary>
        private static void OnXmlFileChanged(object source, FileSystemEventArgs e)
        {
            if (e.FullPath == Configuration.Instance.XmlFile)
            {
                _change = true;
                Logger.Log.Info("Programm::OnXmlFileChanged - File: " + e.FullPath + " " + e.ChangeType);
            }
        }

        /// <summary>
        /// Sends the text as an Error message to the configured message node. It returns the
        /// service's answer, or false when any exception occurs, including a failed connection.
        /// </summary>
        private static bool SendMessage2NM(string message)
        {
            Logger.Log.Info("Program::SendMessage2NM " + message);
            try
            {
                NMWS nmws = new NMWS();
                nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser,
                                                           Configuration.Instance.NMWebservicePassword,
                                                           Configuration.Instance.NMWebserviceDomain);
                return nmws.SendMessage("Error", "SolMan2SMC Error:" + message, Configuration.Instance.MessageNodeName);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::SendMessage2NM", ex);
                return false;
            }
        }

        private static void UninstallService()
        {
            // Same as InstallService but passes /u to remove the service.
            Process.Start(System.Environment.GetEnvironmentVariable("windir") + "\\Microsoft.NET\\Framework\\v2.0.50727\\installUtil.exe", "/u SolMan2SMCSvc.exe");
        }

        /// <summary>
        /// Prints the switches Main accepts; the slash forms and -help are also accepted even
        /// though only the dash forms are listed.
        /// </summary>
        private static void Usage()
        {
            Console.WriteLine("Usage:");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| SAP Business Connector V. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " © Northwind Labs 1999 - 2009     |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| Usage:                                                             |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| SolMan2SMCSvc.exe [options]                                        |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| Without parameter: Run as service                                  |");
            Console.WriteLine("| -c               : Run in console mode                             |");
            Console.WriteLine("| -o               : Run once                                        |");
            Console.WriteLine("| -i               : Install Service                                 |");
            Console.WriteLine("| -u               : Uninstall Service                               |");
            Console.WriteLine("| -?               : Show this message                               |");
            Console.WriteLine("----------------------------------------------------------------------");
        }

        /// <summary>
        /// Returns the first configured connection whose SAPId equals the given id, or null when
        /// none matches; a null SAPId in the list would throw.
        /// </summary>
        private static ConfigurationSAP ConfigurationSAPFind(String sapSystemId)
        {
            return Configuration.Instance.ConfigurationSAPs.Find(
               delegate(ConfigurationSAP obj)
               {
                   if (obj.SAPId.Equals(sapSystemId)) return true;
                   return false;
               }
            );
        }
    }
}
