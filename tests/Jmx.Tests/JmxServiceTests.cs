using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace Jmx.Tests
{
    // Needs scripts/start-jmx-target.sh (JMX on 127.0.0.1:9875, with password on :9876, AJP on :8009).
    // One collection: the tests share the test folder's files and the process's JVM.
    [Collection("JMX")]
    public class JmxServiceTests
    {
        public const string Url = "service:jmx:rmi:///jndi/rmi://127.0.0.1:9875/jmxrmi";
        /// <summary>
        /// Same target, but this port requires a password.
        /// </summary>
        public const string AuthUrl = "service:jmx:rmi:///jndi/rmi://127.0.0.1:9876/jmxrmi";
        /// <summary>
        /// This is the test folder with the service and its files; copies for single runs are made
        /// below it.
        /// </summary>
        public static readonly string Dir = Path.GetDirectoryName(typeof(JmxServiceTests).Assembly.Location) + "/";

        [Fact]
        public void ReadmeRunOnce_LogsOnToTheWebHostAndEndsAtItsLicenceRefusal()
        {
            // The README's run in the connector's folder with the shipped config.xml (NM login admin),
            // against scripts/start-webhost.sh.
            string dir = Dir + "../../../../037_TELVAVELJMXConfigurator/bin/Debug/";
            // The log is deleted first so the assertion reads only this run's lines.
            File.Delete(dir + "JMX2SMC.log");
            Assert.Equal(255, Exec(dir, "-o").ExitCode);
            Assert.EndsWith("You have no valid 'JMX Connection' License on your System!", File.ReadAllText(dir + "JMX2SMC.log").TrimEnd());
        }

        [Fact]
        public void Console_WatchesTheObjectFileUpToTheLicenceRefusal_AndHelpPrintsOptions()
        {
            string dir = CopyService("loop");
            // -c keeps watching until the licence check ends it with 255.
            Assert.Equal(255, Exec(dir, "-c").ExitCode);
            string text = File.ReadAllText(dir + "JMX2SMC.log");
            Assert.Contains("JMX2SMCenter Working Thread start!", text);
            Assert.EndsWith("You have no valid 'JMX Connection' License on your System!", text.TrimEnd());

            Process help = Exec(dir, "-?");
            Assert.Contains("-o               : Run once", help.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void RunOnce_TwoPropertiesOfOneManagedObjectGetThroughInit()
        {
            // A second entry for the first entry's managed object (same node and nmmoid), another property.
            string dir = CopyService("twoprops");
            XmlDocument doc = new XmlDocument();
            doc.Load(dir + "JMXObject.xml");
            // A deep clone keeps the first entry's node and nmmoid; the new id and propertyid keep
            // the two entries apart.
            XmlNode second = doc.GetElementsByTagName("node")[0].CloneNode(true);
            second.SelectSingleNode("id").Attributes["value"].Value = "0b6f3c1e-0000-4000-8100-0000000000ff";
            second.SelectSingleNode("propertyid").Attributes["value"].Value = "0b6f3c1e-0000-4000-8500-0000000000ff";
            second.SelectSingleNode("attribute").Attributes["value"].Value = "PeakThreadCount";
            doc.DocumentElement.AppendChild(second);
            doc.Save(dir + "JMXObject.xml");

            Assert.Equal(255, Exec(dir, "-o").ExitCode);
            Assert.EndsWith("You have no valid 'JMX Connection' License on your System!", File.ReadAllText(dir + "JMX2SMC.log").TrimEnd());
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

        static Process Exec(string dir, string arg)
        {
            // The exe path is quoted so a folder with spaces still works.
            ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + dir + "JMX2SMCSvc.exe\" " + arg);
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            si.WorkingDirectory = dir;
            // MONO_IOMAP=all makes Mono resolve paths ignoring case and backslashes.
            si.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(si);
            // This waits at most 60 s; reading ExitCode throws if the process is still running.
            p.WaitForExit(60000);
            return p;
        }
    }
}
