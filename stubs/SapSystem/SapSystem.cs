// Stand-in for the SAP ABAP system (CCMS monitoring over RFC) that the SAP .NET Connector stand-in calls.
// It listens on the gateway port 33<SYSNR>, takes one XML call per connection (function, client, user,
// password, IN/INOUT parameters) and answers the RFCs the monitoring jobs use from a small data file of
// logon users, monitor sets, monitors and their MTE trees with performance values and alerts.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SapSystem
{
    public class Server
    {
        private static readonly string[] TidFields = { "MTSYSID", "MTMCNAME", "MTNUMRANGE", "MTUID", "MTCLASS", "MTINDEX", "EXTINDEX" };
        private XmlDocument _data = new XmlDocument();
        private TcpListener _listener;
        private int _session;

        public Server(string dataFile)
        {
            _data.Load(dataFile);
        }

        public static int Main(string[] args)
        {
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sapsystem.xml");
            int sysnr = args.Length > 1 ? Int32.Parse(args[1]) : 0;
            Server server = new Server(dataFile);
            server.Start(sysnr);
            Console.WriteLine("SAP system stand-in listening on 127.0.0.1:" + (3300 + sysnr));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start(int sysnr)
        {
            _listener = new TcpListener(IPAddress.Loopback, 3300 + sysnr);
            _listener.Start();
            Thread t = new Thread(Accept);
            t.IsBackground = true;
            t.Start();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client = _listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(Serve, client);
            }
        }

        private void Serve(object state)
        {
            using (TcpClient client = (TcpClient)state)
            {
                NetworkStream s = client.GetStream();
                MemoryStream req = new MemoryStream();
                string answer;
                try
                {
                    s.CopyTo(req);
                    XmlDocument call = new XmlDocument();
                    call.LoadXml(Encoding.UTF8.GetString(req.ToArray()));
                    answer = Call(call.DocumentElement).OuterXml;
                }
                catch (Exception ex)
                {
                    answer = "<error>" + SecurityElement(ex.Message) + "</error>";
                }
                try
                {
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    s.Write(data, 0, data.Length);
                }
                catch (IOException)
                {
                    // the caller went away (a port probe)
                }
            }
        }

        private static string SecurityElement(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        // Runs one RFC; the answer holds the OUT and INOUT parameters by ABAP name.
        public XmlDocument Call(XmlElement call)
        {
            string function = call.GetAttribute("function");
            // Takes the first user element of the requested client, so each client here has
            // exactly one logon user. A real SAP system holds any number of users per client.
            XmlElement user = (XmlElement)_data.DocumentElement.SelectSingleNode("user[@client='" + call.GetAttribute("client") + "']");
            if (user == null)
                throw new Exception("Client " + call.GetAttribute("client") + " is not available in this system");
            if (String.Compare(user.GetAttribute("name"), call.GetAttribute("user"), true) != 0 || user.GetAttribute("password") != call.GetAttribute("passwd"))
                throw new Exception("Name or password is incorrect (repeat logon)");

            XmlDocument resp = new XmlDocument();
            resp.AppendChild(resp.CreateElement("response"));
            XmlElement ret = Param(resp, "RETURN");
            switch (function)
            {
                case "BAPI_XMI_LOGON":
                    if (In(call, "EXTCOMPANY") == "" || In(call, "EXTPRODUCT") == "")
                        Error(ret, "External company and product must be given");
                    else
                        Param(resp, "SESSIONID").InnerText = (++_session).ToString("D24");
                    break;
                case "BAPI_XMI_LOGOFF":
                    break;
                case "BAPI_SYSTEM_MS_GETLIST":
                    XmlElement sets = Param(resp, "MONITOR_SETS");
                    foreach (XmlElement ms in _data.DocumentElement.SelectNodes("monitorset"))
                        Field(Row(sets), "NAME", ms.GetAttribute("name"));
                    break;
                case "BAPI_SYSTEM_MON_GETLIST":
                    XmlElement names = Param(resp, "MONITOR_NAMES");
                    XmlElement set = MonitorSet(In(call, "MONI_SET_NAME", "NAME"));
                    if (set == null)
                        Error(ret, "Monitor set " + In(call, "MONI_SET_NAME", "NAME") + " does not exist");
                    else
                        foreach (XmlElement mon in set.SelectNodes("monitor"))
                        {
                            XmlElement row = Row(names);
                            Field(row, "MS_NAME", set.GetAttribute("name"));
                            Field(row, "MONI_NAME", mon.GetAttribute("name"));
                        }
                    break;
                case "BAPI_SYSTEM_MON_GETTREE":
                    XmlElement nodes = Param(resp, "TREE_NODES");
                    XmlElement msSet = MonitorSet(In(call, "MONITOR_NAME", "MS_NAME"));
                    XmlElement monitor = msSet == null ? null : (XmlElement)msSet.SelectSingleNode("monitor[@name=" + Quote(In(call, "MONITOR_NAME", "MONI_NAME")) + "]");
                    if (monitor == null)
                    {
                        Error(ret, "Monitor " + In(call, "MONITOR_NAME", "MONI_NAME") + " does not exist");
                        break;
                    }
                    int depth = Int32.Parse(In(call, "MAX_TREE_DEPTH") == "" ? "0" : In(call, "MAX_TREE_DEPTH"));
                    foreach (XmlElement mte in monitor.SelectNodes("mte"))
                        if (depth == 0 || Int32.Parse(mte.GetAttribute("ALLEVINTRE")) <= depth)
                            Copy(Row(nodes), mte);
                    break;
                case "BAPI_SYSTEM_MTE_GETTIDBYNAME":
                    XmlElement byName = (XmlElement)_data.SelectSingleNode("//mte[@MTMCNAME=" + Quote(In(call, "CONTEXT_NAME")) + " and @MTNAMESHRT=" + Quote(In(call, "MTE_NAME"))
                        + " and @OBJECTNAME=" + Quote(In(call, "OBJECT_NAME")) + " and @MTSYSID=" + Quote(In(call, "SYSTEM_ID")) + "]");
                    XmlElement tid = Param(resp, "TID");
                    if (byName == null)
                        Error(ret, "MTE " + In(call, "MTE_NAME") + " not found");
                    else
                        foreach (string f in TidFields)
                            Field(tid, f, byName.GetAttribute(f));
                    break;
                case "BAPI_SYSTEM_MTE_GETGENPROP":
                case "BAPI_SYSTEM_MTE_GETPERFCURVAL":
                case "BAPI_SYSTEM_MTE_GETPERFPROP":
                case "BAPI_SYSTEM_MTE_GETALERTS":
                    XmlElement node = Mte((XmlElement)call.SelectSingleNode("p[@name='TID']"));
                    if (node == null)
                        Error(ret, "MTE does not exist");
                    else if (function == "BAPI_SYSTEM_MTE_GETGENPROP")
                    {
                        Copy(Param(resp, "ACTUAL_ALERT_DATA"), node, "VALUE", "SEVERITY");
                        Copy(Param(resp, "HIGHEST_ALERT_DATA"), node, "VALUE", "SEVERITY");
                        Copy(Param(resp, "GENERAL_INFO"), node);
                    }
                    else if (function == "BAPI_SYSTEM_MTE_GETALERTS")
                    {
                        XmlElement alerts = Param(resp, "ALERTS");
                        foreach (XmlElement alert in node.SelectNodes("alert"))
                            Copy(Row(alerts), alert, "ALSYSID", "MSEGNAME", "ALUNIQNUM", "ALINDEX", "ALERTDATE", "ALERTTIME");
                    }
                    else if (node.GetAttribute("MTCLASS") != "100")
                        Error(ret, "MTE is not a performance attribute");
                    else if (function == "BAPI_SYSTEM_MTE_GETPERFCURVAL")
                        Copy(Param(resp, "CURRENT_VALUE"), node, "ALRELEVVAL", "ALRELVALDT", "ALRELVALTI");
                    else
                        Copy(Param(resp, "PROPERTIES"), node, "VALUNIT", "ATTRGROUP");
                    break;
                case "BAPI_SYSTEM_MT_GETALERTDATA":
                    XmlElement alertData = Param(resp, "ALERT_DATA");
                    decimal from = Decimal.Parse(In(call, "START_TIMESTAMP"), CultureInfo.InvariantCulture);
                    decimal to = Decimal.Parse(In(call, "END_TIMESTAMP"), CultureInfo.InvariantCulture);
                    foreach (XmlElement treeNode in call.SelectNodes("p[@name='TREE_NODES']/row"))
                    {
                        XmlElement m = Mte(treeNode);
                        if (m == null)
                            continue;
                        foreach (XmlElement alert in m.SelectNodes("alert"))
                        {
                            decimal ts = Decimal.Parse(alert.GetAttribute("ALERTDATE") + alert.GetAttribute("ALERTTIME"), CultureInfo.InvariantCulture);
                            if ((from != 0 && ts < from) || (to != 0 && ts > to))
                                continue;
                            XmlElement row = Row(alertData);
                            Copy(row, m, "MTSYSID", "MTMCNAME", "MTNUMRANGE", "MTUID", "MTCLASS", "MTINDEX", "EXTINDEX", "OBJECTNAME");
                            Copy(row, alert);
                        }
                    }
                    break;
                default:
                    throw new Exception("Function module \"" + function + "\" not found");
            }
            return resp;
        }

        private XmlElement MonitorSet(string name)
        {
            return (XmlElement)_data.DocumentElement.SelectSingleNode("monitorset[@name=" + Quote(name) + "]");
        }

        // Finds the MTE whose seven TID fields equal the given structure's.
        private XmlElement Mte(XmlElement tid)
        {
            if (tid == null)
                return null;
            foreach (XmlElement mte in _data.SelectNodes("//mte"))
            {
                bool same = true;
                foreach (string f in TidFields)
                    same &= mte.GetAttribute(f) == Value(tid, f);
                if (same)
                    return mte;
            }
            return null;
        }

        private static string Quote(string s)
        {
            return s.Contains("'") ? "\"" + s + "\"" : "'" + s + "'";
        }

        private static string Value(XmlElement structure, string field)
        {
            XmlNode f = structure.SelectSingleNode("f[@name='" + field + "']");
            return f == null ? "" : f.InnerText.TrimEnd();
        }

        private static string In(XmlElement call, string name)
        {
            XmlNode p = call.SelectSingleNode("p[@name='" + name + "']");
            return p == null ? "" : p.InnerText;
        }

        private static string In(XmlElement call, string name, string field)
        {
            XmlElement p = (XmlElement)call.SelectSingleNode("p[@name='" + name + "']");
            return p == null ? "" : Value(p, field);
        }

        private static XmlElement Param(XmlDocument resp, string name)
        {
            XmlElement p = resp.CreateElement("p");
            p.SetAttribute("name", name);
            resp.DocumentElement.AppendChild(p);
            return p;
        }

        private static XmlElement Row(XmlElement table)
        {
            return (XmlElement)table.AppendChild(table.OwnerDocument.CreateElement("row"));
        }

        private static void Field(XmlElement structure, string name, string value)
        {
            XmlElement f = structure.OwnerDocument.CreateElement("f");
            f.SetAttribute("name", name);
            f.InnerText = value;
            structure.AppendChild(f);
        }

        // Copies the named attributes (all when none are named) of a data element into a structure.
        private static void Copy(XmlElement structure, XmlElement source, params string[] names)
        {
            if (names.Length == 0)
                foreach (XmlAttribute a in source.Attributes)
                    Field(structure, a.Name, a.Value);
            foreach (string n in names)
                if (source.HasAttribute(n))
                    Field(structure, n, source.GetAttribute(n));
        }

        private static void Error(XmlElement ret, string message)
        {
            Field(ret, "TYPE", "E");
            Field(ret, "MESSAGE", message);
        }
    }
}
