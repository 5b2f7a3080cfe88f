/*
 * Checks the connection test, the byte and seconds display conversions and the tablespace
 * percentages against one database entry. Orcl registers that entry in the shared Configuration
 * singleton so that Utility and Query can find it by its id.
 */
using System;
using TELVAVEL.Oracle;
using Xunit;

namespace Oracle.Tests
{
    public class QueryTests
    {
        /// <summary>
        /// The id is "orcl-" plus the password, so each distinct password gets one entry. A second
        /// call with the same password returns a new object, and the list keeps the first one.
        /// </summary>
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
            // 1536 / 1024 = 1.5, so kilobytes is the largest unit that keeps the value at 1 or
            // more.
            Assert.Equal("1.5 KB", Text(Utility.ConvertByteToDisplay(1536)));
            Assert.Equal("1 TB", Text(Utility.ConvertByteToDisplay(1024.0 * 1024 * 1024 * 1024)));
            // One byte below 1024, so no larger unit is reached.
            Assert.Equal("1023 B", Text(Utility.ConvertByteToDisplay(1023)));
            // 907200 / 604800 seconds per week = 1.5; 7200 / 3600 gives the 2 hours below.
            Assert.Equal("1.5 weeks", Text(Utility.ConvertSecondsToDisplay(907200)));
            Assert.Equal("2 hours", Text(Utility.ConvertSecondsToDisplay(7200)));
            Assert.Equal("59.5 s", Text(Utility.ConvertSecondsToDisplay(59.5)));
        }

        // USERS: 100 MB in its data file, 70.06 MB of it in free extents.
        [Fact]
        public void TablespacePercentsFollowSizeAndFree()
        {
            TablespaceData ts = Query.Instance.GetTablespaceData(Orcl("manager").OracleId, "USERS");
            // Math.Round(...).ToString() uses the current culture, as the property is expected to.
            Assert.Equal(Math.Round(29.937, 2).ToString(), ts.CurrentlyUsedInPercent);
            Assert.Equal(Math.Round(70.063, 2).ToString(), ts.CurrentFreeInPercent);
        }

        /// <summary>
        /// The invariant culture keeps the decimal point a dot, so "1.5" matches whatever the
        /// machine culture is.
        /// </summary>
        private static string Text(ValueUnit vu)
        {
            return vu.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + vu.Unit;
        }
    }
}
