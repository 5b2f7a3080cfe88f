/*
 * Runs either as a Windows service or as a console loop that reads JMX attributes from configured
 * Java systems and pushes their values as per-node status documents to a web service. Main picks
 * the mode. WorkingThread watches the configuration file, calls Init once, then fires Check on a
 * timer until StopFlag becomes true. Init loads the monitoring entries from the XML file, sorts
 * them by node and sends placeholder documents. Check rebuilds those documents with live values on
 * each tick. The static collections are shared state: Init fills them, Check reads and rebuilds
 * them, and the file watcher only raises a flag that Check turns into a fresh Init under its lock.
 */
using System;
using System.ServiceProcess;
using System.Reflection;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Xml;
using System.Net;
using System.Net.Sockets;
using log4net;
using log4net.Config;
using RT.JMX2SMCenter.NMWebReference;
using Runtime.JAVA;

namespace RT.JMX2SMCenter
{
    static class Program
    {
        /// <summary>
        /// Lets a tick that arrives while another Check is running return at once instead of
        /// queuing on _lock. It is set inside the lock and cleared in Check's finally block.
        /// </summary>
        private static bool _locked = false;
        private static readonly Object _lock = new Object();

        /// <summary>
        /// One Monitoring per &lt;node&gt; element of the configuration, sorted by node name after
        /// loading. The per-node slot indexing in Init and Check depends on that order.
        /// </summary>
        private static List<Monitoring> _monitoringList = new List<Monitoring>();
        /// <summary>
        /// Maps each node name to its distinct NMMOId to NMMO pairs, filled alongside the list in
        /// GetJMXMonitoring.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _nmNodes = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Maps a node name to the Browse document sent for it. Init fills it, and a successful
        /// Check clears and rebuilds it. The not-monitored branch resends whatever it last held.
        /// </summary>
        private static Dictionary<string, NMWebReference.Browse> _nodes = new Dictionary<string, NMWebReference.Browse>();
        /// <summary>
        /// The document currently being filled inside the loops of Init and Check.
        /// </summary>
        private static NMWebReference.Browse _browse;
        /// <summary>
        /// Makes the deactivated status go out once per outage. It is set when CheckJMX first fails
        /// and cleared after the next successful pass.
        /// </summary>
        private static bool _bNotMonitored = false;
        /// <summary>
        /// Written by the file watcher thread and read by Check, which calls Init and then clears
        /// it.
        /// </summary>
        private static bool _change = false;

        private static int _nmNodeCount = 0;
        /// <summary>
        /// Limits logging of an unhandled attribute type to its first occurrence in the process
        /// lifetime.
        /// </summary>
        private static bool _firstTime = true;
        /// <summary>
        /// In milliseconds. WorkingThread polls StopFlag this often, so stopping can take up to 5
        /// seconds.
        /// </summary>
        public const int SLEEPTIME = 5000;
        /// <summary>
        /// Keyed by JMXId; Check looks each entry up by Monitoring.SystemId.
        /// </summary>
        private static Dictionary<string, ConfigurationJMX> _serviceUrls = new Dictionary<string, ConfigurationJMX>();
        /// <summary>
        /// Created on the first Check and reused by later ticks and by CheckJMX.
        /// </summary>
        private static JVM _jvm = null;
        /// <summary>
        /// WorkingThread's loop exits once this is true.
        /// </summary>
        public static bool StopFlag = false;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        static void Main(string[] args)
        {
            // Configuration is loaded before any option is handled. Any exception from loading
            // ends in the catch below with exit code -1.
            try
            {
                // Hole XML Config
                Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "\\config.xml");
                Logger.Log.Info("JMX2SMCService Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " © ZALVAREX AG 1999 - 2008");

                // Only args[0] is inspected; further arguments are ignored.
                if (args.Length > 0)
                {
                    // as a console process
                    switch (args[0])
                    {
                        case "-c":
                        case "/c":
                            // Runs the polling loop in the foreground and returns only once
                            // StopFlag becomes true.
                            WorkingThread();
                            break;
                        case "-o":
                            // A single pass with no timer and no file watcher: Init sends the
                            // placeholder documents, then one Check reads and sends the live
                            // values.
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
                            // Install and uninstall only start installUtil from the .NET 2.0
                            // framework folder under windir and return without waiting for it to
                            // finish.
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
                }
                else
                {
                    // as a service
                    ServiceBase[] ServicesToRun;
                    // JMX2SMCenter is the ServiceBase type handed to the service control manager.
                    ServicesToRun = new ServiceBase[] { new JMX2SMCenter() };
                    ServiceBase.Run(ServicesToRun);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::Main", ex);
                // Any exception reaching this point, including one rethrown by Init, ends the
                // process with exit code -1.
                Environment.Exit(-1);
            }
        }

        public static void WorkingThread()
        {
            Logger.Log.Info("JMX2SMCenter Working Thread start!");

            // Konfigurationsänderung überwachen
            string[] xmlFile = Configuration.Instance.XmlFile.Split(Path.DirectorySeparatorChar);
            string strPath = "";
            // GetUpperBound(0) is the last index, so the loop stops before the file name.
            for (int i = 0; i < xmlFile.GetUpperBound(0); i++)
            {
                if (i == 0)
                    strPath += xmlFile[i];
                else
                    strPath += Path.DirectorySeparatorChar + xmlFile[i];
            }
            FileSystemWatcher XmlFileWatcher = new FileSystemWatcher();
            XmlFileWatcher.Path = strPath;
            XmlFileWatcher.Filter = xmlFile[xmlFile.GetUpperBound(0)];
            // Only the Changed handler is attached, so a rename on its own sets nothing.
            XmlFileWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;
            XmlFileWatcher.Changed += new FileSystemEventHandler(OnXmlFileChanged);
            // The watcher is armed before Init runs, so an edit made during Init still flags a
            // reload.
            XmlFileWatcher.EnableRaisingEvents = true;
            Init();
            // Initialize Timer
            int Period = 60;
            try
            {
                // Period is in seconds. A value that cannot be converted falls back to 60.
                Period = Convert.ToInt32(Configuration.Instance.Period);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::WorkingThread", ex);
                Period = 60;
            }
            // A due time of 0 fires the first Check at once. The period is in milliseconds, so
            // Period 60 gives a tick every 60000 ms. Ticks run on thread-pool threads and can
            // overlap, which is what the _locked test in Check handles.
            Timer timer = new Timer(new TimerCallback(Check), null, 0, Period * 1000);

            do
            {
                // Wait 5 seconds.
                Thread.Sleep(SLEEPTIME);
            } while (StopFlag == false);

            // Disposing the timer stops further ticks but does not wait for a Check that is
            // already running.
            timer.Dispose();
            Logger.Log.Info("JMX2SMCenter Working Thread end!");
        }

        /// <summary>
        /// Runs on a watcher thread and only sets _change, so the reload happens inside Check under
        /// its lock rather than alongside a running pass. The path must match the configured one as
        /// an exact string.
        /// </summary>
        private static void OnXmlFileChanged(object source, FileSystemEventArgs e)
        {
            // auswerten, was sich geändert hat
            if (e.FullPath == Configuration.Instance.XmlFile)
            {
                _change = true;
                Logger.Log.Info("Programm::OnXmlFileChanged - File: " + e.FullPath + " " + e.ChangeType);
            }
        }

        private static void InstallService()
        {
            System.Diagnostics.Process.Start(Environment.GetEnvironmentVariable("windir") + "\\Microsoft.NET\\Framework\\v2.0.50727\\installUtil.exe", "JMX2SMCSvc.exe");
        }

        private static void UninstallService()
        {
            System.Diagnostics.Process.Start(Environment.GetEnvironmentVariable("windir") + "\\Microsoft.NET\\Framework\\v2.0.50727\\installUtil.exe", "/u JMX2SMCSvc.exe");
        }

        /// <summary>
        /// Rebuilds all shared state from config.xml and sends each node's document once with every
        /// property deactivated, before any live value is known. It is called at startup, in -o
        /// mode, and by Check after the configuration changed.
        /// </summary>
        private static void Init()
        {
            Logger.Log.Info("Program::Init");
            // Reloads the configuration so that file edits are picked up.
            Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "\\config.xml");
            _monitoringList.Clear();
            _nmNodes.Clear();
            _nodes.Clear();
            // erstelle serviceurl liste
            _serviceUrls.Clear();
            // This sits outside the try below. Dictionary.Add throws on a repeated JMXId, and that
            // exception goes straight to the caller.
            foreach (ConfigurationJMX config in Configuration.Instance.ConfigurationJMXs)
            {
                _serviceUrls.Add(config.JMXId, config);
            }

            try
            {
                // Fills and sorts _monitoringList. It must run before the loop, because the slot
                // counts and indexing rely on the sorted order.
                GetJMXMonitoring(Configuration.Instance.XmlFile);

                int i = 0;
                foreach (Monitoring monitoring in _monitoringList)
                {
                    NMWebReference.ManagedObject mo = new NMWebReference.ManagedObject();
                    mo.Properties = new NMWebReference.Property[1];
                    // Anlegen 
                    if ((_nodes.Count == 0) | (_nodes.ContainsKey(monitoring.NMNode) == false))
                    {
                        _browse = new Browse();
                        // The name is the node plus the configured extension. It is also passed as
                        // the name argument to SetStatus.
                        _browse.Name = monitoring.NMNode + Configuration.Instance.Extension;
                        _nodes.Add(monitoring.NMNode, _browse);
                        // Each node's array has one slot per monitoring entry of that node.
                        // The index i restarts at 0 only when a new node is met.
                        // This works only because GetJMXMonitoring sorts _monitoringList so that
                        // all entries of one node are adjacent. Entries sharing an id each take
                        // their own slot.
                        _browse.ManagedObjects = new NMWebReference.ManagedObject[CountNodeEntries(monitoring.NMNode)];
                        i = 0;
                    }
                    else
                    {
                        _browse = _nodes[monitoring.NMNode];
                    }
                    _browse.Timestamp = DateTime.Now.ToString();
                    // These header fields are overwritten by every entry of the node, so the
                    // document ends up holding the values of its last entry.
                    _browse.Id = monitoring.Id; ;
                    _browse.Source = "";
                    _browse.Sourceminor = "";
                    _browse.Period = Configuration.Instance.Period.ToString();
                    // Anlegen / Aktualisieren der Managed Objects
                    mo.Name = monitoring.System + " - " + GetPath(monitoring.NMMOT) + " : " + monitoring.NMMO;
                    mo.Description = "";
                    mo.Type = Configuration.Instance.ManagedObjectTypeId;
                    mo.Id = monitoring.NMMOId;
                    // Anlegen / Aktualisieren der Properties
                    NMWebReference.Property p = new NMWebReference.Property();
                    // Availability entries start as "down" with PropertyId 14. Other entries carry
                    // their configured property id and no value. All start with severity 0.
                    if (monitoring.NMAvailability == true)
                    {
                        p.Name = "Operation Status";
                        p.Value = "down";
                        p.Severity = "0";
                        p.PropertyId = "14";
                        p.Id = monitoring.PropertyId;
                        p.Status = "0"; // deaktiviert
                        mo.Properties[0] = p;
                    }
                    else
                    {
                        p.Name = monitoring.NMProperty;
                        p.Severity = "0";
                        p.PropertyId = monitoring.NMPropertyId.ToString();
                        p.Id = monitoring.PropertyId;
                        p.Status = "0"; // deaktiviert
                        mo.Properties[0] = p;
                    }
                    // Entries of one node fill consecutive slots. With the list sorted by node, i
                    // reaches exactly the array length from CountNodeEntries.
                    _browse.ManagedObjects[i++] = mo;
                }
                // A send failure here is only logged and Init still returns normally. Errors while
                // building the lists are rethrown further down.
                NMWS NMWS = new NMWS();
                try
                {
                    NMWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                    NMWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                    // Without a valid license the whole process exits with -1, here as in every
                    // other place that calls the service.
                    if (NMWS.CheckLicense("JMX Connection") == false)
                    {
                        Logger.Log.Error("You have no valid 'JMX Connection' License on your System!");
                        Environment.Exit(-1);
                    }
                    foreach (KeyValuePair<string, NMWebReference.Browse> kvp in _nodes)
                    {
                        Browse browse = kvp.Value;
                        browse.Timestamp = DateTime.Now.ToString();
                        browse.Comment = "JMX Connection";
                        // write to nmws
                        bool result = NMWS.SetStatus(browse, browse.Name);
                    }
                    System.Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Programm::Init", ex);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::Init", ex);
                // The rethrown exception carries only the message text; the original is logged
                // just above.
                throw new Exception("Error in Init Method! " + ex.Message);
            }
        }

        /// <summary>
        /// Timer callback that runs one polling pass. It reloads the configuration if flagged,
        /// checks that JMX can be reached, reads each monitored attribute and sends the per-node
        /// documents. The state argument is not used.
        /// </summary>
        private static void Check(Object state)
        {
            // wegen anhaken jconsole nebeneffekt: zeitversetzter start von zwei Threads 
            if (_locked)
                return;

            lock (_lock)
            {
                try
                {
                    try   // zur Sicherheit
                    {
                        _locked = true;
                        Logger.Log.Info("Program::Check");
                        // Neu initialisert falls im Browse-Verzeichniss Config.xml geändert wurde
                        if (_change)
                        {
                            // Init runs under the same lock, so it never clears the lists while a
                            // pass iterates them. If Init throws, _change stays true and the next
                            // tick retries.
                            Init();
                            _change = false;
                        }
                        // erzeuge browse Dokument
                        int i = 0;

                        // The JVM is created once with the paths and heap settings read at that
                        // moment. A later reload of the configuration does not recreate it.
                        if (_jvm == null)
                            _jvm = new JVM(Configuration.Instance.JavaClassPath, Configuration.Instance.JavaLibraryPath, Configuration.Instance.RemoteJMX, Configuration.Instance.RemoteJMXPortServer, Configuration.Instance.MinHeapSize, Configuration.Instance.MaxHeapSize, Configuration.Instance.AdditionalOptions);
                        Logger.Log.Info("Program::Check - jvm");

                        // True if at least one enabled system answered. Each system's own result
                        // is kept in its Checked flag and consulted below.
                        if (CheckJMX())
                        {
                            // Rebuilt from scratch on every successful pass, so the documents from
                            // Init are replaced.
                            _nodes.Clear();
                            foreach (Monitoring monitoring in _monitoringList)
                            {
                                // hole url
                                ConfigurationJMX serviceUrl = null;
                                // An entry whose SystemId has no configured JMX system is skipped
                                // with a warning, and its slot in the node's array stays null.
                                try
                                {
                                    serviceUrl = _serviceUrls[monitoring.SystemId];
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Warn("ServiceUrl for SystemId " + monitoring.SystemId + " not found! ", ex);
                                    continue;
                                }
                                // erzeuge node
                                if (_nodes.ContainsKey(monitoring.NMNode))
                                {
                                    _browse = _nodes[monitoring.NMNode];
                                }
                                else
                                {
                                    _browse = new Browse();
                                    // Same sizing rule as in Init: one slot per monitoring entry of
                                    // the node. i restarts at 0 here, so the per-node slot order
                                    // relies on the list being sorted by node.
                                    _browse.ManagedObjects = new NMWebReference.ManagedObject[CountNodeEntries(monitoring.NMNode)];
                                    _nodes.Add(monitoring.NMNode, _browse);
                                    _browse.Name = monitoring.NMNode + Configuration.Instance.Extension;
                                    i = 0;
                                }
                                _browse.Timestamp = DateTime.Now.ToString();
                                _browse.Id = monitoring.Id;
                                _browse.Source = "";
                                _browse.Sourceminor = "";
                                _browse.Period = Configuration.Instance.Period.ToString();
                                // Anlegen / Aktualisieren der Managed Objects
                                NMWebReference.ManagedObject mo = new NMWebReference.ManagedObject();
                                mo.Properties = new NMWebReference.Property[1];
                                mo.Name = monitoring.System + " # " + GetPath(monitoring.NMMOT) + " : " + monitoring.NMMO;
                                mo.Description = "";
                                mo.Type = Configuration.Instance.ManagedObjectTypeId;
                                mo.Id = monitoring.NMMOId;
                                // Anlegen / Aktualisieren der Properties
                                NMWebReference.Property p = new NMWebReference.Property();
                                p.Id = monitoring.PropertyId;
                                p.Name = monitoring.NMProperty;
                                p.PropertyId = monitoring.NMPropertyId.ToString();
                                // Stays empty for types that are not read, so those entries are
                                // reported with an empty value.
                                string value = "";

                                // nur ausführen wenn jmx verbindung existiert
                                if (serviceUrl.Checked & serviceUrl.JMXEnabled)
                                {
                                    try
                                    {
                                        Logger.Log.Info("Program::Check - value");
                                        Logger.Log.Info("Java Type: " + monitoring.AttributeType + " object: " + monitoring.ObjectName + " attribute: " + monitoring.Attribute);
                                        // Java Types ueberpruefen, je nach Typ holen wir die Werte bzw. nur bei den meisten
                                        switch (monitoring.AttributeType)
                                        {
                                            case "boolean":
                                                value = _jvm.GetMBeanAttributeValueBool(serviceUrl.JMXServiceUrl, serviceUrl.JMXAuth, serviceUrl.JMXUser, serviceUrl.JMXPassword, monitoring.ObjectName, monitoring.Attribute, monitoring.AttributeType).ToString();
                                                break;
                                            case "double":
                                                value = _jvm.GetMBeanAttributeValueDouble(serviceUrl.JMXServiceUrl, serviceUrl.JMXAuth, serviceUrl.JMXUser, serviceUrl.JMXPassword, monitoring.ObjectName, monitoring.Attribute, monitoring.AttributeType).ToString();
                                                break;
                                            case "java.lang.Integer":
                                            case "int":
                                                int ival = _jvm.GetMBeanAttributeValueInt(serviceUrl.JMXServiceUrl, serviceUrl.JMXAuth, serviceUrl.JMXUser, serviceUrl.JMXPassword, monitoring.ObjectName, monitoring.Attribute, monitoring.AttributeType);
                                                value = ival.ToString();
                                                break;
                                            case "long":
                                                long lval = _jvm.GetMBeanAttributeValueLong(serviceUrl.JMXServiceUrl, serviceUrl.JMXAuth, serviceUrl.JMXUser, serviceUrl.JMXPassword, monitoring.ObjectName, monitoring.Attribute, monitoring.AttributeType);
                                                value = lval.ToString();
                                                break;
                                            // Object names, composite, tabular and array types are
                                            // not read and leave value empty.
                                            case "javax.management.ObjectName":
                                            case "javax.management.openmbean.CompositeData":
                                            case "javax.management.openmbean.TabularData":
                                                break;
                                            case "java.lang.String":
                                                value = _jvm.GetMBeanAttributeValueStr(serviceUrl.JMXServiceUrl, serviceUrl.JMXAuth, serviceUrl.JMXUser, serviceUrl.JMXPassword, monitoring.ObjectName, monitoring.Attribute, monitoring.AttributeType);
                                                break;
                                            case "[Ljava.lang.String":
                                            case "[Ljavax.management.ObjectName":
                                                break;
                                            case "[J":
                                                break;
                                            // AJP is not a JMX attribute. The connector is probed
                                            // over a raw socket, but only when a positive port is
                                            // configured, and the result is "True" or "False".
                                            case "AJP":
                                                if (serviceUrl.JMXAjpPort > 0)
                                                    value = Ajp.CPing(serviceUrl.JMXIpAddress, serviceUrl.JMXAjpPort).ToString();
                                                break;
                                            default:
                                                if (_firstTime)
                                                {
                                                    Logger.Log.Info("Java Type: " + monitoring.AttributeType + " object: " + monitoring.ObjectName + " attribute: " + monitoring.Attribute);
                                                    _firstTime = false;
                                                }
                                                break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed read still stores the entry, deactivated and
                                        // without a value, so the node's slots stay in order. The
                                        // continue skips the value handling below.
                                        p.Status = "0"; // deaktiviert
                                        p.Timestamp = DateTime.Now.ToString();
                                        mo.Properties[0] = p;
                                        _browse.ManagedObjects[i++] = mo;
                                        Logger.Log.Error("Programm::Check - GetMBeanAttributeValue ServiceUrl: " + serviceUrl.JMXServiceUrl + " ObjectName: " + monitoring.ObjectName + " AttributeName: " + monitoring.Attribute + "AttributeType: " + monitoring.AttributeType, ex);
                                        continue;
                                    }
                                    // Availability entries map the raw value to up or down. With
                                    // AvailabilityValue set, the match is case-insensitive:
                                    // AvailabilityValue "RUNNING" and value "running" give up with
                                    // severity 6. With it empty, only a value that lowercases to
                                    // "true" counts as up, which matches the "True" text of a
                                    // boolean read.
                                    if (monitoring.NMAvailability == true)
                                    {
                                        if (monitoring.AvailabilityValue.Length > 0)
                                        {
                                            if (value.ToLower().Equals(monitoring.AvailabilityValue.ToLower()) == true)
                                            {
                                                p.Value = "up";
                                                p.Severity = "6";
                                                p.Status = "1"; // aktiv
                                            }
                                            else
                                            {
                                                p.Value = "down";
                                                p.Severity = "1";
                                                p.Status = "1"; // aktiv
                                            }
                                        }
                                        else
                                        {
                                            if ((value.ToLower() == "true"))
                                            {
                                                p.Value = "up";
                                                p.Severity = "6";
                                                p.Status = "1"; // aktiv
                                            }
                                            else
                                            {
                                                p.Value = "down";
                                                p.Severity = "1";
                                                p.Status = "1"; // aktiv
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other entries report the raw value as active.
                                        p.Value = value;
                                        p.Status = "1"; // aktiv
                                    }
                                }
                                else
                                {
                                    // When the system cannot be queried, availability entries show
                                    // "up" with severity 0. Other entries get an empty value. Both
                                    // are deactivated.
                                    if (monitoring.NMAvailability == true)
                                    {
                                        p.Value = "up";
                                        p.Severity = "0";
                                        p.Status = "0"; // deaktiviert
                                    }
                                    else
                                    {
                                        p.Value = value;
                                        p.Status = "0"; // deaktiviert
                                    }
                                }
                                p.Timestamp = DateTime.Now.ToString();
                                mo.Properties[0] = p;
                                // Each entry stored here or in the catch above advances i by one.
                                _browse.ManagedObjects[i++] = mo;
                            }
                            Logger.Log.Info("Program::Check - write xml file");
                            NMWS NMWS = new NMWS();
                            try
                            {
                                NMWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                                NMWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                                if (NMWS.CheckLicense("JMX Connection") == false)
                                {
                                    Logger.Log.Error("You have no valid 'JMX Connection' License on your System!");
                                    Environment.Exit(-1);
                                }
                                foreach (KeyValuePair<string, Browse> kvp in _nodes)
                                {
                                    Browse browse = kvp.Value;
                                    browse.Timestamp = DateTime.Now.ToString();
                                    browse.Comment = "JMX Connection";
                                    // write to nmws
                                    bool result = NMWS.SetStatus(browse, browse.Name);
                                }
                                System.Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                            }
                            catch (Exception ex)
                            {
                                Logger.Log.Error("Programm::Check1", ex);
                            }
                            // A successful pass re-arms the one-time not-monitored report for the
                            // next outage.
                            _bNotMonitored = false;
                        }
                        else
                        {
                            // send status not monitored once
                            if (_bNotMonitored == false)
                            {
                                _bNotMonitored = true;
                                Logger.Log.Info("Program::Check write xml file with status not monitored");
                                NMWS NMWS = new NMWS();
                                try
                                {
                                    NMWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                                    NMWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                                    if (NMWS.CheckLicense("JMX Connection") == false)
                                    {
                                        Logger.Log.Error("You have no valid 'JMX Connection' License on your System!");
                                        Environment.Exit(-1);
                                    }
                                    // Still holds the documents from the last Init or successful
                                    // pass. Their properties are switched to deactivated in place
                                    // and sent again.
                                    foreach (KeyValuePair<string, Browse> kvp in _nodes)
                                    {
                                        Browse browse = kvp.Value;
                                        browse.Timestamp = DateTime.Now.ToString();
                                        browse.Comment = "JMX Connection";

                                        foreach (NMWebReference.ManagedObject mo in browse.ManagedObjects)
                                        {
                                            // Null slots left by skipped entries are passed over.
                                            if (mo == null)
                                                continue;
                                            foreach (NMWebReference.Property p in mo.Properties)
                                            {
                                                p.Status = "0"; // deaktiviert
                                                p.Severity = "0";
                                                p.Timestamp = DateTime.Now.ToString();
                                            }
                                        }
                                        // write to nmws
                                        bool result = NMWS.SetStatus(browse, browse.Name);
                                    }
                                    System.Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log.Error("Programm::Check2", ex);
                                }
                            }
                            Logger.Log.Warn("Could not initialize JMX System! Could not get data!");
                        }
                        // Forces a collection after every pass.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log.Error("Programm::Check_end", ex);
                    }
                }
                finally
                {
                    // Cleared in finally, so an exception inside the pass cannot leave later ticks
                    // skipped for good.
                    _locked = false;
                }
            } // end lock
        }

        /// <summary>
        /// Shortens an MBean object name for display: "Catalina:type=Manager,path=/app" becomes
        /// "Catalina - Manager - /app". Names without ':' or containing "Apache JServ Protocol" are
        /// returned unchanged.
        /// </summary>
        private static string GetPath(string data)
        {
            if (data.Contains(":") & !data.Contains("Apache JServ Protocol"))
            {
                // tomcat spezifisch der letzte Part mit Path ausgeben
                string[] tmpNeu = data.Split(':');
                string[] tmp = tmpNeu[1].Split(',');
                string result = "";
                // get path element
                for (int i = 0; i < tmp.Length; i++)
                {
                    if (result.Length == 0)
                        result = tmp[i].Split('=')[1];
                    else
                        result += " - " + tmp[i].Split('=')[1];
                }
                return tmpNeu[0] + " - " + result;
            }
            else
                return data;
        }

        /// <summary>
        /// Gives the array length for each node's Browse. It counts every list entry of the node,
        /// including entries sharing an id and entries Check later skips.
        /// </summary>
        private static int CountNodeEntries(string nmNode)
        {
            int count = 0;
            foreach (Monitoring m in _monitoringList)
            {
                if (m.NMNode == nmNode)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Probes each enabled JMX system through the JVM and records the result in its Checked
        /// flag. Disabled systems are not probed and keep their previous Checked value. Returns
        /// true if any system answered. Each unreachable system also sends an error message to the
        /// web service on every tick that it stays unreachable.
        /// </summary>
        private static bool CheckJMX()
        {
            Logger.Log.Info("Program::CheckJMX");
            bool result = false;
            try
            {
                bool localCheck;
                foreach (ConfigurationJMX config in Configuration.Instance.ConfigurationJMXs)
                {
                    if (config.JMXEnabled)
                    {
                        Logger.Log.Info("Program::CheckJMX - check jmx");
                        localCheck = _jvm.CheckSystem(config.JMXServiceUrl, config.JMXAuth, config.JMXUser, config.JMXPassword);
                        if (localCheck)
                        {
                            config.Checked = true;
                            result = true;
                        }
                        else
                        {
                            Logger.Log.Info("Program::CheckJMX - Cannot access JMX System: " + config.JMXName);
                            SendMessage2NM("Cannot access JMX System: " + config.JMXName);
                            config.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::CheckJMX", ex);
            }
            return result;
        }

        /// <summary>
        /// Turns every &lt;node&gt; element into a Monitoring entry. It appends to _monitoringList
        /// and _nmNodes without clearing them, so the caller must clear them first, as Init does.
        /// </summary>
        private static void GetJMXMonitoring(string xmlFile)
        {
            Logger.Log.Info("Program::GetJMXMonitoring");
            // read xml file
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(xmlFile);
                // GetElementsByTagName finds matching elements at any depth of the document.
                XmlNodeList nodeList = xmlDocument.GetElementsByTagName("node");
                foreach (XmlNode node in nodeList)
                {
                    Monitoring monitoring = new Monitoring(node.ChildNodes);
                    // sort nm helper list
                    _monitoringList.Add(monitoring);
                    // Each node records its distinct NMMOIds only. A repeated id under the same
                    // node adds nothing.
                    if (_nmNodes.Count == 0 | _nmNodes.ContainsKey(monitoring.NMNode) == false)
                    {
                        Dictionary<string, string> jmxData = new Dictionary<string, string>();
                        jmxData.Add(monitoring.NMMOId, monitoring.NMMO);
                        _nmNodes.Add(monitoring.NMNode, jmxData);
                    }
                    else
                    {
                        Dictionary<string, string> jmxData = _nmNodes[monitoring.NMNode];
                        if (jmxData.Count == 0 | jmxData.ContainsKey(monitoring.NMMOId) == false)
                            jmxData.Add(monitoring.NMMOId, monitoring.NMMO);
                    }
                }
                // The number of distinct nodes.
                _nmNodeCount = _nmNodes.Count;
                // sort monitoring
                _monitoringList.Sort(CompareMonitoring);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::GetJMXMonitoring", ex);
                // Rethrown with the message only; Init's catch then wraps it again.
                throw new Exception("Error in GetJMXMonitoring! " + ex.Message);
            }
        }

        /// <summary>
        /// Orders by node name, so "B" sorts before "AA". Callers only need equal names to compare
        /// as 0 so that each node's entries end up grouped.
        /// </summary>
        private static int CompareMonitoring(Monitoring x, Monitoring y)
        {
            if (x.NMNode == null)
            {
                if (y.NMNode == null)
                {
                    // Both x and y are null.
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                // If x is not null...
                if (y.NMNode == null)
                // ...and y is null, x is greater.
                {
                    return 1;
                }
                else
                {
                    // ...and y is not null, compare the 
                    // lengths of the two strings.
                    int retval = x.NMNode.Length.CompareTo(y.NMNode.Length);

                    if (retval != 0)
                    {
                        // If the strings are not of equal length,
                        // the longer string is greater.
                        return retval;
                    }
                    else
                    {
                        // If the strings are of equal length,
                        // sort them with ordinary string comparison.
                        return x.NMNode.CompareTo(y.NMNode);
                    }
                }
            }
        }

        /// <summary>
        /// Sends one error message to the configured message node after the usual license check.
        /// Returns the service's answer, or false if the call throws; a missing license still exits
        /// the process.
        /// </summary>
        private static bool SendMessage2NM(string message)
        {
            Logger.Log.Info("Program::SendMessage2NM " + message);

            try
            {
                NMWS NMWS = new NMWS();
                NMWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                NMWS.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                if (NMWS.CheckLicense("JMX Connection") == false)
                {
                    Logger.Log.Error("You have no valid 'JMX Connection' License on your System!");
                    Environment.Exit(-1);
                }
                return NMWS.SendMessage("Error", "JMX2SMC Error:" + message, Configuration.Instance.MessageNodeName);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::SendMessage2NM", ex);
                return false;
            }
        }

        /// <summary>
        /// The slash forms and "-help" are accepted too, although only the dash forms are listed.
        /// </summary>
        private static void Usage()
        {
            Console.WriteLine("Usage:");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| JMX Business Connector V. " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " © ZALVAREX AG 1999 - 2009     |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| Usage:                                                             |");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| JMX2SMCSvc.exe [options]                                           |");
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

    /// <summary>
    /// Holds the socket probe used for the AJP attribute type.
    /// </summary>
    public class Ajp
    {
        public Ajp()
        {
        }

        /// <summary>
        /// Opens a TCP connection, sends a fixed five-byte packet and returns true only if the
        /// reply starts with the five bytes listed below. Refusal or timeout gives false, because
        /// SocketException is caught. An address that cannot be parsed throws FormatException,
        /// which reaches Check's read catch instead.
        /// </summary>
        public static bool CPing(string ipAddress, int port)
        {
            string initialString = "\u0012" + "\u0034" + "\u0000" + "\u0001" + "\n";

            bool b = false;
            // An IPv4 socket, so ipAddress must be an IPv4 literal; host names are not resolved.
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPAddress ipAddr = null;
            try
            {
                ipAddr = IPAddress.Parse(ipAddress);
                IPEndPoint ipEndPoint = new IPEndPoint(ipAddr, port);
                sock.Connect(ipEndPoint);
                byte[] bytesInitialString = System.Text.Encoding.ASCII.GetBytes(initialString);
                sock.Send(bytesInitialString);
                // ERFOLGREICH
                // 0x41 A 65
                // 0x42 B 66
                // 0x00
                // 0x01
                // 0x09
                byte[] bytes = new byte[1024];
                // Receive waits at most 1000 ms. On timeout it throws SocketException and the
                // probe returns false.
                sock.ReceiveTimeout = 1000;
                int bytesRecv = sock.Receive(bytes);
                // Only the first five bytes of the first received chunk are compared.
                if ((bytes[0].Equals((byte)65)) & (bytes[1].Equals((byte)66)) & (bytes[2].Equals((byte)0)) & (bytes[3].Equals((byte)1)) & (bytes[4].Equals((byte)9)))
                {
                    b = true;
                }
                sock.Close();
            }
            catch (SocketException ex)
            {
                Logger.Log.Error("Ajp::CPing - " + ipAddress + ":" + port, ex);
            }
            return b;
        }
    }
}
