using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Oracle.Tests
{
    /// <summary> the service Oracle2SMCSvc run as the README runs it, in the connector's folder </summary>
    public class ServiceTests
    {
        internal static readonly string Dir = Path.GetDirectoryName(typeof(ServiceTests).Assembly.Location) + "/";

        static ServiceTests()
        {
            // the configurator reads Config.xml beside itself: make this folder the application base
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic);
            ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = Dir;
        }

        /// <summary> Config.xml with one system; NMWS of scripts/start-webhost.sh (NM login admin) </summary>
        internal static void WriteConfig(string id, string password)
        {
            File.WriteAllText(Dir + "Config.xml", "<ORACLE2SMC><period value=\"60\"/><xmlfile value=\"TestObject.xml\"/><nmwebserviceurl value=\"http://localhost/SCWS/nmws.asmx\"/><nmwebserviceuser value=\"admin\"/><nmwebservicepassword value=\"admin\"/>" +
                "<SYSTEMS><SYSTEM><oracleid value=\"" + id + "\"/><oraclename value=\"ORCL\"/><oraclehost value=\"localhost\"/><oracleservicename value=\"ORCL\"/>" +
                "<oracleuser value=\"system\"/><oraclepassword value=\"" + password + "\"/><oracleenabled value=\"True\"/></SYSTEM></SYSTEMS></ORACLE2SMC>");
        }

        /// <summary> the object file as the configurator writes it: name, objectname, attribute, nmmo, nmmot per node </summary>
        internal static void WriteObjects(string id, params string[] nodes)
        {
            StringBuilder xml = new StringBuilder("<nodes>");
            foreach (string node in nodes)
            {
                string[] v = node.Split('|');
                xml.Append("<node><name value=\"ORCL\"/><oracleid value=\"" + id + "\"/><objectname value=\"" + v[0] + "\"/><attribute value=\"" + v[1] +
                    "\"/><nmnode value=\"localhost\"/><nmmo value=\"" + v[2] + "\"/><nmmot value=\"" + v[3] + "\"/><nmproperty value=\"Integer Value\"/>" +
                    "<nmpropertyid value=\"347\"/><nmavailability value=\"False\"/></node>");
            }
            File.WriteAllText(Dir + "TestObject.xml", xml.Append("</nodes>").ToString());
        }

        internal static readonly string[] Nodes = new string[] {
            "INSTANCE1Name|Name|Database/Oracle/Instance/1|INSTANCE",
            "SGADatabase Buffers|Database Buffers|Database/Oracle/SGA|SGA",
            "TABLESPACEUSERSContents|Contents|Database/Oracle/Tablespace|USERS",
            "DATAFILE/u01/oradata/ORCL/users01.dbfUSERSSize|Size|Database/Oracle/Datafile|/u01/oradata/ORCL/users01.dbf",
            "ROLLBACKUNDOTBS1:1:Gets|Gets|Database/Oracle/Rollback/UNDOTBS1/_SYSSMU1$|_SYSSMU1$:1",
            "SERVERBuffer CacheLogical Reads|Logical Reads|Database/Oracle/Server/Buffer|Buffer Cache",
            "SESSION142Program|Program|Database/Oracle/Session/CPU|SCOTT:142" };

        /// <summary> runs "mono Oracle2SMCSvc.exe -o" in dir; answers the exit code and the last line of the log </summary>
        internal static string RunOnce(string dir)
        {
            File.Delete(dir + "Oracle2SMC.log");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "Oracle2SMCSvc.exe -o");
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            p.StandardOutput.ReadToEnd();
            Assert.True(p.WaitForExit(60000));
            string[] log = File.ReadAllLines(dir + "Oracle2SMC.log");
            return p.ExitCode + " " + log[log.Length - 1].TrimEnd();
        }

        /// <summary> the README's run in the connector's folder with the shipped Config.xml (NM login admin), against scripts/start-webhost.sh </summary>
        [Fact]
        public void ReadmeRunOnceLogsOnToTheWebHostAndEndsAtItsLicenceRefusal()
        {
            Assert.Matches("^255 .* You have no valid 'Oracle Connection' License on your System!$", RunOnce(Dir + "../../../../033_TELVAVELOracleConfigurator/bin/Debug/"));
        }

        /// <summary> the README's mono-service form: the base directory comes without a trailing separator </summary>
        [Fact]
        public void MonoServiceRunsToTheLicenceRefusal()
        {
            string dir = Path.GetFullPath(Dir + "../../../../033_TELVAVELOracleConfigurator/bin/Debug");
            File.Delete(dir + "/Oracle2SMC.log");
            File.Delete("/tmp/Oracle2SMCSvc.test.lock");
            Process.Start("mono-service", "-d:" + dir + " -l:/tmp/Oracle2SMCSvc.test.lock Oracle2SMCSvc.exe").WaitForExit();
            for (int i = 0; i < 300 && !(File.Exists(dir + "/Oracle2SMC.log") && File.ReadAllText(dir + "/Oracle2SMC.log").Contains("License")); i++)
                Thread.Sleep(100);
            Assert.EndsWith("You have no valid 'Oracle Connection' License on your System!", File.ReadAllText(dir + "/Oracle2SMC.log").TrimEnd());
        }
    }
}
