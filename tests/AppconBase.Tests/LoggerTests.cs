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

        [Fact]
        public void FullLogFileRollsIntoHistoryFiles()
        {
            string dir = NewLogDir();
            Logger.SeverityLevel = Severity.All;
            Logger.PriorityLevel = Priority.Low;
            Logger.MaxFileSize = 1024;
            Logger.MaxHistoryFiles = 1;
            for (int i = 0; i < 40; i++)
                Logger.Error("entry " + i + " " + new string('x', 60));
            Assert.True(new FileInfo(Path.Combine(dir, "test.log")).Length <= 1024);
            Assert.True(File.Exists(Path.Combine(dir, "test.1.log")));
            Assert.False(File.Exists(Path.Combine(dir, "test.2.log")));
            Assert.Contains("entry 39", File.ReadAllText(Path.Combine(dir, "test.log")));
        }

        [Fact]
        public void SaveConfigurationWritesTheSettingsToTheProgramConfig()
        {
            string file = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).FilePath;
            string original = File.ReadAllText(file);
            int history = Logger.MaxHistoryFiles == 7 ? 8 : 7;
            Logger.MaxHistoryFiles = history;
            Logger.SaveConfiguration();
            string text = File.ReadAllText(file);
            // the program here is the test runner: give it its file back
            File.WriteAllText(file, original);
            Assert.Contains("<LogFileOptions", text);
            Assert.Contains("MaxHistoryFiles=\"" + history + "\"", text);
        }
    }
}
