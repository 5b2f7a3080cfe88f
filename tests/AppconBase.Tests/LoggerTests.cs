/*
 * Tests the static Logger: what passes its severity and priority filters into the log file, and
 * what raises its NewLogEntry event. A second test writes a logger section into the running
 * program's config file and loads it in a fresh application domain. There it checks that the log
 * rolls over by size and history count, and that a save keeps the loaded values. Both tests change
 * static Logger settings, so the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils.Logger.Interface;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppconBase.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// Gives each test its own new directory and resets file name and size limit, because
        /// Logger settings are static and would otherwise carry over from an earlier test.
        /// </summary>
        private static string NewLogDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "appconlog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Logger.LogDirectory = dir;
            Logger.LogfileName = "test.log";
            Logger.MaxFileSize = 1048576;
            return dir;
        }

        [Fact]
        public void EntriesPassTheSeverityAndPriorityFiltersAndEachFiresNewLogEntry()
        {
            string dir = NewLogDir();
            // With these thresholds the assertions below expect an entry in the file only when it
            // is at least Warning and at least Medium: warning-low, info-high and debug-high must
            // stay out.
            Logger.SeverityLevel = Severity.Warning;
            Logger.PriorityLevel = Priority.Medium;
            List<string> seen = new List<string>();
            NewLogEntryEventHandler handler = delegate(object sender, ILogEntryEventArgs e) { seen.Add(e.LogEntry.Message); };
            Logger.NewLogEntry += handler;
            try
            {
                Logger.Error("error-high");
                Logger.Warning(Priority.MEDIUM, "warning-medium");
                Logger.Warning(Priority.Low, "warning-low");
                Logger.Information(Priority.High, "info-high");
                Logger.Debug(Priority.High, "debug-high");
                Logger.Exception(new InvalidOperationException("boom"));
                // The assertion on factory-error expects the factory's logger to write into the
                // same file as the static Logger.
                TorriVoFactory.Logger.Error("factory-error");
            }
            finally
            {
                Logger.NewLogEntry -= handler;
            }
            string text = File.ReadAllText(Path.Combine(dir, "test.log"));
            Assert.Contains("error-high", text);
            Assert.Contains("warning-medium", text);
            Assert.Contains("InvalidOperationException: boom", text);
            Assert.Contains("factory-error", text);
            Assert.DoesNotContain("warning-low", text);
            Assert.DoesNotContain("info-high", text);
            Assert.DoesNotContain("debug-high", text);
            // every entry is announced, filtered or not; Debug writes nothing
            Assert.Equal(6, seen.Count);
        }

        // A fresh domain loads the logger's settings from the program's config file as a program
        // does at its start: the log rolls by them, and a save keeps them.
        [Fact]
        public void ConfiguredLogRollsAndSaveKeepsTheLoadedSettings()
        {
            string dir = Path.Combine(Path.GetTempPath(), "appconlog-" + Guid.NewGuid().ToString("N"));
            // This is the config file of the running executable, the test runner, so it is
            // overwritten here and restored in the finally block.
            string file = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).FilePath;
            string original = File.ReadAllText(file);
            string text;
            try
            {
                File.WriteAllText(file, "<configuration><configSections><sectionGroup name=\"TorriVo\"><section name=\"LogFileOptions\" "
                    + "type=\"Zalvarex.Utils.Logger.Configuration.TorriVoConfigurationHandler, Zalvarex.Utils.Logger\" /></sectionGroup></configSections>"
                    + "<TorriVo><LogFileOptions LogfileName=\"roll.log\" LogDirectory=\"" + dir + "\" MaxFileSize=\"1024\" MaxHistoryFiles=\"1\">"
                    + "<LogThreadId Enabled=\"true\" /></LogFileOptions></TorriVo></configuration>");
                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = Path.GetDirectoryName(typeof(LoggerTests).Assembly.Location);
                AppDomain domain = AppDomain.CreateDomain("logger", null, setup);
                // LogAndSave is static because a cross-domain callback cannot carry a target
                // object from this domain.
                domain.DoCallBack(LogAndSave);
                AppDomain.Unload(domain);
                text = File.ReadAllText(file);
            }
            finally
            {
                // the program here is the test runner: give it its file back
                File.WriteAllText(file, original);
            }
            // 40 entries of more than 60 characters each make well over 2400 bytes, more than
            // twice the 1024 limit, so the log must roll. While logging, MaxHistoryFiles is still
            // 1, so roll.1.log should exist and roll.2.log should not.
            Assert.True(new FileInfo(Path.Combine(dir, "roll.log")).Length <= 1024);
            Assert.True(File.Exists(Path.Combine(dir, "roll.1.log")));
            Assert.False(File.Exists(Path.Combine(dir, "roll.2.log")));
            Assert.Contains("MaxHistoryFiles=\"2\"", text);
            Assert.Contains("LogfileName=\"roll.log\"", text);
            Assert.Contains("<LogThreadId Enabled=\"True\" />", text);
        }

        private static void LogAndSave()
        {
            for (int i = 0; i < 40; i++)
                Logger.Error("entry " + i + " " + new string('x', 60));
            // This is set only after logging, so it changes only what the save writes
            // (MaxHistoryFiles="2"), not the rolling checked above.
            Logger.MaxHistoryFiles = 2;
            Logger.SaveConfiguration();
        }
    }
}
