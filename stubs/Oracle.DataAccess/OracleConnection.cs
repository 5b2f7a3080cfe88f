// Stands in for Oracle ODP.NET (Oracle.DataAccess.Client.OracleConnection) and the Oracle server behind it.
// Open reads HOST and SERVICE_NAME from the connect descriptor and builds a local SQLite database
// (Mono.Data.Sqlite) from OracleData/<HOST>_<SERVICE_NAME>.sql beside this assembly (or in the folder
// named by ORACLE_STANDIN_DATA). Its tables carry the names of the Oracle views the queries read; the
// user and password are checked against its dba_users table.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Oracle.DataAccess.Client
{
	public class OracleConnection : DbConnection
	{
		private string _connectionString = "";
		private SqliteConnection _database;
		private string _service = "";

		public OracleConnection()
		{
		}

		public OracleConnection(string connectionString)
		{
			_connectionString = connectionString;
		}

		public override string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		public override string Database { get { return _service; } }

		/// <summary>
		/// Gives the SERVICE_NAME that Open parsed, and an empty string before Open, where ODP.NET
		/// returns the data source named in the connection string.
		/// </summary>
		public override string DataSource { get { return _service; } }

		/// <summary>
		/// Reports the SQLite engine's version, where ODP.NET reports the Oracle server's version.
		/// </summary>
		public override string ServerVersion { get { return "SQLite " + (_database == null ? "" : _database.ServerVersion); } }

		public override ConnectionState State
		{
			get { return _database == null ? ConnectionState.Closed : _database.State; }
		}

		public override void Open()
		{
			string host = Find(@"\(HOST=([^)]*)\)");
			_service = Find(@"\(SERVICE_NAME=([^)]*)\)");
			string dir = Environment.GetEnvironmentVariable("ORACLE_STANDIN_DATA");
			if (String.IsNullOrEmpty(dir))
				dir = Path.Combine(Path.GetDirectoryName(typeof(OracleConnection).Assembly.Location), "OracleData");
			string file = Path.Combine(dir, host + "_" + _service + ".sql");
			if (!File.Exists(file))
				throw new OracleException(12514, "ORA-12514: TNS:listener does not currently know of service requested in connect descriptor (" + host + "/" + _service + ")");

			SqliteConnection database = new SqliteConnection("Data Source=:memory:");
			database.Open();
			SqliteCommand command = database.CreateCommand();
			command.CommandText = File.ReadAllText(file);
			command.ExecuteNonQuery();
			command = database.CreateCommand();
			command.CommandText = "SELECT COUNT(*) FROM dba_users WHERE username = UPPER(:u) AND password = :p";
			command.Parameters.Add(new SqliteParameter(":u", Find(@"User Id=([^;]*)")));
			command.Parameters.Add(new SqliteParameter(":p", Find(@"Password=([^;]*)")));
			if (Convert.ToInt64(command.ExecuteScalar()) == 0)
			{
				database.Close();
				throw new OracleException(1017, "ORA-01017: invalid username/password; logon denied");
			}
			_database = database;
		}

		public override void Close()
		{
			if (_database != null)
				_database.Close();
			_database = null;
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// When the connection is closed, _database is null and this throws
			// NullReferenceException, where ODP.NET throws InvalidOperationException.
			return _database.BeginTransaction(isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			if (_database == null)
				throw new InvalidOperationException("Connection must be open for this operation");
			return _database.CreateCommand();
		}

		private string Find(string pattern)
		{
			Match match = Regex.Match(_connectionString, pattern, RegexOptions.IgnoreCase);
			return match.Success ? match.Groups[1].Value.Trim() : "";
		}
	}

	public class OracleException : DbException
	{
		private int _number;

		public OracleException(int number, string message) : base(message)
		{
			_number = number;
		}

		public int Number { get { return _number; } }
	}
}
