using System;

namespace TELVAVEL.Oracle
{
	/// <summary>  provides some utitly methods like byte conversions </summary>
	public class Utility
	{
		/// <summary> 
		/// <p>performs a simple test of the supplied connection parameters</p>
		/// </summary>
		public static bool TestConnection(ConfigurationOracle configurationOracle)
		{
			// A new connection object is built on every call and nothing is pooled or kept between
			// tests.
			global::Oracle.DataAccess.Client.OracleConnection con = new global::Oracle.DataAccess.Client.OracleConnection();
			// The connect descriptor is assembled by plain concatenation, so host, port, server
			// and service name go in exactly as configured.
			string cs = "Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=" + configurationOracle.OracleHost + ")(PORT=" + configurationOracle.OraclePort + ")))(CONNECT_DATA=(SERVER=" + configurationOracle.OracleServer + ")(SERVICE_NAME=" + configurationOracle.OracleServiceName + ")));User Id=" + configurationOracle.OracleUser + ";Password=" + configurationOracle.OraclePassword + ";";
			// OracleLogonAs 1 adds SYSDBA and 2 adds SYSOPER; any other value connects as a normal
			// user.
			switch (configurationOracle.OracleLogonAs)
			{					
				case 1: 
					cs +="DBA Privilege=SYSDBA;";
					break;
					
				case 2: 
					cs += "DBA Privilege=SYSOPER;";
					break;				
			}
			con.ConnectionString = cs;
			try 
			{
				// The connection is opened and closed straight away; reaching Close counts as
				// success.
				con.Open(); 
				con.Close();
				return true;
			}
			catch (Exception exc) 
			{
				// Any exception during Open is logged with the host and reported as false instead
				// of being rethrown.
				Logger.Log.Error("Can't connect to Oracle Server " + configurationOracle.OracleHost, exc);
				return false;
			}
		}

		/// <summary>  converts a value in bytes to a human-readable string (with TB, GB, MB, KB as units) </summary>
		public static ValueUnit ConvertByteToDisplay(double value)
		{			
			// Thresholds use powers of 1024, so 1536 bytes gives 1.5 KB and 1024^4 bytes gives 1
			// TB.
			if (value >= (1024.0*1024*1024*1024))
			{
				return new ValueUnit(Math.Round(value / (1024.0 * 1024 * 1024 * 1024), 2), "TB");
			}
			else if (value >= (1024*1024*1024)) 
			{
				return new ValueUnit(Math.Round(value / (1024.0 * 1024 * 1024), 2), "GB");
			}
			else if (value >= (1024*1024)) 
			{
				return new ValueUnit(Math.Round(value / (1024.0 * 1024), 2), "MB");
			}
			else if (value >= (1024)) 
			{
				return new ValueUnit(Math.Round(value / 1024.0, 2), "KB");
			}
			else
			{
				// Values under 1024 are returned unrounded in bytes, negative values included.
				return new ValueUnit(value, "B");
			}
		}

		/// <summary>  converts a value in seconds to a human-readable string (with weeks, days, hours, minutes as a units) </summary>
		public static ValueUnit ConvertSecondsToDisplay(double value)
		{			
			// One week is 604800 seconds, so 907200 seconds gives 1.5 weeks.
			if (value >= (7 * 24 * 60 * 60))
			{
				return new ValueUnit(Math.Round(value / (7 * 24 * 60 * 60), 2), "weeks");
			}
			else if (value >= (24 * 60 * 60)) 
			{
				return new ValueUnit(Math.Round(value / (24 * 60 * 60), 2), "days");
			}
			else if (value >= (60 * 60)) 
			{
				return new ValueUnit(Math.Round(value / (60 * 60) , 2), "hours");
			}
			else if (value >= (60)) 
			{
				return new ValueUnit(Math.Round(value / (60), 2), "minute");
			}
			else
			{
				// Values under 60 stay in seconds, rounded to two decimals.
				return new ValueUnit(Math.Round(value, 2), "s");
			}
		}		
	}
}
