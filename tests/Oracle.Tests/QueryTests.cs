using System.Collections.Generic;
using TELVAVEL.Oracle;
using Xunit;

namespace Oracle.Tests
{
    public class QueryTests
    {
        internal static ConfigurationOracle Orcl(string password)
        {
            ConfigurationOracle co = new ConfigurationOracle();
            co.OracleId = "orcl-" + password;
            co.OracleName = "ORCL";
            co.OracleHost = "localhost";
            co.OracleServiceName = "ORCL";
            co.OracleUser = "system";
            co.OraclePassword = password;
            if (!Configuration.Instance.ConfigurationOracles.Exists(c => c.OracleId == co.OracleId))
                Configuration.Instance.ConfigurationOracles.Add(co);
            return co;
        }

        private static string Id { get { return Orcl("manager").OracleId; } }

        [Fact]
        public void TestConnectionAcceptsTheRightPasswordOnly()
        {
            Assert.True(Utility.TestConnection(Orcl("manager")));
            Assert.False(Utility.TestConnection(Orcl("wrong")));
            ConfigurationOracle other = Orcl("manager");
            other.OracleServiceName = "NOSUCH";
            Assert.False(Utility.TestConnection(other));
            other.OracleServiceName = "ORCL";
        }

        [Fact]
        public void ConversionsPickTheLargestUnit()
        {
            Assert.Equal("1.5 KB", Text(Utility.ConvertByteToDisplay(1536)));
            Assert.Equal("1 TB", Text(Utility.ConvertByteToDisplay(1024.0 * 1024 * 1024 * 1024)));
            Assert.Equal("1023 B", Text(Utility.ConvertByteToDisplay(1023)));
            Assert.Equal("1.5 weeks", Text(Utility.ConvertSecondsToDisplay(907200)));
            Assert.Equal("2 hours", Text(Utility.ConvertSecondsToDisplay(7200)));
            Assert.Equal("59.5 s", Text(Utility.ConvertSecondsToDisplay(59.5)));
        }

        private static string Text(ValueUnit vu)
        {
            return vu.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + vu.Unit;
        }

        [Fact]
        public void InstanceReleaseSgaAndStatus()
        {
            Assert.Equal("OPEN", Query.Instance.GetDatabaseStatus(Id));
            Assert.Equal("UNKNOWN", Query.Instance.GetDatabaseStatus(Orcl("wrong").OracleId));
            Assert.Equal(new List<string> { "1" }, Query.Instance.GetInstances(Id));
            InstanceInfoData iid = Query.Instance.GetInstanceInfoData(Id, "1");
            Assert.Equal("ORCL", iid.InstanceName);
            Assert.Equal(2026, iid.StartupTime.Year);
            Assert.Contains(Query.Instance.GetReleaseInfoData(Id), r => r.StartsWith("Oracle Database"));
            Assert.Equal(356515840, Query.Instance.GetSGAData(Id).Find(n => n.Name == "Database Buffers").Value);
        }

        [Fact]
        public void TablespacesTheirStatusAndData()
        {
            Assert.Contains("USERS", Query.Instance.GetTablespaces(Id));
            Assert.Equal(Query.Tablespace_Status.OPEN, Query.Instance.GetTablespaceStatus(Id, "USERS"));
            Assert.Equal(Query.Tablespace_Status.OFFLINE, Query.Instance.GetTablespaceStatus(Id, "ARCHIVE"));
            Assert.Equal(Query.Tablespace_Status.INVALID, Query.Instance.GetTablespaceStatus(Id, "NOSUCH"));
            TablespaceData ts = Query.Instance.GetTablespaceData(Id, "USERS");
            Assert.Equal(104857600, ts.Current_size);
            Assert.Equal(73465856, ts.Current_free);
            Assert.Equal(3, ts.Fragments_noncoaCount);
            Assert.Equal(1, ts.FragmentsDelta);
        }

        [Fact]
        public void DatafilesAndTheirFigures()
        {
            Assert.Equal(5, Query.Instance.GetDatafiles(Id).Count);
            Datafile users = Query.Instance.GetDatafiles(Id, "USERS")[0];
            Assert.Equal("4", users.Id);
            DatafileData df = Query.Instance.GetDatafileData(Id, users.Tablespace, users.DatafileName, users.Id);
            Assert.Equal("PERMANENT", df.Type);
            Assert.Equal(8192, df.BlockSize);
            Assert.Equal("0.33", df.AverageReadTime);
            Assert.Throws<System.Exception>(() => Query.Instance.GetDatafileData(Id, "SYSTEM", users.DatafileName, users.Id));
        }

        [Fact]
        public void RollbackSegments()
        {
            List<NameValue> segments = Query.Instance.GetRollbackSegments(Id, "UNDOTBS1");
            Assert.Equal(3, segments.Count);
            RollbackInfoData rid = Query.Instance.GetRollbackInfoData(Id, segments[0].Value.ToString(), "UNDOTBS1");
            Assert.Equal("_SYSSMU1$", rid.SegmentName);
            Assert.Equal(99.98, rid.HitRatio);
            // an offline segment has no v$rollstat row: its figures read 0
            Assert.Equal(0, Query.Instance.GetRollbackInfoData(Id, "3", "UNDOTBS1").Gets);
        }

        [Fact]
        public void ServerGroups()
        {
            Assert.Equal("98.32", Query.Instance.GetBufferData(Id).HitRatioReads);
            Assert.Equal(85418, Query.Instance.GetCallsTransactionData(Id).UserTransactions);
            DBSpaceData space = Query.Instance.GetDBSpaceData(Id);
            Assert.Equal(space.Size - space.Free, space.Used);
            Assert.Equal(9532, Query.Instance.GetDatadictionaryData(Id).GetMisses);
            Assert.Equal(318, Query.Instance.GetEnqueueData(Id).EnqueueWaits);
            Assert.Equal(84990, Query.Instance.GetIOData(Id).LogFileSyncs);
            Assert.Equal("25", Query.Instance.GetJavapoolData(Id).Usage);
            Assert.Equal(4194304, Query.Instance.GetLargepoolData(Id).TotalMemory);
            Assert.Equal(90177536, Query.Instance.GetSharedpoolData(Id).UsedMemory);
            Assert.Equal(1433, Query.Instance.GetLibraryData(Id).Reloads);
            Assert.Equal(6, Query.Instance.GetLogData(Id).LogfileSwitches);
            Assert.Equal("99.98", Query.Instance.GetRedoLogBufferData(Id).HitRatio_Alloc_WTW);
            RedoLogFilesData redo = Query.Instance.GetRedoLogFilesData(Id);
            Assert.Equal(1404, redo.CurrentSequence);
            Assert.Equal(1, redo.LogGroupreadyForLogSwitch_archivemode);
            Assert.Equal("99.99", Query.Instance.GetSortData(Id).HitRatio);
            UserData user = Query.Instance.GetUserData(Id);
            Assert.Equal(166, user.SessionsLeft);
            Assert.Equal(1, user.SessionsWaiting);
        }

        [Fact]
        public void Sessions()
        {
            List<NameValue> sessions = Query.Instance.GetSessions(Id);
            Assert.Equal("oracle@localhost (PMON)", sessions[0].Name);
            Assert.Equal("SCOTT", sessions.Find(s => s.Value == 142).Name);
            Assert.Equal(20713, Query.Instance.GetSessionCPUData(Id, "142").CpuTime);
            Assert.Equal(23, Query.Instance.GetSessionCursorData(Id, "142").Current);
            Assert.Equal(4407, Query.Instance.GetSessionEnqueueData(Id, "142").Releases);
            Assert.Equal(40211, Query.Instance.GetSessionIOData(Id, "142").PhysicalReads);
            Assert.Equal(2954312, Query.Instance.GetSessionMemoryData(Id, "142").MaxPga);
        }
    }
}
