using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;

namespace TELVAVEL.Oracle
{
	/// <summary>
	/// Reads the figures of the configured Oracle systems from the Oracle dictionary and dynamic
	/// performance views. Every method takes the OracleId of a ConfigurationOracle; the connection of
	/// each system is opened on first use and kept until RefreshConnections.
	/// </summary>
	public sealed class Query
	{
		/// <summary>
		/// The possible results of GetTablespaceStatus.
		/// </summary>
		public enum Tablespace_Status { OPEN, OFFLINE, INVALID, UNKNOWN }

		private static readonly Query _instance = new Query();
		/// <summary>
		/// Keyed by OracleId. An entry is replaced when its connection is no longer Open, and all
		/// entries are dropped by RefreshConnections.
		/// </summary>
		private readonly Dictionary<string, OracleConnection> _connections = new Dictionary<string, OracleConnection>();

		public static Query Instance
		{
			get {return _instance;}
		}

		#region Connections

		/// <summary> closes every open connection, so the next query connects with the current configuration </summary>
		public void RefreshConnections()
		{
			// Close is attempted on every connection even when an earlier one fails; each error is
			// logged and the loop goes on.
			foreach (OracleConnection connection in _connections.Values)
			{
				try
				{
					connection.Close();
				}
				catch (Exception ex)
				{
					Logger.Log.Error("Query::RefreshConnections", ex);
				}
			}
			// After clearing, the next query for each system reads host, user and the other
			// settings from the current configuration.
			_connections.Clear();
		}

		private OracleConnection GetConnection(string oracleId)
		{
			OracleConnection connection;
			// A cached connection in any state other than Open, such as closed or broken, falls
			// through, and a new one is stored under the same key.
			if (_connections.TryGetValue(oracleId, out connection) && connection.State == ConnectionState.Open)
				return connection;

			// Reads the shared Configuration, so the system must have been loaded there by Init.
			// Systems flagged Deleted but not yet saved are still found.
			ConfigurationOracle configurationOracle = Configuration.Instance.ConfigurationOracles.Find(delegate(ConfigurationOracle obj) { return obj.OracleId == oracleId; });
			if (configurationOracle == null)
				throw new Exception("Oracle id " + oracleId + " not found in Configuration!");

			// Example: host db1, port 1521, server DEDICATED and service ORCL give a TCP
			// descriptor with those four values, followed by User Id and Password.
			string cs = "Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=" + configurationOracle.OracleHost + ")(PORT=" + configurationOracle.OraclePort + ")))(CONNECT_DATA=(SERVER=" + configurationOracle.OracleServer + ")(SERVICE_NAME=" + configurationOracle.OracleServiceName + ")));User Id=" + configurationOracle.OracleUser + ";Password=" + configurationOracle.OraclePassword + ";";
			// OracleLogonAs 1 adds SYSDBA and 2 adds SYSOPER; any other value adds nothing.
			if (configurationOracle.OracleLogonAs == 1)
				cs += "DBA Privilege=SYSDBA;";
			if (configurationOracle.OracleLogonAs == 2)
				cs += "DBA Privilege=SYSOPER;";
			connection = new OracleConnection(cs);
			// Open runs before caching, so a failed open leaves no entry and the next call tries
			// again.
			connection.Open();
			_connections[oracleId] = connection;
			return connection;
		}

		/// <summary> runs the statement with the given (name, value) parameter pairs and returns all rows </summary>
		private List<object[]> Rows(string oracleId, string sql, params object[] parameters)
		{
			List<object[]> rows = new List<object[]>();
			using (DbCommand command = GetConnection(oracleId).CreateCommand())
			{
				command.CommandText = sql;
				// Parameters arrive as flat name/value pairs. (":ts", "USERS") adds one parameter
				// named ":ts" with value "USERS"; (":fid", 4, ":fname", f, ":ts", t) adds three.
				for (int i = 0; i < parameters.Length; i += 2)
				{
					DbParameter parameter = command.CreateParameter();
					parameter.ParameterName = (string)parameters[i];
					parameter.Value = parameters[i + 1];
					command.Parameters.Add(parameter);
				}
				// The reader is drained and closed before returning, so the connection is free for
				// the next command; NULL columns come back as DBNull.Value.
				using (DbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						object[] row = new object[reader.FieldCount];
						// GetValues fills the array in select-list order, so callers index columns
						// by their position in the SQL.
						reader.GetValues(row);
						rows.Add(row);
					}
				}
			}
			return rows;
		}

		/// <summary> the first row; a query without rows throws </summary>
		private object[] Row(string oracleId, string sql, params object[] parameters)
		{
			List<object[]> rows = Rows(oracleId, sql, parameters);
			// A SUM or COUNT query without GROUP BY always returns one row, so only keyed lookups
			// reach this throw, such as a session, tablespace or file that does not exist.
			if (rows.Count == 0)
				throw new Exception("No data found: " + sql);
			return rows[0];
		}

		private Dictionary<string, long> NameValues(List<object[]> rows)
		{
			// Column 0 is the key and column 1 the value; a repeated name keeps its last value,
			// and NULL becomes 0.
			Dictionary<string, long> result = new Dictionary<string, long>();
			foreach (object[] row in rows)
				result[Convert.ToString(row[0])] = ToLong(row[1]);
			return result;
		}

		private Dictionary<string, long> SystemStatistics(string oracleId)
		{
			// Reads every system statistic in one query, so the several names a caller picks come
			// from the same snapshot.
			return NameValues(Rows(oracleId, "SELECT name, value FROM v$sysstat"));
		}

		private Dictionary<string, long> SessionStatistics(string oracleId, string sid)
		{
			// The sid is bound as a number, so a non-numeric sid throws in Convert.ToInt64 before
			// any query runs; an unknown sid yields an empty dictionary.
			return NameValues(Rows(oracleId, "SELECT n.name, s.value FROM v$sesstat s, v$statname n WHERE s.\"STATISTIC#\" = n.\"STATISTIC#\" AND s.sid = :sid", ":sid", Convert.ToInt64(sid)));
		}

		private static long Get(Dictionary<string, long> values, string name)
		{
			long value;
			// A name the database does not report gives 0 instead of an exception.
			return values.TryGetValue(name, out value) ? value : 0;
		}

		private static long ToLong(object value)
		{
			// SUM over no rows and outer-joined columns come back as NULL; both read as 0.
			return value == DBNull.Value ? 0 : Convert.ToInt64(value);
		}

		private static double ToDouble(object value)
		{
			return value == DBNull.Value ? 0 : Convert.ToDouble(value);
		}

		private static DateTime ToDateTime(object value)
		{
			// DateTime.MinValue marks a missing date.
			return value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
		}

		#endregion

		#region Database, Instance, Release, SGA

		/// <summary> the instance status (OPEN, MOUNTED, ...) or UNKNOWN when the database cannot be reached </summary>
		public string GetDatabaseStatus(string oracleId)
		{
			try
			{
				return Convert.ToString(Row(oracleId, "SELECT status FROM v$instance")[0]);
			}
			catch (Exception ex)
			{
				// Any failure, including an unreachable database or an OracleId not in the
				// configuration, gives "UNKNOWN" instead of an exception.
				Logger.Log.Error("Query::GetDatabaseStatus", ex);
				return "UNKNOWN";
			}
		}

		public List<string> GetInstances(string oracleId)
		{
			List<string> result = new List<string>();
			// gv$instance lists every instance of a cluster; these numbers, as text, are what
			// GetInstanceInfoData takes.
			foreach (object[] row in Rows(oracleId, "SELECT instance_number FROM gv$instance ORDER BY instance_number"))
				result.Add(Convert.ToString(row[0]));
			return result;
		}

		public InstanceInfoData GetInstanceInfoData(string oracleId, string instance)
		{
			// A non-numeric instance throws in Convert.ToInt64, and a number with no matching
			// instance makes Row throw. The indices below follow this select list, so a column
			// added in the middle shifts every later index.
			object[] row = Row(oracleId, "SELECT instance_number, instance_name, host_name, version, startup_time, status, parallel, \"THREAD#\", archiver, log_switch_wait, logins, shutdown_pending, database_status, instance_role, active_state FROM gv$instance WHERE instance_number = :inst", ":inst", Convert.ToInt64(instance));
			InstanceInfoData data = new InstanceInfoData();
			data.InstanceNumber = (int)ToLong(row[0]);
			data.InstanceName = Convert.ToString(row[1]);
			data.Hostname = Convert.ToString(row[2]);
			data.Version = Convert.ToString(row[3]);
			data.StartupTime = ToDateTime(row[4]);
			data.Status = Convert.ToString(row[5]);
			data.Prarallel = Convert.ToString(row[6]);
			data.ThreadCount = (int)ToLong(row[7]);
			data.Archiver = Convert.ToString(row[8]);
			data.LogswitchWait = Convert.ToString(row[9]);
			data.Logins = Convert.ToString(row[10]);
			data.ShutdwonPending = Convert.ToString(row[11]);
			data.DatabaseStatus = Convert.ToString(row[12]);
			data.InstanceRole = Convert.ToString(row[13]);
			data.ActiveState = Convert.ToString(row[14]);
			return data;
		}

		public List<string> GetReleaseInfoData(string oracleId)
		{
			List<string> result = new List<string>();
			// One string per banner line, in the order the view returns them.
			foreach (object[] row in Rows(oracleId, "SELECT banner FROM v$version"))
				result.Add(Convert.ToString(row[0]));
			return result;
		}

		public List<NameValue> GetSGAData(string oracleId)
		{
			List<NameValue> result = new List<NameValue>();
			// Name is the SGA area and Value its size; a NULL value becomes 0.
			foreach (object[] row in Rows(oracleId, "SELECT name, value FROM v$sga"))
				result.Add(new NameValue(Convert.ToString(row[0]), ToLong(row[1])));
			return result;
		}

		#endregion

		#region Tablespaces, Datafiles, Rollback

		public List<string> GetTablespaces(string oracleId)
		{
			List<string> result = new List<string>();
			// Supplies the names that the tablespace methods take.
			foreach (object[] row in Rows(oracleId, "SELECT tablespace_name FROM dba_tablespaces ORDER BY tablespace_name"))
				result.Add(Convert.ToString(row[0]));
			return result;
		}

		/// <summary> ONLINE and READ ONLY tablespaces are OPEN; an unknown name is INVALID; a failed query UNKNOWN </summary>
		public Tablespace_Status GetTablespaceStatus(string oracleId, string tablespace)
		{
			try
			{
				// Uses Rows rather than Row so a missing tablespace becomes INVALID instead of an
				// exception.
				List<object[]> rows = Rows(oracleId, "SELECT status FROM dba_tablespaces WHERE tablespace_name = :ts", ":ts", tablespace);
				if (rows.Count == 0)
					return Tablespace_Status.INVALID;
				// Only the exact text OFFLINE counts as offline; ONLINE, READ ONLY and any other
				// status fall through to OPEN.
				if (Convert.ToString(rows[0][0]) == "OFFLINE")
					return Tablespace_Status.OFFLINE;
				return Tablespace_Status.OPEN;
			}
			catch (Exception ex)
			{
				Logger.Log.Error("Query::GetTablespaceStatus", ex);
				return Tablespace_Status.UNKNOWN;
			}
		}

		public TablespaceData GetTablespaceData(string oracleId, string tablespace)
		{
			TablespaceData data = new TablespaceData();
			// Row throws here when the tablespace does not exist, before any of the other queries
			// run.
			object[] row = Row(oracleId, "SELECT status, contents, logging, extent_management, allocation_type FROM dba_tablespaces WHERE tablespace_name = :ts", ":ts", tablespace);
			data.Status = Convert.ToString(row[0]);
			data.Contents = Convert.ToString(row[1]);
			data.Logging = Convert.ToString(row[2]);
			data.ExtentManagement = Convert.ToString(row[3]);
			data.AllocationType = Convert.ToString(row[4]);

			// For each file, the larger of bytes and maxbytes counts toward Max_size. Example:
			// file A is 100 MB with maxbytes 0 and file B is 50 MB with maxbytes 200 MB, so
			// Current_size is 150 MB and Max_size is 300 MB. With no datafiles the sums are NULL
			// and become 0.
			row = Row(oracleId, "SELECT COUNT(*), SUM(bytes), SUM(CASE WHEN maxbytes > bytes THEN maxbytes ELSE bytes END) FROM dba_data_files WHERE tablespace_name = :ts", ":ts", tablespace);
			data.DatafileCount = (int)ToLong(row[0]);
			data.Current_size = ToDouble(row[1]);
			data.Max_size = ToDouble(row[2]);

			// Counts the free extents, their total size and the largest one.
			row = Row(oracleId, "SELECT COUNT(*), SUM(bytes), MAX(bytes) FROM dba_free_space WHERE tablespace_name = :ts", ":ts", tablespace);
			data.Fragments_noncoaCount = (int)ToLong(row[0]);
			data.Current_free = ToDouble(row[1]);
			data.Free_largest = ToDouble(row[2]);
			// This is the free space if every file grew to its maximum. With the numbers above and
			// 20 MB free: 300 − 150 + 20 = 170 MB.
			data.Max_free = data.Max_size - data.Current_size + data.Current_free;

			// Rows is used because this view may have no row for the tablespace; the two coalesce
			// fields then keep their defaults.
			List<object[]> rows = Rows(oracleId, "SELECT extents_coalesced, percent_extents_coalesced FROM dba_free_space_coalesced WHERE tablespace_name = :ts", ":ts", tablespace);
			if (rows.Count > 0)
			{
				data.Fragments_coalescedCount = (int)ToLong(rows[0][0]);
				// The share not coalesced: 80 percent coalesced gives 20.
				data.FragmentsDeletaInPercent = Math.Round(100 - ToDouble(rows[0][1]), 2);
			}
			return data;
		}

		public List<Datafile> GetDatafiles(string oracleId)
		{
			// Each Datafile gets file_id, tablespace and file_name as text, which are the values
			// GetDatafileData expects.
			return Datafiles(Rows(oracleId, "SELECT file_id, tablespace_name, file_name FROM dba_data_files ORDER BY file_id"));
		}

		public List<Datafile> GetDatafiles(string oracleId, string tablespace)
		{
			// Same as the overload above, limited to one tablespace; an unknown name gives an
			// empty list.
			return Datafiles(Rows(oracleId, "SELECT file_id, tablespace_name, file_name FROM dba_data_files WHERE tablespace_name = :ts ORDER BY file_id", ":ts", tablespace));
		}

		private List<Datafile> Datafiles(List<object[]> rows)
		{
			List<Datafile> result = new List<Datafile>();
			foreach (object[] row in rows)
				result.Add(new Datafile(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToString(row[2])));
			return result;
		}

		public DatafileData GetDatafileData(string oracleId, string tablespace, string file, string fileId)
		{
			// Id, name and tablespace must all match, and the file must also appear in v$datafile
			// and v$filestat; otherwise Row throws.
			object[] row = Row(oracleId, "SELECT d.file_name, d.tablespace_name, d.status, v.enabled, t.contents, d.autoextensible, d.bytes, v.block_size, " +
				"f.phyrds, f.phywrts, f.phyblkrd, f.phyblkwrt, f.readtim, f.writetim, v.\"CHECKPOINT_CHANGE#\", v.checkpoint_time " +
				"FROM dba_data_files d, v$datafile v, v$filestat f, dba_tablespaces t " +
				"WHERE d.file_id = :fid AND d.file_name = :fname AND d.tablespace_name = :ts AND v.\"FILE#\" = d.file_id AND f.\"FILE#\" = d.file_id AND t.tablespace_name = d.tablespace_name",
				":fid", Convert.ToInt64(fileId), ":fname", file, ":ts", tablespace);
			DatafileData data = new DatafileData();
			data.File = Convert.ToString(row[0]);
			data.Tablespace = Convert.ToString(row[1]);
			data.Status = Convert.ToString(row[2]);
			data.Enabled = Convert.ToString(row[3]);
			data.Type = Convert.ToString(row[4]);
			data.Autoextensible = Convert.ToString(row[5]);
			data.Size = ToDouble(row[6]);
			data.BlockSize = ToDouble(row[7]);
			data.ReadCount = ToLong(row[8]);
			data.WriteCount = ToLong(row[9]);
			data.BlockReadCount = ToLong(row[10]);
			data.BlockWriteCount = ToLong(row[11]);
			data.ReadTime = ToLong(row[12]);
			data.WriteTime = ToLong(row[13]);
			data.CheckpointChange = ToLong(row[14]);
			data.CheckpointTime = ToDateTime(row[15]);
			return data;
		}

		/// <summary> the rollback segments of a tablespace: Name = segment name, Value = segment id </summary>
		public List<NameValue> GetRollbackSegments(string oracleId, string tablespace)
		{
			List<NameValue> result = new List<NameValue>();
			// Value is the segment_id, which is passed back as text to GetRollbackInfoData.
			foreach (object[] row in Rows(oracleId, "SELECT segment_name, segment_id FROM dba_rollback_segs WHERE tablespace_name = :ts ORDER BY segment_id", ":ts", tablespace))
				result.Add(new NameValue(Convert.ToString(row[0]), ToLong(row[1])));
			return result;
		}

		public RollbackInfoData GetRollbackInfoData(string oracleId, string segmentId, string tablespace)
		{
			// The LEFT JOIN keeps a segment that has no v$rollstat row; its statistic columns are
			// then NULL and read as 0.
			object[] row = Row(oracleId, "SELECT r.segment_name, r.owner, r.tablespace_name, r.segment_id, r.file_id, r.block_id, r.initial_extent, r.next_extent, " +
				"r.min_extents, r.max_extents, r.pct_increase, r.status, r.instance_num, r.relative_fno, " +
				"s.extents, s.rssize, s.writes, s.xacts, s.gets, s.waits, s.optsize, s.hwmsize, s.shrinks, s.wraps, s.extends, s.aveshrink, s.aveactive " +
				"FROM dba_rollback_segs r LEFT JOIN v$rollstat s ON s.usn = r.segment_id WHERE r.segment_id = :seg AND r.tablespace_name = :ts",
				":seg", Convert.ToInt64(segmentId), ":ts", tablespace);
			RollbackInfoData data = new RollbackInfoData();
			data.SegmentName = Convert.ToString(row[0]);
			data.Owner = Convert.ToString(row[1]);
			data.Tablespace = Convert.ToString(row[2]);
			data.SegmentId = ToLong(row[3]);
			data.FileId = ToLong(row[4]);
			data.BlockId = ToLong(row[5]);
			data.InitialExtent = ToLong(row[6]);
			data.NextExtent = ToLong(row[7]);
			data.MinExtents = ToLong(row[8]);
			data.MaxExtents = ToLong(row[9]);
			data.PctIncrease = ToLong(row[10]);
			data.Status = Convert.ToString(row[11]);
			data.InstanceNumber = ToLong(row[12]);
			data.RollbackSegmentNumber = ToLong(row[13]);
			data.Extents = ToLong(row[14]);
			data.Size = ToLong(row[15]);
			data.Writes = ToLong(row[16]);
			data.ActiveTransactions = ToLong(row[17]);
			data.TransactionCount = ToLong(row[17]);
			data.Gets = ToLong(row[18]);
			data.Waits = ToLong(row[19]);
			data.OptimalSize = ToLong(row[20]);
			data.HighWaterMarkSize = ToLong(row[21]);
			data.Shrinks = ToLong(row[22]);
			data.Wraps = ToLong(row[23]);
			data.Extends = ToLong(row[24]);
			data.AverageShrinks = ToDouble(row[25]);
			data.AverageActive = ToDouble(row[26]);
			// Computed only when Gets is positive; otherwise HitRatio keeps its default. Example:
			// 2000 gets and 10 waits give (1 − 0.005) × 100 = 99.5.
			if (data.Gets > 0)
				data.HitRatio = Math.Round((1 - (double)data.Waits / (double)data.Gets) * 100, 2);
			return data;
		}

		#endregion

		#region Server

		public BufferData GetBufferData(string oracleId)
		{
			Dictionary<string, long> stats = SystemStatistics(oracleId);
			BufferData data = new BufferData();
			data.BufferReads = Get(stats, "session logical reads");
			// The sum of two statistics from the same snapshot.
			data.BufferReadsGets = Get(stats, "db block gets") + Get(stats, "consistent gets");
			data.PhysicalReads = Get(stats, "physical reads");
			data.PhysicalWrites = Get(stats, "physical writes");
			// Totals across all block classes listed in v$waitstat.
			object[] row = Row(oracleId, "SELECT SUM(count), SUM(time) FROM v$waitstat");
			data.BufferBusyWaits = ToLong(row[0]);
			data.BufferBusyWaitTime = ToLong(row[1]);
			return data;
		}

		public CallsTransactionData GetCallsTransactionData(string oracleId)
		{
			Dictionary<string, long> stats = SystemStatistics(oracleId);
			CallsTransactionData data = new CallsTransactionData();
			// All five counters come from one statistics snapshot.
			data.LogicalReads = Get(stats, "session logical reads");
			data.RecursiveCalls = Get(stats, "recursive calls");
			data.UserCalls = Get(stats, "user calls");
			data.UserCommits = Get(stats, "user commits");
			data.UserRollbacks = Get(stats, "user rollbacks");
			return data;
		}

		public DBSpaceData GetDBSpaceData(string oracleId)
		{
			DBSpaceData data = new DBSpaceData();
			// Size and free space come from two separate queries, so they are read at slightly
			// different moments. Used is derived in DBSpaceData.
			data.Size = ToDouble(Row(oracleId, "SELECT SUM(bytes) FROM dba_data_files")[0]);
			data.Free = ToDouble(Row(oracleId, "SELECT SUM(bytes) FROM dba_free_space")[0]);
			return data;
		}

		public DatadictionaryData GetDatadictionaryData(string oracleId)
		{
			// Sums over all row-cache entries; DatadictionaryData turns them into a hit ratio.
			object[] row = Row(oracleId, "SELECT SUM(gets), SUM(getmisses) FROM v$rowcache");
			DatadictionaryData data = new DatadictionaryData();
			data.Gets = ToLong(row[0]);
			data.GetMisses = ToLong(row[1]);
			return data;
		}

		public EnqueueData GetEnqueueData(string oracleId)
		{
			Dictionary<string, long> stats = SystemStatistics(oracleId);
			EnqueueData data = new EnqueueData();
			// A statistic that is missing reads as 0.
			data.EnqueueWaits = Get(stats, "enqueue waits");
			data.EnqueueTimeouts = Get(stats, "enqueue timeouts");
			data.EnqueueDeadlocks = Get(stats, "enqueue deadlocks");
			return data;
		}

		public IOData GetIOData(string oracleId)
		{
			IOData data = new IOData();
			// The IN list limits the rows to two events, so any row that is not the first event is
			// log file sync. An event with no row leaves its two fields at 0.
			foreach (object[] row in Rows(oracleId, "SELECT event, total_waits, time_waited FROM v$system_event WHERE event IN ('db file sequential read', 'log file sync')"))
			{
				if (Convert.ToString(row[0]) == "db file sequential read")
				{
					data.DbFileSequentialReads = ToLong(row[1]);
					data.DbFileSequentialReadTime = ToLong(row[2]);
				}
				else
				{
					data.LogFileSyncs = ToLong(row[1]);
					data.LogFileSyncTime = ToLong(row[2]);
				}
			}
			return data;
		}

		/// <summary> total and used (total less "free memory") bytes of one SGA pool </summary>
		private object[] Pool(string oracleId, string pool)
		{
			// The second sum counts only the pool's 'free memory' rows.
			object[] row = Row(oracleId, "SELECT SUM(bytes), SUM(CASE WHEN name = 'free memory' THEN bytes ELSE 0 END) FROM v$sgastat WHERE pool = :pool", ":pool", pool);
			// Returns {total, used} as boxed doubles, which the callers unbox with (double).
			// Example: 16 MB total with 4 MB free gives {16 MB, 12 MB}. A pool missing from
			// v$sgastat gives {0, 0}.
			return new object[] { ToDouble(row[0]), ToDouble(row[0]) - ToDouble(row[1]) };
		}

		public JavapoolData GetJavapoolData(string oracleId)
		{
			// The pool name must match the pool column of v$sgastat exactly.
			object[] pool = Pool(oracleId, "java pool");
			JavapoolData data = new JavapoolData();
			data.TotalMemory = (double)pool[0];
			data.UsedMemory = (double)pool[1];
			return data;
		}

		public LargepoolData GetLargepoolData(string oracleId)
		{
			object[] pool = Pool(oracleId, "large pool");
			LargepoolData data = new LargepoolData();
			data.TotalMemory = (double)pool[0];
			data.UsedMemory = (double)pool[1];
			return data;
		}

		public SharedpoolData GetSharedpoolData(string oracleId)
		{
			object[] pool = Pool(oracleId, "shared pool");
			SharedpoolData data = new SharedpoolData();
			data.TotalMemory = (double)pool[0];
			data.UsedMemory = (double)pool[1];
			return data;
		}

		public LibraryData GetLibraryData(string oracleId)
		{
			// Sums over every namespace of the library cache.
			object[] row = Row(oracleId, "SELECT SUM(gets), SUM(gethits), SUM(pins), SUM(pinhits), SUM(reloads) FROM v$librarycache");
			LibraryData data = new LibraryData();
			data.Gets = ToLong(row[0]);
			data.GetHits = ToLong(row[1]);
			data.Pins = ToLong(row[2]);
			data.PinHits = ToLong(row[3]);
			data.Reloads = ToLong(row[4]);
			return data;
		}

		public LogData GetLogData(string oracleId)
		{
			LogData data = new LogData();
			// Counts every row of v$log_history, not the switches within some period.
			data.LogfileSwitches = ToLong(Row(oracleId, "SELECT COUNT(*) FROM v$log_history")[0]);
			return data;
		}

		public RedoLogBufferData GetRedoLogBufferData(string oracleId)
		{
			Dictionary<string, long> stats = SystemStatistics(oracleId);
			RedoLogBufferData data = new RedoLogBufferData();
			data.RedoEntries = Get(stats, "redo entries");
			data.RedoBufferAllocationRetries = Get(stats, "redo buffer allocation retries");
			data.RedoLogSpaceRequests = Get(stats, "redo log space requests");
			data.RedoSyncWrites = Get(stats, "redo synch writes");
			data.RedoWrites = Get(stats, "redo writes");
			// Same pattern as GetIOData: only two latch names qualify, so any row that is not
			// 'redo allocation' is 'redo copy'. An absent latch leaves its fields at 0.
			foreach (object[] row in Rows(oracleId, "SELECT name, gets, misses, immediate_gets, immediate_misses FROM v$latch WHERE name IN ('redo allocation', 'redo copy')"))
			{
				if (Convert.ToString(row[0]) == "redo allocation")
				{
					data.AllocGets = ToLong(row[1]);
					data.AllocMisses = ToLong(row[2]);
					data.AllocImmediateGets = ToLong(row[3]);
					data.AllocImmediateMisses = ToLong(row[4]);
				}
				else
				{
					data.CopyGets = ToLong(row[1]);
					data.CopyMisses = ToLong(row[2]);
					data.CopyImmediateGets = ToLong(row[3]);
					data.CopyImmediateMisses = ToLong(row[4]);
				}
			}
			return data;
		}

		/// <summary> the current log sequence and the log groups a switch may reuse (INACTIVE; in archive mode also archived) </summary>
		public RedoLogFilesData GetRedoLogFilesData(string oracleId)
		{
			// The CASE gives 0 for groups that are not current, so MAX returns the current group's
			// sequence, or 0 when none is current. The two sums count INACTIVE groups, the second
			// only those already archived.
			object[] row = Row(oracleId, "SELECT MAX(CASE WHEN status = 'CURRENT' THEN \"SEQUENCE#\" ELSE 0 END), " +
				"SUM(CASE WHEN status = 'INACTIVE' THEN 1 ELSE 0 END), SUM(CASE WHEN status = 'INACTIVE' AND archived = 'YES' THEN 1 ELSE 0 END) FROM v$log");
			RedoLogFilesData data = new RedoLogFilesData();
			data.CurrentSequence = ToLong(row[0]);
			data.LogGroupReadyForLogSwitch_nonarchivemode = ToLong(row[1]);
			data.LogGroupreadyForLogSwitch_archivemode = ToLong(row[2]);
			return data;
		}

		public SortsData GetSortData(string oracleId)
		{
			Dictionary<string, long> stats = SystemStatistics(oracleId);
			SortsData data = new SortsData();
			data.Memory = Get(stats, "sorts (memory)");
			data.Disk = Get(stats, "sorts (disk)");
			data.Rows = Get(stats, "sorts (rows)");
			return data;
		}

		public UserData GetUserData(string oracleId)
		{
			UserData data = new UserData();
			// COUNT(DISTINCT username) skips NULL usernames, so sessions without a user name do
			// not add to LoggedUsers.
			object[] row = Row(oracleId, "SELECT COUNT(*), SUM(CASE WHEN type = 'USER' THEN 1 ELSE 0 END), COUNT(DISTINCT username) FROM v$session");
			data.Sessions = ToLong(row[0]);
			data.UserSessions = ToLong(row[1]);
			data.LoggedUsers = ToLong(row[2]);
			// v$parameter holds the value as text, so it is parsed here. Example: a sessions
			// parameter of 170 with 45 current sessions gives 125.
			data.SessionsLeft = Convert.ToInt64(Row(oracleId, "SELECT value FROM v$parameter WHERE name = 'sessions'")[0]) - data.Sessions;
			data.RegisteredUsers = ToLong(Row(oracleId, "SELECT COUNT(*) FROM dba_users")[0]);
			// Only sessions waiting in a wait class other than Idle count; when none wait, the sum
			// and the max are NULL and become 0.
			row = Row(oracleId, "SELECT COUNT(*), SUM(seconds_in_wait), MAX(seconds_in_wait) FROM v$session_wait WHERE state = 'WAITING' AND wait_class <> 'Idle'");
			data.SessionsWaiting = ToLong(row[0]);
			data.TotalWaitingTime = ToLong(row[1]);
			data.MaxWaitingTime = ToLong(row[2]);
			return data;
		}

		#endregion

		#region Sessions

		/// <summary> the sessions: Name = user name (program for background sessions), Value = SID </summary>
		public List<NameValue> GetSessions(string oracleId)
		{
			List<NameValue> result = new List<NameValue>();
			// Value is the SID, which is passed back as text to the per-session methods.
			foreach (object[] row in Rows(oracleId, "SELECT sid, COALESCE(username, program) FROM v$session ORDER BY sid"))
				result.Add(new NameValue(Convert.ToString(row[1]), ToLong(row[0])));
			return result;
		}

		private object[] Session(string oracleId, string sid)
		{
			// Every per-session method reads row[0] to row[4] in this column order. A session that
			// has ended since GetSessions makes Row throw.
			return Row(oracleId, "SELECT sid, username, program, type, logon_time FROM v$session WHERE sid = :sid", ":sid", Convert.ToInt64(sid));
		}

		public SessionCPUData GetSessionCPUData(string oracleId, string sid)
		{
			object[] row = Session(oracleId, sid);
			SessionCPUData data = new SessionCPUData();
			data.Sid = Convert.ToString(row[0]);
			data.UserName = Convert.ToString(row[1]);
			data.Program = Convert.ToString(row[2]);
			data.Type = Convert.ToString(row[3]);
			data.LogonTime = ToDateTime(row[4]);
			// The session row is read first, so an unknown sid throws before the statistics query
			// runs.
			data.CpuTime = Get(SessionStatistics(oracleId, sid), "CPU used by this session");
			return data;
		}

		public SessionCursorData GetSessionCursorData(string oracleId, string sid)
		{
			// Session is not queried here, so an unknown sid does not throw: the statistics query
			// returns no rows and both counters read 0.
			Dictionary<string, long> stats = SessionStatistics(oracleId, sid);
			SessionCursorData data = new SessionCursorData();
			data.Current = Get(stats, "opened cursors current");
			data.Cumulative = Get(stats, "opened cursors cumulative");
			return data;
		}

		public SessionEnqueueData GetSessionEnqueueData(string oracleId, string sid)
		{
			object[] row = Session(oracleId, sid);
			// The session row and its statistics come from two queries run one after the other,
			// not from a single snapshot.
			Dictionary<string, long> stats = SessionStatistics(oracleId, sid);
			SessionEnqueueData data = new SessionEnqueueData();
			data.Sid = Convert.ToString(row[0]);
			data.UserName = Convert.ToString(row[1]);
			data.Program = Convert.ToString(row[2]);
			data.Type = Convert.ToString(row[3]);
			data.LogonTime = ToDateTime(row[4]);
			data.Requests = Get(stats, "enqueue requests");
			data.Releases = Get(stats, "enqueue releases");
			data.Conversions = Get(stats, "enqueue conversions");
			data.Timeouts = Get(stats, "enqueue timeouts");
			data.Waits = Get(stats, "enqueue waits");
			return data;
		}

		public SessionIOData GetSessionIOData(string oracleId, string sid)
		{
			object[] row = Session(oracleId, sid);
			Dictionary<string, long> stats = SessionStatistics(oracleId, sid);
			SessionIOData data = new SessionIOData();
			data.Sid = Convert.ToString(row[0]);
			data.UserName = Convert.ToString(row[1]);
			data.Program = Convert.ToString(row[2]);
			data.Type = Convert.ToString(row[3]);
			data.LogonTime = ToDateTime(row[4]);
			data.PhysicalReads = Get(stats, "physical reads");
			data.PhysicalWrites = Get(stats, "physical writes");
			return data;
		}

		public SessionMemoryData GetSessionMemoryData(string oracleId, string sid)
		{
			object[] row = Session(oracleId, sid);
			Dictionary<string, long> stats = SessionStatistics(oracleId, sid);
			SessionMemoryData data = new SessionMemoryData();
			data.Sid = Convert.ToString(row[0]);
			data.UserName = Convert.ToString(row[1]);
			data.Program = Convert.ToString(row[2]);
			data.Type = Convert.ToString(row[3]);
			data.LogonTime = ToDateTime(row[4]);
			data.Pga = Get(stats, "session pga memory");
			data.MaxPga = Get(stats, "session pga memory max");
			data.Uga = Get(stats, "session uga memory");
			data.MaxUga = Get(stats, "session uga memory max");
			return data;
		}

		#endregion
	}
}
