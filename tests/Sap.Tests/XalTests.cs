/*
 * Checks XAL against a local SAP system server that is started once from sapsystem.xml. The tests
 * cover logon, listing monitor sets, monitors and the monitor tree, looking up an MTE by name, and
 * reading its alert and performance data. They also show how failures surface: a failed logon sets
 * Status and ErrorMessage, unknown names give empty results, after Logoff some calls return empty
 * objects, and GetPerfData on a status MTE throws. The last test covers the Utils conversions.
 */
using System;
using System.IO;
using TELVAVEL.WMSAP.SAP;
using Xunit;

namespace Sap.Tests
{
    // Runs XAL (028) through the SAP.Connector stand-in against the SAP system stand-in on port 3397.
    public class XalTests
    {
        /// <summary>
        /// The static initializer runs StartSystem once, before the first test uses the class; the
        /// stored value only forces that call.
        /// </summary>
        private static readonly object _started = StartSystem();

        private static object StartSystem()
        {
            new SapSystem.Server(Path.Combine(Path.GetDirectoryName(typeof(XalTests).Assembly.Location), "sapsystem.xml")).Start(97);
            return true;
        }

        private static XAL Logon(string password)
        {
            // The system number "97" matches Start(97); the port 3397 named in the class comment
            // is 3300 plus that number.
            return new XAL("SMCUSER", password, "localhost", "001", "97", "0");
        }

        [Fact]
        public void LogonWorksAndWrongPasswordFails()
        {
            XAL xal = Logon("init1234");
            Assert.True(xal.Status);
            // Logoff releases the first session before the second logon is tried.
            xal.Logoff();
            XAL bad = Logon("wrong");
            Assert.False(bad.Status);
            // A refused logon does not throw: Status is false and the reason is in ErrorMessage.
            Assert.Contains("password is incorrect", bad.ErrorMessage);
        }

        [Fact]
        public void ListsMonitorSetsMonitorsAndTree()
        {
            XAL xal = Logon("init1234");
            BAPIMSNAMETable sets = xal.GetAllMonitorSets();
            Assert.Equal(2, sets.Count);
            BAPIMNNAMETable monitors = xal.GetAllMonitorsOfMonitorSet(sets[0]);
            Assert.Equal(new string[] { "Availability and Performance Overview", "Operating System" }, new string[] { monitors[0].Moni_Name, monitors[1].Moni_Name });
            Assert.Equal("SAP CCMS Monitor Templates", monitors[1].Ms_Name);
            // The second argument changes the result: 0 gives three tree nodes and 1 gives one.
            BAPITNDEXTTable tree = xal.GetMonitorTree(monitors[1], 0);
            Assert.Equal(3, tree.Count);
            Assert.Equal("Capacity", tree[2].Mtnameshrt);
            Assert.Equal("Filesystems", tree[2].Objectname);
            Assert.Single(xal.GetMonitorTree(monitors[1], 1));
            // An unknown monitor set gives an empty list (the error return is only logged).
            BAPIMSNAME unknown = new BAPIMSNAME();
            unknown.Name = "none";
            Assert.Equal(0, xal.GetAllMonitorsOfMonitorSet(unknown).Count);
        }

        [Fact]
        public void ReadsTidGenericPerformanceAndAlertData()
        {
            XAL xal = Logon("init1234");
            // This MTE has class "100", whose performance data can be read; the class "102" status
            // MTE in the later tests has none.
            BAPITID tid = xal.GetTidByName("sm1host", "Capacity", "Filesystems", "SM1");
            Assert.Equal("0000000012", tid.Mtuid);
            Assert.Equal("100", tid.Mtclass);
            // GetDataForMTE returns the actual alert data inside a larger result; both routes give
            // 3, which Utils.Color maps to "red".
            Assert.Equal(3, xal.GetDataForMTE(tid).Actual_Alert_Data.Value);
            Assert.Equal(3, xal.GetActualAlertDataForMTE(tid).Value);
            BAPIPACVAL perf = xal.GetPerfData(tid);
            Assert.Equal(2, perf.Alrelevval);
            Assert.Equal("20261213", perf.Alrelvaldt);
            Assert.Equal("MB", xal.GetPerfProp(tid).Valunit);

            BAPITNDEXTTable nodes = new BAPITNDEXTTable();
            BAPITNDEXT node = new BAPITNDEXT();
            // A tree node is filled from the TID's key fields, so that the same MTE can be passed
            // to GetAlertData as a table.
            node.Mtsysid = tid.Mtsysid; node.Mtmcname = tid.Mtmcname; node.Mtnumrange = tid.Mtnumrange; node.Mtuid = tid.Mtuid;
            node.Mtclass = tid.Mtclass; node.Mtindex = tid.Mtindex; node.Extindex = tid.Extindex;
            nodes.Add(node);
            // Zero bounds return both alerts, while bounds in yyyyMMddHHmmss form that span one
            // day leave one.
            Assert.Equal(2, xal.GetAlertData(nodes, 0m, 0m, "", 0).Count);
            Assert.Single(xal.GetAlertData(nodes, 20261213000000m, 20261213235959m, "", 0));
        }

        [Fact]
        public void UnknownMteAndNonPerformanceMteGiveEmptyResults()
        {
            XAL xal = Logon("init1234");
            // An unknown name gives a TID with an empty Mtuid rather than null or an exception.
            Assert.Equal("", xal.GetTidByName("sm1host", "Nothing", "CPU", "SM1").Mtuid);
            BAPITID status = xal.GetTidByName("SM1", "System Availability", "Availability: SM1", "SM1");
            Assert.Equal("102", status.Mtclass);
            Assert.Equal(1, xal.GetActualAlertDataForMTE(status).Value);
            xal.Logoff();
            // After Logoff the proxy is gone: the catching methods return empty objects.
            Assert.Null(xal.GetPerfData(status).Alrelvaldt);
        }

        [Fact]
        public void ErrorReturnReachesTheCaller()
        {
            XAL xal = Logon("init1234");
            BAPITID status = xal.GetTidByName("SM1", "System Availability", "Availability: SM1", "SM1");
            // A status MTE has no performance value: the error return is raised, not an empty value.
            Exception ex = Assert.Throws<Exception>(delegate { xal.GetPerfData(status); });
            // The exception message carries the error text returned by the system.
            Assert.Equal("MTE is not a performance attribute", ex.Message);
        }

        [Fact]
        public void UtilsColorTimestampAndSapDate()
        {
            // Alert value 3 gives "red", and the value 9, which has no colour of its own, falls
            // back to "grey".
            Assert.Equal("red", Utils.Color(3));
            Assert.Equal("grey", Utils.Color(9));
            // Timestamp reads the date and time strings as UTC and converts the result to local
            // time.
            Assert.Equal(new DateTime(2026, 12, 13, 10, 15, 0).ToLocalTime(), Utils.Timestamp("20261213", "101500"));
            // Strings too short to parse give DateTime(0) instead of an exception.
            Assert.Equal(new DateTime(0), Utils.Timestamp("2026", "1015"));
            // Convert2SAPDate keeps only the date as yyyyMMdd and drops the time of day.
            Assert.Equal("20261213", Utils.Convert2SAPDate(new DateTime(2026, 12, 13, 23, 59, 0)));
        }
    }
}
