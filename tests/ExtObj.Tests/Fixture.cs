using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExtObj.Tests
{
    /// <summary>Test helpers: the Jazzey stand-in (scripts/start-jazzey.sh), a stand-in NMWS that refuses
    /// the licence and records calls, a temp install folder, message boxes answered and recorded.</summary>
    public static class Fixture
    {
        public const string JazzeyUrl = "http://127.0.0.1:18080/axis2/services/JazzeyWS";
        public static readonly string Bin = Path.GetDirectoryName(typeof(Fixture).Assembly.Location) + "/";
        public static readonly List<string> NMCalls = new List<string>();
        public static readonly List<string> Boxes = new List<string>();
        static string _nmUrl;

        public static void StartJazzey()
        {
            try { new TcpClient("127.0.0.1", 18080).Close(); }
            catch (SocketException)
            {
                Process.Start("bash", Path.GetFullPath(Bin + "../../../../scripts/start-jazzey.sh")).WaitForExit();
            }
        }

        /// <summary>NMWS stand-in on a free port: CheckLicense false, GetName/GetVersion, SendMessage true, a few performance properties.</summary>
        public static string NMUrl()
        {
            if (_nmUrl != null) return _nmUrl;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start(); int port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(delegate ()
            {
                while (true)
                {
                    HttpListenerContext c = listener.GetContext();
                    string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                    string op = c.Request.Headers["SOAPAction"].Trim('"').Replace("http://webservice.example/", "");
                    lock (NMCalls) NMCalls.Add(op + ":" + Regex.Replace(body, "<[^>]+>", "|"));
                    string result = op == "CheckLicense" ? "false" : op == "SendMessage" ? "true" : op == "GetName" ? "NM Webservice" : op == "GetVersion" ? "9.9" : "";
                    if (op == "GetPerformanceProperties")
                        foreach (string p in new string[] { "14:Operation Status", "29:Utilization in %", "277:Response Time", "187:Value", "347:Integer Value" })
                            result += "<IdNameStrValueItem><id>" + p.Split(':')[0] + "</id><name>" + p.Split(':')[1] + "</name><value/></IdNameStrValueItem>";
                    byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><" + op + "Response xmlns=\"http://webservice.example/\"><" + op + "Result>" + result + "</" + op + "Result></" + op + "Response></soap:Body></soap:Envelope>");
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return _nmUrl = "http://127.0.0.1:" + port + "/SCWS/nmws.asmx";
        }

        /// <summary>The shipped config with the NMWS URL, Jazzey password and default selection replaced.</summary>
        public static string Config(string nmUrl, string jazzeyPassword = "secret", string defaultSelection = "OFF")
        {
            return File.ReadAllText(Bin + "Config.xml").Replace("http://localhost/SCWS/nmws.asmx", nmUrl)
                .Replace("\"secret\"", "\"" + jazzeyPassword + "\"").Replace("<defaultselection value=\"OFF\"", "<defaultselection value=\"" + defaultSelection + "\"");
        }

        /// <summary>A fresh install folder with the shipped files and the given config file.</summary>
        public static string InstallDir(string configName, string config)
        {
            string dir = Path.Combine(Path.GetTempPath(), "extobj-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            foreach (string f in new string[] { "ExtObj2SMCSvc.exe", "log4net.dll", "ExternalObject.xml", "DefaultSelection.xml" })
                File.Copy(Bin + f, dir + f);
            if (configName == "config.xml")   // the service logs; the configurator's log4net (one per test process) stays off
                File.Copy(Bin + "ExtObj2SMC.log4net", dir + "ExtObj2SMC.log4net");
            File.WriteAllText(dir + configName, config);
            return dir;
        }

        /// <summary>Runs the service with the given option in its folder; returns exit code, log in *log.</summary>
        public static int RunService(string dir, string option, out string log)
        {
            Process p = StartService(dir, option);
            p.StandardOutput.ReadToEnd();
            p.WaitForExit(60000);
            log = File.ReadAllText(dir + "ExtObj2SMC.log");
            return p.ExitCode;
        }

        public static Process StartService(string dir, string option)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "ExtObj2SMCSvc.exe " + option);
            psi.WorkingDirectory = dir; psi.UseShellExecute = false; psi.RedirectStandardOutput = true;
            return Process.Start(psi);
        }

        /// <summary>Waits up to 30 s for text to appear in the service log.</summary>
        public static bool WaitForLog(string dir, string text)
        {
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
                using (StreamReader r = new StreamReader(new FileStream(dir + "ExtObj2SMC.log", FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite)))
                    if (r.ReadToEnd().Contains(text)) return true;
            return false;
        }

        /// <summary>Makes AppDomain.BaseDirectory (where the configurator reads its files) point at dir (Mono only).</summary>
        public static void SetBaseDirectory(string dir)
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = dir;
        }

        static System.Windows.Forms.Timer _boxTimer;

        /// <summary>Closes every message box the code opens, recording "caption: text".</summary>
        public static void AnswerMessageBoxes()
        {
            if (_boxTimer != null) return;
            _boxTimer = new System.Windows.Forms.Timer();
            _boxTimer.Interval = 50;
            _boxTimer.Tick += delegate
            {
                foreach (Form f in new List<Form>(FormsOf(Application.OpenForms)))
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        lock (Boxes) Boxes.Add(f.Text + ": " + text.GetValue(f));
                        f.Close();
                    }
            };
            _boxTimer.Start();
        }

        static IEnumerable<Form> FormsOf(FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
