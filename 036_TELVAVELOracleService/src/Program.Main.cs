/*
 * Holds the start-up side of the service's Program. Main loads Config.xml and then either runs as
 * a Windows service or acts on its first argument: it runs the worker in the console, does one
 * Init and Check, prints usage, or calls installUtil. Init reads the object file and rebuilds two
 * static maps: monitorings grouped by oracle id, and one Browse per NM node with one managed
 * object per monitoring. It then checks the licence and sends every node with SetStatus. GetName
 * builds managed-object names, and the Find helpers look up monitorings, managed objects and
 * configuration entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Xml;
using TELVAVEL.Oracle.Service.NMWebReference;

namespace TELVAVEL.Oracle.Service
{
    static partial class Program
    {
        private static bool _locked = false;
        private static readonly Object _lock = new Object();
        private static bool _change = false;
        /// <summary>
        /// Public so Oracle2SMCenter.OnStop can set it to ask the worker started by OnStart to
        /// finish.
        /// </summary>
        public static bool StopFlag = false;

        // oracle id -> the monitorings of that Oracle system
        private static Dictionary<string, List<Monitoring>> _systems = new Dictionary<string, List<Monitoring>>();
        // NM node (the Oracle host) -> the node sent to NMWS
        private static Dictionary<string, Browse> _nodes = new Dictionary<string, Browse>();

        /// <summary>
        /// The main entry point: -c runs in console mode, -o runs once, no argument as a service.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                // Config.xml is found through the base directory, not the working directory. It is
                // loaded before the option switch, so if loading fails, even -i or -u end in the
                // catch below.
                Configuration.Instance.Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"));
                Logger.Log.Info("Oracle2SMCService Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString());

                // Only args[0] is looked at; further arguments are ignored.
                if (args.Length > 0)
                {
                    switch (args[0])
                    {
                        case "-c":
                        case "/c":
                            WorkingThread();
                            break;
                        case "-o":
                            // Init has to run first, because it fills _systems and _nodes, which
                            // start empty.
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
                }
                else
                {
                    ServiceBase.Run(new ServiceBase[] { new Oracle2SMCenter() });
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::Main", ex);
                // Any exception from start-up or from the chosen mode ends the process with exit
                // code -1.
                Environment.Exit(-1);
            }
        }

        private static void OnXmlFileChanged(object source, FileSystemEventArgs e)
        {
            // The watcher only sets a flag; the next Check reloads the objects.
            if (e.FullPath == Configuration.Instance.XmlFile)
            {
                _change = true;
                Logger.Log.Info("Programm::OnXmlFileChanged - File: " + e.FullPath + " " + e.ChangeType);
            }
        }

        private static void InstallService()
        {
            // Process.Start returns without waiting for installUtil. The exe name is relative, so
            // it resolves against the current directory, not the executable's folder.
            System.Diagnostics.Process.Start(Environment.GetEnvironmentVariable("windir") + "\\Microsoft.NET\\Framework\\v2.0.50727\\installUtil.exe", "Oracle2SMCSvc.exe");
        }

        private static void UninstallService()
        {
            System.Diagnostics.Process.Start(Environment.GetEnvironmentVariable("windir") + "\\Microsoft.NET\\Framework\\v2.0.50727\\installUtil.exe", "/u Oracle2SMCSvc.exe");
        }

        /// <summary>
        /// Reads the settings and the object file, groups the monitorings by oracle id, builds one
        /// node per NM node with one managed object per monitoring (named as Check looks it up:
        /// "Name # Area - x : Attribute"), checks the licence and sends the nodes.
        /// </summary>
        private static void Init()
        {
            Logger.Log.Info("Program::Init");
            Configuration.Instance.Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"));
            // Both maps are cleared before the try, so a failed load leaves them empty instead of
            // holding the previous entries.
            _systems.Clear();
            _nodes.Clear();
            try
            {
                // Collects the per-node lists while reading, because ManagedObjects is an array
                // and is only assigned once all entries are known.
                Dictionary<string, List<ManagedObject>> managedObjects = new Dictionary<string, List<ManagedObject>>();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Configuration.Instance.XmlFile);
                foreach (XmlNode node in xmlDocument.GetElementsByTagName("node"))
                {
                    Monitoring monitoring = new Monitoring(node.ChildNodes);
                    // Entries with the same OracleId share one list; an entry with no "oracleid"
                    // child goes under the empty key.
                    if (!_systems.ContainsKey(monitoring.OracleId))
                        _systems.Add(monitoring.OracleId, new List<Monitoring>());
                    _systems[monitoring.OracleId].Add(monitoring);

                    // Only the first entry of an NM node creates its Browse, so that entry's
                    // NMNodeId becomes the node id. Entries (host1, id X) and (host1, id Y) give
                    // one Browse with id X and two managed objects.
                    if (!_nodes.ContainsKey(monitoring.NMNode))
                    {
                        _browse = new Browse();
                        _browse.Name = monitoring.NMNode;
                        _browse.Id = monitoring.NMNodeId;
                        _browse.Source = "";
                        _browse.Sourceminor = "";
                        _browse.Period = Configuration.Instance.Period;
                        _nodes.Add(monitoring.NMNode, _browse);
                        managedObjects.Add(monitoring.NMNode, new List<ManagedObject>());
                    }

                    // Every monitoring becomes its own managed object with exactly one property,
                    // which starts with an empty value and severity 0.
                    ManagedObject mo = new ManagedObject();
                    mo.Name = GetName(monitoring);
                    mo.Description = monitoring.Description;
                    // The managed object type carries the NMMOT id, not the NMMOT text.
                    mo.Type = monitoring.NMMOTId;
                    mo.Id = monitoring.NMMOId;
                    Property p = new Property();
                    p.Name = monitoring.NMProperty;
                    p.Value = "";
                    p.Unit = monitoring.Unit;
                    p.Severity = "0";
                    p.PropertyId = monitoring.NMPropertyId.ToString();
                    p.Id = monitoring.PropertyId;
                    p.Status = "0"; // deaktiviert
                    p.Timestamp = DateTime.Now.ToString();
                    mo.Properties = new Property[] { p };
                    managedObjects[monitoring.NMNode].Add(mo);
                }
                foreach (KeyValuePair<string, List<ManagedObject>> kvp in managedObjects)
                    _nodes[kvp.Key].ManagedObjects = kvp.Value.ToArray();

                NMWS nmws = new NMWS();
                try
                {
                    // The configured address gets "?wsdl" appended, and the credentials come from
                    // the settings before the first call.
                    nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                    nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                    // The licence is checked before anything is sent. Without it, the process ends
                    // at once with exit code -1, in service mode too.
                    if (!nmws.CheckLicense("Oracle Connection"))
                    {
                        Logger.Log.Error("You have no valid 'Oracle Connection' License on your System!");
                        Environment.Exit(-1);
                    }
                    // The loop sits inside the inner try. If one SetStatus throws, the remaining
                    // nodes are not sent, the error is logged and Init returns normally. The
                    // boolean SetStatus returns is not examined.
                    foreach (KeyValuePair<string, Browse> kvp in _nodes)
                    {
                        Browse browse = kvp.Value;
                        // Timestamp and Comment are set just before each send, so the timestamp is
                        // the send time.
                        browse.Timestamp = DateTime.Now.ToString();
                        browse.Comment = "Oracle Connection";
                        nmws.SetStatus(browse, browse.Name);
                    }
                    Console.Out.WriteLine(DateTime.Now.ToString() + " Browsefiles writed!");
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Programm::Init", ex);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::Init", ex);
                // Failures while loading or reading the object file, including conversion errors
                // from Monitoring, are rethrown as a new Exception that carries only the original
                // message.
                throw new Exception("Error in Init Method! " + ex.Message);
            }
        }

        /// <summary>
        /// The managed object name Check looks up: "Name # Area - x : Attribute", where x is the
        /// instance number, the NMMOT, the datafile name, "segment (tablespace)" or "Kind (name:sid)".
        /// </summary>
        private static string GetName(Monitoring monitoring)
        {
            // NMMO is "Database/Oracle/<Area>[/<rest>]"
            string[] parts = monitoring.NMMO.Split(new char[] { '/' }, 4);
            // Split with a limit of 4 keeps any further slashes in the last part:
            // "Database/Oracle/Rollback/TEMP/SEG1" gives area "Rollback" and rest "TEMP/SEG1".
            // With fewer than three parts, the whole NMMO serves as the area.
            string area = parts.Length > 2 ? parts[2] : monitoring.NMMO;
            string rest = parts.Length > 3 ? parts[3] : "";
            string x = monitoring.NMMOT;
            switch (area)
            {
                case "Instance":
                    x = rest;
                    break;
                case "Datafile":
                    string[] f = monitoring.NMMOT.Split('/', '\\');
                    x = f[f.Length - 1];
                    break;
                case "Rollback":
                    // rest is "<tablespace>/<segment name>"
                    int slash = rest.IndexOf('/');
                    // For rest "TEMP/SEG1", this gives "SEG1 (TEMP)".
                    x = rest.Substring(slash + 1) + " (" + rest.Substring(0, slash) + ")";
                    break;
                case "Session":
                    x = rest + " (" + monitoring.NMMOT + ")";
                    break;
            }
            // Example: Name "PROD", NMMO "Database/Oracle/Instance/1" and Attribute "Status" give
            // "PROD # Instance - 1 : Status".
            return monitoring.Name + " # " + area + " - " + x + " : " + monitoring.Attribute;
        }

        private static Monitoring MonitoringExist(List<Monitoring> monitorings, string oracleId, string objectName)
        {
            // Returns the first entry in list order whose two values are equal to the arguments,
            // compared case-sensitively, or null when none matches.
            return monitorings.Find(delegate(Monitoring obj) { return obj.OracleId.Equals(oracleId) && obj.ObjectName.Equals(objectName); });
        }

        private static Monitoring MonitoringExistWithPart(List<Monitoring> monitorings, string oracleId, string objectNamePart)
        {
            // This is a substring match: part "USERS" also matches "USERS01". The first such entry
            // in list order is returned, or null if there is none.
            return monitorings.Find(delegate(Monitoring obj) { return obj.OracleId.Equals(oracleId) && obj.ObjectName.Contains(objectNamePart); });
        }

        private static ManagedObject ManagedObjectFind(Browse browse, string name)
        {
            // Exact name match; if two monitorings produced the same name, the first managed
            // object is returned. Array.Find throws ArgumentNullException when ManagedObjects is
            // null.
            return Array.Find(browse.ManagedObjects, delegate(ManagedObject obj) { return obj.Name == name; });
        }

        private static ConfigurationOracle ConfigurationOracleFind(string oracleId)
        {
            return Configuration.Instance.ConfigurationOracles.Find(delegate(ConfigurationOracle obj) { return obj.OracleId == oracleId; });
        }

        private static void Usage()
        {
            // The text lists only the dash forms; Main also accepts /c, /i, /u, /?, /help and
            // -help.
            Console.WriteLine("Usage:");
            Console.WriteLine("----------------------------------------------------------------------");
            Console.WriteLine("| Oracle2SMCSvc.exe [options]                                        |");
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
