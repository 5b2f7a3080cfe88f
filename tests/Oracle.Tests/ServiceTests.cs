using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using TELVAVEL.Oracle.Service.NMWebReference;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Oracle.Tests
{
    /// <summary> the service Oracle2SMCSvc run in process: Init and Check as -o runs them, WorkingThread as -c </summary>
    public class ServiceTests
    {
        private static readonly Type Program = typeof(Browse).Assembly.GetType("TELVAVEL.Oracle.Service.Program");
        internal static readonly string Dir = Path.GetDirectoryName(typeof(ServiceTests).Assembly.Location) + "/";
        private const BindingFlags Any = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static ServiceTests()
        {
            // the service reads Config.xml beside itself: make this folder the application base
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic);
            ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = Dir;
        }

        private static object Field(string name) { return Program.GetField(name, Any).GetValue(null); }

        internal static void Run(string method, params object[] args) { Program.GetMethod(method, Any).Invoke(null, args); }

        /// <summary> Config.xml with one system; NMWS on a closed port, so the licence call fails with a connection error </summary>
        internal static void WriteConfig(string id, string password)
        {
            File.WriteAllText(Dir + "Config.xml", "<ORACLE2SMC><period value=\"60\"/><xmlfile value=\"TestObject.xml\"/><nmwebserviceurl value=\"http://127.0.0.1:9/SCWS/nmws.asmx\"/>" +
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

        internal static Dictionary<string, Property> Properties()
        {
            Dictionary<string, Property> result = new Dictionary<string, Property>();
            foreach (ManagedObject mo in ((Dictionary<string, Browse>)Field("_nodes"))["localhost"].ManagedObjects)
                result.Add(mo.Name, mo.Properties[0]);
            return result;
        }

        /// <summary> the README's run in the service folder with the shipped Config.xml (NM login admin), against scripts/start-webhost.sh </summary>
        [Fact]
        public void ReadmeRunOnceLogsOnToTheWebHostAndEndsAtItsLicenceRefusal()
        {
            string dir = Dir + "../../../../036_TELVAVELOracleService/bin/Debug/";
            ProcessStartInfo psi = new ProcessStartInfo("mono", "Oracle2SMCSvc.exe -o");
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            p.StandardOutput.ReadToEnd();
            Assert.True(p.WaitForExit(60000));
            Assert.Equal(255, p.ExitCode);
            Assert.EndsWith("You have no valid 'Oracle Connection' License on your System!", File.ReadAllText(dir + "Oracle2SMC.log").TrimEnd());
        }

        [Fact]
        public void OnePassFillsEverySelectedFigure()
        {
            WriteConfig("svc", "manager");
            WriteObjects("svc", Nodes);
            Run("Init");
            Run("Check", new object[] { null });
            Dictionary<string, Property> p = Properties();
            Assert.Equal("ORCL", p["ORCL # Instance - 1 : Name"].Value);
            Assert.Equal("356515840", p["ORCL # SGA - SGA : Database Buffers"].Value);
            Assert.Equal("PERMANENT", p["ORCL # Tablespace - USERS : Contents"].Value);
            Assert.Equal("104857600", p["ORCL # Datafile - users01.dbf : Size"].Value);
            Assert.Equal("18231", p["ORCL # Rollback - _SYSSMU1$ (UNDOTBS1) : Gets"].Value);
            Assert.Equal("48217735", p["ORCL # Server - Buffer Cache : Logical Reads"].Value);
            Assert.Equal("JDBC Thin Client", p["ORCL # Session - CPU (SCOTT:142) : Program"].Value);
            Assert.All(p.Values, property => Assert.Equal("1", property.Status));
        }

        [Fact]
        public void RefusedLogonLeavesEveryFigureUnrefreshed()
        {
            WriteConfig("refused", "wrong");
            WriteObjects("refused", Nodes);
            Run("Init");
            Run("Check", new object[] { null });
            Assert.All(Properties().Values, property => { Assert.Equal("0", property.Status); Assert.Equal("", property.Value); });
        }

        [Fact]
        public void ConsoleLoopReloadsAChangedObjectFileAndStopsOnTheFlag()
        {
            WriteConfig("svc", "manager");
            WriteObjects("svc", Nodes[0]);
            TELVAVEL.Oracle.Configuration.Instance.Init(Dir + "Config.xml"); // as Main does before -c
            ((Dictionary<string, Browse>)Field("_nodes")).Clear(); // so the wait below sees this loop's first pass
            Thread loop = new Thread(() => Run("WorkingThread"));
            loop.IsBackground = true;
            loop.Start();
            for (int i = 0; i < 100 && !(((Dictionary<string, Browse>)Field("_nodes")).Count == 1 && Properties()["ORCL # Instance - 1 : Name"].Status == "1"); i++)
                Thread.Sleep(100);
            Assert.Equal("ORCL", Properties()["ORCL # Instance - 1 : Name"].Value);

            WriteObjects("svc", Nodes[0], Nodes[1]);
            for (int i = 0; i < 100 && !(bool)Field("_change"); i++)
                Thread.Sleep(100);
            Assert.True((bool)Field("_change"));
            Program.GetField("StopFlag", Any).SetValue(null, true);
            Assert.True(loop.Join(15000));
            Program.GetField("StopFlag", Any).SetValue(null, false);

            // the next pass reloads the object file first
            Run("Check", new object[] { null });
            Assert.Equal("356515840", Properties()["ORCL # SGA - SGA : Database Buffers"].Value);
        }
    }
}
