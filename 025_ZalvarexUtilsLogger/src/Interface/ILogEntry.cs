using System;
using System.Diagnostics;

namespace Zalvarex.Utils.Logger.Interface
{
    /// <summary>
    /// One entry written by the logger, as handed to NewLogEntry subscribers.
    /// </summary>
    public interface ILogEntry
    {
        DateTime TimeStamp { get; }
        TraceEventType Severity { get; }
        Priority Priority { get; }
        string Message { get; }
    }

    public interface ILogEntryEventArgs
    {
        ILogEntry LogEntry { get; }
    }

    public delegate void NewLogEntryEventHandler(object sender, ILogEntryEventArgs e);

    /// <summary>
    /// The logger as an object, for callers that log through TorriVoFactory.Logger.
    /// </summary>
    public interface ILogger
    {
        void Error(string message);
        void Exception(Exception ex);
        void Information(Priority priority, string message);
    }

    public static class TorriVoFactory
    {
        private static readonly ILogger logger = new Zalvarex.Utils.Logger.Internal.TorriVoLogger();

        public static ILogger Logger
        {
            get { return logger; }
        }
    }
}
