/*
 * Calls each NMWS web method over SOAP on the running web host and compares the raw result XML.
 * Call builds the envelope by hand with the user as both name and password. Args and Lists build
 * the argument elements. SetStatus instead goes through the generated proxy. The static fields
 * resolve the service URL, the application folder with its log files and the browse folder, and
 * they open a direct server connection (Nm) that seeds and reads objects. Test parallelisation is
 * disabled for the assembly because tests share these files, the recorder file and the server.
 * Node() gives each test unique names.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using NMDB;
using Xunit;
using Proxy = TELVAVEL.ExternalObjectService.NMWebReference;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nmws.Tests
{
    /// <summary>Each web method of NMWS called over SOAP on the running web host (scripts/start-webhost.sh), as admin
    /// (an NM login of the seed data) or guest (a host login that is no NM user).</summary>
    public class NmwsTests
    {
        /// <summary>
        /// The port comes from WEBHOST_PORT, or 80 when that variable is unset.
        /// </summary>
        static readonly string Url = "http://localhost:" + (Environment.GetEnvironmentVariable("WEBHOST_PORT") ?? "80") + "/SCWS/nmws.asmx";
        static readonly string App = Path.GetDirectoryName(typeof(NmwsTests).Assembly.Location) + "/../../../../024_RT/";
        /// <summary>
        /// Resolved once at type initialisation: the CheckWSInstallation answer minus its message
        /// prefix is the browse folder, to which "/" is appended.
        /// </summary>
        static readonly string Browse = Call("admin", "CheckWSInstallation", "").Replace("Write Node WSTest.xml to Browse File Location: ", "") + "/";
        static readonly Server Nm = Server.connect(true);
        /// <summary>
        /// Attribute keys used with AttrObject and AttrCndFilter below.
        /// </summary>
        const int EVENT = 13056, EXT_TYPE = 13079, EXT_ID = 13080, EXT_CHANGED = 13081, STATUS = 13069;

        /// <summary>Calls a method with its argument elements; returns the inner XML of its result.</summary>
        static string Call(string user, string method, string args)
        {
            WebClient wc = new WebClient();
            // The same string serves as user name and password, so "admin" and "guest" log in as
            // admin/admin and guest/guest.
            wc.Credentials = new NetworkCredential(user, user);
            wc.Headers["Content-Type"] = "text/xml; charset=utf-8";
            // The SOAPAction header is the namespace plus the method name, in quotes, matching the
            // body element's xmlns.
            wc.Headers["SOAPAction"] = "\"http://webservice.example/" + method + "\"";
            string r = wc.UploadString(Url, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + method + " xmlns=\"http://webservice.example/\">" + args + "</" + method + "></soap:Body></soap:Envelope>");
            // Singleline lets "." span line breaks in the result; when no <methodResult> element
            // is present, Groups[1].Value is "", as for guest GetPerformanceProperties.
            return Regex.Match(r, "<" + method + "Result>(.*)</" + method + "Result>", RegexOptions.Singleline).Groups[1].Value;
        }

        /// <summary>
        /// Takes name/value pairs in turn, for example Args("product", "Oracle Connection") gives
        /// "&lt;product&gt;Oracle Connection&lt;/product&gt;". Values are inserted as they are, so
        /// a value may itself be XML.
        /// </summary>
        static string Args(params string[] nameValue)
        {
            string s = "";
            for (int i = 0; i < nameValue.Length; i += 2) s += "<" + nameValue[i] + ">" + nameValue[i + 1] + "</" + nameValue[i] + ">";
            return s;
        }

        static string Lists(string node, string mo, string prop, string severity, string value, string status)
        {
            // Each argument becomes an array holding a single <string>, and the managed object
            // type is always "Process".
            return Args("nodeName", "<string>" + node + "</string>", "managedObjectType", "<string>Process</string>", "managedObjectName", "<string>" + mo + "</string>",
                "propertyName", "<string>" + prop + "</string>", "severity", "<string>" + severity + "</string>", "value", "<string>" + value + "</string>", "status", "<string>" + status + "</string>");
        }

        static string LastRecord()
        {
            // The last line of the recorder file is the most recent thing handed to the poll
            // server.
            string[] lines = File.ReadAllLines(TELVAVEL.WMCL.Recorder.FileName);
            return lines[lines.Length - 1];
        }

        /// <summary>
        /// "t" plus 8 hex characters of a new GUID, e.g. "t3fa91c0e". Nodes of different tests and
        /// runs do not collide.
        /// </summary>
        static string Node() { return "t" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        [Fact]
        public void GetNameAndVersion_TellAGuestHeIsNoNMUser()
        {
            // GetName answers every caller; only GetVersion adds the no-user notice for guest.
            Assert.Equal("Service Management Center NM NetworkManager WebService NMWS", Call("guest", "GetName", ""));
            Assert.DoesNotContain("no NetworkManager User", Call("admin", "GetVersion", ""));
            Assert.Contains("Your User is no NetworkManager User!", Call("guest", "GetVersion", ""));
        }

        [Fact]
        public void SetStatus_FromAConnectorProxy_WritesTheNodeFile_OnlyForNMUsersAndInsideTheFolder()
        {
            Proxy.NMWS nmws = new Proxy.NMWS();
            nmws.Url = Url;
            nmws.Credentials = new NetworkCredential("admin", "admin");
            string node = Node();
            Proxy.Browse b = new Proxy.Browse { Name = node, Id = "7", Timestamp = "t1", Source = "ExtObj", Comment = "c" };
            b.ManagedObjects = new Proxy.ManagedObject[] { new Proxy.ManagedObject { Name = "web", Type = "Service", Id = "9",
                Properties = new Proxy.Property[] { new Proxy.Property { Name = "Response Time", Value = "12", Unit = "ms", Severity = "2", PropertyId = "277", Status = "up" } } } };
            // True means the node file Browse + node + ".xml" was written with the given managed
            // object and property.
            Assert.True(nmws.SetStatus(b, node));
            string xml = File.ReadAllText(Browse + node + ".xml");
            Assert.Contains("<name>" + node + "</name>", xml);
            Assert.Matches("<managedobject>\\s*<name>web</name>\\s*<type>Service</type>\\s*<id>9</id>\\s*<properties>\\s*<property>\\s*<name>Response Time</name>\\s*<value>12</value>\\s*<unit>ms</unit>\\s*<severity>2</severity>\\s*<propertyid>277</propertyid>\\s*<status>up</status>", xml);
            // A name leading out of the browse folder with "../" is refused.
            Assert.False(nmws.SetStatus(b, "../" + node));
            nmws.Credentials = new NetworkCredential("guest", "guest");
            // A guest is refused, and the file check below shows no file was written for him.
            Assert.False(nmws.SetStatus(b, node + "g"));
            Assert.False(File.Exists(Browse + node + "g.xml"));
        }

        [Fact]
        public void LicenceChecks_AnswerNoLicence()
        {
            // Every listed product, including the unknown one, answers "false" and a count of "0".
            foreach (string product in new string[] { "JMX Connection", "External Object Connection", "SAP Solution Manager Connection", "Oracle Connection", "ApplicationManager Connection", "Unknown" })
            {
                Assert.Equal("false", Call("admin", "CheckLicense", Args("product", product)));
                Assert.Equal("0", Call("admin", "GetLicenseCount", Args("product", product)));
            }
            Assert.Equal("false", Call("admin", "CheckAM2SMCenterLicense", ""));
        }

        [Fact]
        public void GetPerformanceProperties_ListsTheShippedPropertyClassesByName()
        {
            string r = Call("admin", "GetPerformanceProperties", "");
            Assert.Contains("<IdNameStrValueItem><id>201</id><name>IP address</name><value>-</value></IdNameStrValueItem>", r);
            // Properties are listed by name, so "Acquisition date" comes before "Vendor".
            Assert.True(r.IndexOf("<name>Acquisition date</name>") < r.IndexOf("<name>Vendor</name>"));
            Assert.Equal("", Call("guest", "GetPerformanceProperties", ""));
        }

        [Fact]
        public void GetPollState_FollowsThePollDisableFlags()
        {
            // Starts at PDS_NONE, which needs no flag objects left from earlier runs; the finally
            // block below ensures that.
            Assert.Equal("PDS_NONE", Call("admin", "GetPollState", ""));
            // Two objects of class 12480 are created with attribute 1 set to 3 and to 24, both
            // with attribute 12481 true.
            AttrObject flag = new AttrObject(12480);
            flag[1] = 3; flag[12481] = true;
            Nm.set(flag, true);
            AttrObject other = new AttrObject(12480);
            other[1] = 24; other[12481] = true;
            Nm.set(other, true);
            try
            {
                Assert.Equal("PDS_COMMON", Call("admin", "GetPollState", ""));
                flag[12481] = false;
                Nm.set(flag, true);
                // With only the first object's flag cleared the answer drops to PDS_NONE, so the
                // state follows that object's flag.
                Assert.Equal("PDS_NONE", Call("admin", "GetPollState", ""));
            }
            finally
            {
                // Both objects are deleted even when an assertion fails, so GetPollState starts at
                // PDS_NONE in later runs.
                Nm.del(flag);
                Nm.del(other);
            }
        }

        [Fact]
        public void CheckWSInstallation_WritesWSTest()
        {
            // Deleting first proves that the call below writes the file.
            File.Delete(Browse + "WSTest.xml");
            Assert.EndsWith("/", Browse);
            Call("admin", "CheckWSInstallation", "");
            Assert.Contains("<name>WSTest</name>", File.ReadAllText(Browse + "WSTest.xml"));
        }

        [Fact]
        public void EnableAndDisableLogging_StartAndStopTheLog()
        {
            Assert.Equal("Logging enabled!", Call("admin", "EnableLogging", ""));
            Assert.Contains("<logger name=\"NMWS\">", File.ReadAllText(App + "WM.log4net"));
            System.Threading.Thread.Sleep(1500);
            Call("admin", "GetName", "");
            Assert.Contains("GetName", File.ReadAllText(App + "WM.log"));
            Assert.Equal("Logging disabled!", Call("admin", "DisableLogging", ""));
            Assert.False(File.Exists(App + "WM.log4net"));
            // The log file length is taken after disabling; an unchanged length after one more
            // call shows nothing is logged any more.
            long length = new FileInfo(App + "WM.log").Length;
            Call("admin", "GetName", "");
            Assert.Equal(length, new FileInfo(App + "WM.log").Length);
        }

        [Fact]
        public void SetStatusDirect_HandsTheStateToThePollServer()
        {
            string node = Node();
            // "0" is success, and the recorder line holds node, type, object name, poll name and
            // severity in that order.
            Assert.Equal("0", Call("admin", "SetStatusDirect", Args("nodeName", node, "managedObjectType", "Service", "managedObjectName", "web", "pollName", "http", "severity", "4")));
            Assert.Equal("Status|" + node + "|Service|web|http|4", LastRecord());
            // A guest gets "-1", and no line for his node reaches the recorder.
            Assert.Equal("-1", Call("guest", "SetStatusDirect", Args("nodeName", node + "g", "managedObjectType", "Service", "managedObjectName", "web", "pollName", "http", "severity", "4")));
            Assert.DoesNotContain(node + "g", LastRecord());
        }

        [Fact]
        public void SendMessage_HandsTheMessageToThePollServer()
        {
            string node = Node();
            Assert.Equal("true", Call("admin", "SendMessage", Args("eventType", "Error", "message", "disk full", "nodeName", node)));
            Assert.Equal("Message|Error|" + node + "|disk full", LastRecord());
            Assert.Equal("false", Call("guest", "SendMessage", Args("eventType", "Error", "message", "disk full", "nodeName", node + "g")));
        }

        [Fact]
        public void SetStatusCmd_WritesOnePropertyNodeFile()
        {
            string node = Node();
            Assert.Equal("true", Call("admin", "SetStatusCmd", Args("nodeName", node, "managedObjectType", "Service", "managedObjectName", "web", "pollName", "http", "severity", "3", "status", "down")));
            // One managed object with a single property named after the poll; its value is the
            // status and its severity the given one.
            Assert.Matches("<id>999</id>\\s*<properties>\\s*<property>\\s*<name>http</name>\\s*<value>down</value>\\s*<severity>3</severity>\\s*<id>1000</id>", File.ReadAllText(Browse + node + ".xml"));
        }

        [Fact]
        public void SetValueCmd_AddsToAndUpdatesTheBufferedNode()
        {
            string node = Node();
            // All three calls target managed object "db" of the same node. The third updates
            // "size" (10 to 11, severity 2 to 5, up to down) rather than adding one, and the file
            // keeps a single managed object.
            Assert.Equal("true", Call("admin", "SetValueCmd", Lists(node, "db", "size", "2", "10", "up")));
            Assert.Equal("true", Call("admin", "SetValueCmd", Lists(node, "db", "load", "4", "95", "up")));
            Assert.Equal("true", Call("admin", "SetValueCmd", Lists(node, "db", "size", "5", "11", "down")));
            string xml = File.ReadAllText(Browse + node + ".xml");
            Assert.Single(Regex.Matches(xml, "<managedobject>"));
            Assert.Matches("<name>size</name>\\s*<value>11</value>\\s*<severity>5</severity>\\s*<status>down</status>", xml);
            Assert.Matches("<name>load</name>\\s*<value>95</value>", xml);
            Assert.Contains("<comment>SendValueWS</comment>", xml);
        }

        [Fact]
        public void CheckNMAvailability_LooksForTheNmpollsrvProcess()
        {
            // Answers "false" while no process named nmpollsrv runs.
            Assert.Equal("false", Call("admin", "CheckNMAvailability", ""));
            string dir = Path.Combine(Path.GetTempPath(), Node());
            Directory.CreateDirectory(dir);
            // A copy of /bin/sleep named nmpollsrv gives a 30 s process with that name; it is
            // killed and its folder removed in the finally block.
            File.Copy("/bin/sleep", dir + "/nmpollsrv");
            Process p = Process.Start(dir + "/nmpollsrv", "30");
            try { Assert.Equal("true", Call("admin", "CheckNMAvailability", "")); }
            finally { p.Kill(); Directory.Delete(dir, true); }
        }

        /// <summary>
        /// Looks events up by EXT_ID equality and requires exactly one match, so each test uses a
        /// unique id.
        /// </summary>
        static AttrObject AMEvent(string extId)
        {
            AttrCndFilter c = new AttrCndFilter();
            c[EXT_ID].eq(extId);
            AttrVector v = Nm.get(new AttrGetFilter(EVENT), c);
            Assert.Equal(1, v.Count);
            return (AttrObject)v[0];
        }

        [Fact]
        public void SendMessageAM2NodeAndMO_StoreAMEventsOnTheirSource()
        {
            string node = Node();
            Assert.Equal("true", Call("admin", "SendMessageAM2Node", Args("eventType", "Warning", "eventStatus", "2", "eventSeverity", "4", "message", "slow", "nodeName", node, "eventIdAM", node)));
            AttrObject ev = AMEvent(node);
            Assert.Equal((int)EV_OT.EXT_ENTITY, Convert.ToInt32(ev[13075]));
            Assert.Equal((int)EV_TYPE.WARN, Convert.ToInt32(ev[13076]));
            Assert.Equal(node, Nm.get_object(13824, Convert.ToInt32(ev[13068]))[16]);
            // The unknown event type "bogus" is stored as EV_TYPE.USER, and the source comes from
            // moUuid, here object 2000.
            Assert.Equal("true", Call("admin", "SendMessageAM2MO", Args("eventType", "bogus", "eventStatus", "2", "eventSeverity", "4", "message", "slow", "eventIdAM", node + "m", "moUuid", "7f1c2a10-0000-4000-8000-000000002000")));
            ev = AMEvent(node + "m");
            Assert.Equal(2000, Convert.ToInt32(ev[13068]));
            Assert.Equal((int)EV_TYPE.USER, Convert.ToInt32(ev[13076]));
            Assert.Equal("false", Call("guest", "SendMessageAM2Node", Args("eventType", "Info", "eventStatus", "2", "eventSeverity", "4", "message", "x", "nodeName", node, "eventIdAM", node + "g")));
        }

        [Fact]
        public void ChangedAMEventStatus_IsReportedOnceAndChangeAMEventStatusSetsIt()
        {
            string id = Node();
            AttrObject ev = new AttrObject(EVENT);
            // The event is created directly with EXT_TYPE AM, status 3 and its changed flag set,
            // as the poll side would leave it.
            ev[EXT_TYPE] = (int)EVEXTRT.AM; ev[EXT_ID] = id; ev[EXT_CHANGED] = true; ev[STATUS] = 3;
            Nm.create(ev);
            // The first call reports id and status, the second no longer lists it, so reporting
            // clears the changed flag.
            Assert.Contains("<IdNameItem><id>3</id><name>" + id + "</name></IdNameItem>", Call("admin", "GetChangedAMEventStatus", ""));
            Assert.DoesNotContain(id, Call("admin", "GetChangedAMEventStatus", ""));
            // ChangeAMEventStatus sets the stored status to 1. The guest's attempt to set 5
            // answers "false".
            Assert.Equal("true", Call("admin", "ChangeAMEventStatus", Args("eventId", id, "eventStatus", "1")));
            Assert.Equal(1, Convert.ToInt32(AMEvent(id)[STATUS]));
            Assert.Equal("false", Call("guest", "ChangeAMEventStatus", Args("eventId", id, "eventStatus", "5")));
        }
    }
}
