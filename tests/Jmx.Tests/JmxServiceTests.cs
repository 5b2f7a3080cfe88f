using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using RT.JMX2SMCenter;
using RT.JMX2SMCenter.NMWebReference;
using Runtime.JAVA;
using Xunit;

namespace Jmx.Tests
{
    // Needs scripts/start-jmx-target.sh (JMX on 127.0.0.1:9875, with password on :9876, AJP on :8009).
    // One collection: the tests share the test folder's files and the process's JVM.
    [Collection("JMX")]
    public class JmxServiceTests
    {
        public const string Url = "service:jmx:rmi:///jndi/rmi://127.0.0.1:9875/jmxrmi";
        public const string AuthUrl = "service:jmx:rmi:///jndi/rmi://127.0.0.1:9876/jmxrmi";
        public static readonly string Dir = Path.GetDirectoryName(typeof(JmxServiceTests).Assembly.Location) + "/";
        // Writes the service's config.xml in dir with the NMWS URL and period given.
        static void WriteConfig(string dir, string nmwsUrl, string period)
        {
            Configuration.Instance.Init(dir + "config.xml");
            Configuration.Instance.NMWebserviceUrl = nmwsUrl;
            Configuration.Instance.Period = period;
            Configuration.Instance.JavaClassPath = dir + "LIB";
            Configuration.Instance.Save();
        }

        // Runs the service's Init and Check in an application domain based in the test folder
        // (the service reads config.xml from its base directory).
        public class Service : MarshalByRefObject
        {
            static readonly Type ProgramType = typeof(Configuration).Assembly.GetType("RT.JMX2SMCenter.Program");

            public List<string[]> InitAndCheck()
            {
                ProgramType.GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                ProgramType.GetMethod("Check", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null });
                Dictionary<string, Browse> nodes = (Dictionary<string, Browse>)ProgramType.GetField("_nodes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                List<string[]> rows = new List<string[]>();
                foreach (KeyValuePair<string, Browse> kvp in nodes)
                    foreach (ManagedObject mo in kvp.Value.ManagedObjects)
                        rows.Add(new string[] { kvp.Key, mo.Name, mo.Properties[0].Value, mo.Properties[0].Severity, mo.Properties[0].Status });
                return rows;
            }
        }

        static string[] Row(List<string[]> rows, string node, string moEnd)
        {
            return rows.Find(delegate(string[] r) { return r[0] == node && r[1].EndsWith(moEnd); });
        }

        static Monitoring Verbose(string systemId, string node, string mo, string availabilityValue)
        {
            Monitoring m = new Monitoring();
            m.SystemId = systemId;
            m.ObjectName = m.NMMOT = "java.lang:type=Memory";
            m.Attribute = "Verbose";
            m.AttributeType = "boolean";
            m.AvailabilityValue = availabilityValue;
            m.NMNode = node;
            m.NMMO = mo;
            m.NMAvailability = true;
            m.NMPropertyId = 14;
            return m;
        }

        [Fact]
        public void InitAndCheck_ReadEveryTypeAndMapAvailability()
        {
            // one more system that does not answer, and Verbose expected "true" (it is false: down)
            Configuration.Instance.Init(Dir + "config.xml");
            if (Configuration.Instance.ConfigurationJMXs.Count == 2)
            {
                ConfigurationJMX down = new ConfigurationJMX();
                down.JMXName = "JmxDown";
                down.JMXId = "down";
                down.JMXServiceUrl = "service:jmx:rmi:///jndi/rmi://127.0.0.1:9/jmxrmi";
                down.JMXAjpPort = 0;
                Configuration.Instance.ConfigurationJMXs.Add(down);
                Configuration.Instance.Save();
                StringBuilder extra = new StringBuilder();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                XmlWriter writer = XmlWriter.Create(extra, settings);
                Verbose("0b6f3c1e-0000-4000-8000-000000000001", "jmxtarget", "VerboseOn", "true").ToXml(writer);
                Verbose("down", "jmxdown", "Verbose", "false").ToXml(writer);
                writer.Close();
                File.WriteAllText(Dir + "JMXObject.xml", File.ReadAllText(Dir + "JMXObject.xml").Replace("</JMXOBJECTS>", extra + "</JMXOBJECTS>"));
            }
            WriteConfig(Dir, "http://127.0.0.1:9/SCWS/nmws.asmx", "60");
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Dir;
            AppDomain domain = AppDomain.CreateDomain("JMX2SMCSvc", null, setup);
            List<string[]> rows = ((Service)domain.CreateInstanceAndUnwrap(typeof(Service).Assembly.FullName, typeof(Service).FullName)).InitAndCheck();

            Assert.Equal(9, rows.Count);
            Assert.Equal(new[] { "down", "1", "1" }, new[] { Row(rows, "jmxtarget", ": VerboseOn")[2], Row(rows, "jmxtarget", ": VerboseOn")[3], Row(rows, "jmxtarget", ": VerboseOn")[4] });
            // a system that does not answer: its availability is sent deactivated
            Assert.Equal(new[] { "up", "0", "0" }, new[] { Row(rows, "jmxdown", ": Verbose")[2], Row(rows, "jmxdown", ": Verbose")[3], Row(rows, "jmxdown", ": Verbose")[4] });
            Assert.Equal("JmxTarget # java.lang - Threading : ThreadCount", Row(rows, "jmxtarget", ": ThreadCount")[1]);
            Assert.True(int.Parse(Row(rows, "jmxtarget", ": ThreadCount")[2]) > 0);
            Assert.True(long.Parse(Row(rows, "jmxtarget", ": Uptime")[2]) > 0);
            Assert.Contains("VM", Row(rows, "jmxtarget", ": VmName")[2]);
            double.Parse(Row(rows, "jmxtarget", ": SystemLoadAverage")[2]);
            // Verbose is false and its availability value is "false": up; the AJP listener answers CPong: up
            Assert.Equal(new[] { "up", "6", "1" }, new[] { Row(rows, "jmxtarget", ": Verbose")[2], Row(rows, "jmxtarget", ": Verbose")[3], Row(rows, "jmxtarget", ": Verbose")[4] });
            Assert.Equal("up", Row(rows, "jmxtarget", ": AJP")[2]);
            Assert.True(int.Parse(Row(rows, "jmxtargetauth", ": ThreadCount")[2]) > 0);
        }

        [Fact]
        public void ReadmeRunOnce_LogsOnToTheWebHostAndEndsAtItsLicenceRefusal()
        {
            // The README's run in the service folder with the shipped config.xml (NM login admin),
            // against scripts/start-webhost.sh.
            string dir = Dir + "../../../../031_RT/bin/Debug/";
            Assert.Equal(255, Exec(dir, "-o").ExitCode);
            Assert.EndsWith("You have no valid 'JMX Connection' License on your System!", File.ReadAllText(dir + "JMX2SMC.log").TrimEnd());
        }

        [Fact]
        public void Console_LoopsAndHelp_PrintsOptions()
        {
            string dir = CopyService("loop");
            WriteConfig(dir, "http://127.0.0.1:9/SCWS/nmws.asmx", "1");
            Process p = Start(dir, "-c");
            Thread.Sleep(6000);
            p.Kill();
            p.WaitForExit();
            string text = File.ReadAllText(dir + "JMX2SMC.log");
            Assert.Contains("JMX2SMCenter Working Thread start!", text);
            Assert.True(text.Split(new[] { "Program::Check - write xml file" }, StringSplitOptions.None).Length > 2);

            Process help = Exec(dir, "-?");
            Assert.Contains("-o               : Run once", help.StandardOutput.ReadToEnd());
        }

        // The service runs from a fresh copy of its folder, so its log is its own.
        static string CopyService(string name)
        {
            string dir = Dir + name + "/";
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir + "LIB");
            foreach (string f in Directory.GetFiles(Dir))
                if (!f.EndsWith(".log"))
                    File.Copy(f, dir + Path.GetFileName(f));
            foreach (string f in Directory.GetFiles(Dir + "LIB"))
                File.Copy(f, dir + "LIB/" + Path.GetFileName(f));
            return dir;
        }

        static Process Start(string dir, string arg)
        {
            ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + dir + "JMX2SMCSvc.exe\" " + arg);
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            si.WorkingDirectory = dir;
            si.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(si);
        }

        static Process Exec(string dir, string arg)
        {
            Process p = Start(dir, arg);
            p.WaitForExit(60000);
            return p;
        }
    }
}
