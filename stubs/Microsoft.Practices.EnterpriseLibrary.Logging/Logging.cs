// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging), which NuGet does not serve
// here: only the members 025 Zalvarex.Utils.Logger calls. Entries pass the writer's filters, then go to the trace
// source named by their category (or the "*" source), which hands them to its listeners if its level admits them.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Mail;
using Microsoft.Practices.EnterpriseLibrary.Logging.Filters;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        private ICollection<string> categories = new List<string>();
        private DateTime timeStamp = DateTime.UtcNow;

        public string Message { get; set; }
        /// <summary>
        /// Severity starts at 0 here, which shares no bit with any SourceLevels value, so an entry
        /// whose Severity is never set is dropped by every LogSource; Enterprise Library's LogEntry
        /// starts at TraceEventType.Information.
        /// </summary>
        public TraceEventType Severity { get; set; }
        /// <summary>
        /// Priority starts at 0 here, against -1 in Enterprise Library, so an unset entry passes a
        /// PriorityFilter with minimum 0.
        /// </summary>
        public int Priority { get; set; }
        public int EventId { get; set; }
        public DateTime TimeStamp { get { return timeStamp; } set { timeStamp = value; } }
        public ICollection<string> Categories { get { return categories; } set { categories = value; } }
    }

    public class LogSource
    {
        private string name;
        private SourceLevels level;
        private List<TraceListener> listeners = new List<TraceListener>();

        public LogSource(string name) : this(name, SourceLevels.All) { }

        public LogSource(string name, SourceLevels level)
        {
            this.name = name;
            this.level = level;
        }

        public string Name { get { return name; } }
        public SourceLevels Level { get { return level; } }
        public IList<TraceListener> Listeners { get { return listeners; } }

        public void TraceData(TraceEventType eventType, int id, LogEntry logEntry)
        {
            if (((int)level & (int)eventType) == 0)
                return;
            foreach (TraceListener listener in listeners)
            {
                listener.TraceData(new TraceEventCache(), name, eventType, id, logEntry);
                listener.Flush();
            }
        }
    }

    public class LogWriter
    {
        private ICollection<ILogFilter> filters;
        private IDictionary<string, LogSource> traceSources;
        private LogSource allEventsSource;
        private LogSource notProcessedSource;
        private LogSource errorsSource;
        private string defaultCategory;

        /// <summary>
        /// tracingEnabled and logWarningsWhenNoCategoriesMatch are ignored and errorsSource is kept
        /// but never written; in Enterprise Library that flag adds a warning to the errors source
        /// when no category matches.
        /// </summary>
        public LogWriter(ICollection<ILogFilter> filters, IDictionary<string, LogSource> traceSources,
            LogSource allEventsSource, LogSource notProcessedSource, LogSource errorsSource,
            string defaultCategory, bool tracingEnabled, bool logWarningsWhenNoCategoriesMatch)
        {
            this.filters = filters;
            this.traceSources = traceSources;
            this.allEventsSource = allEventsSource;
            this.notProcessedSource = notProcessedSource;
            this.errorsSource = errorsSource;
            this.defaultCategory = defaultCategory;
        }

        /// <summary>
        /// A listener that throws, such as EmailTraceListener when sending fails, makes Write throw
        /// to its caller; Enterprise Library catches that and reports it to the errors source.
        /// </summary>
        public void Write(LogEntry entry)
        {
            foreach (ILogFilter filter in filters)
            {
                if (!filter.Filter(entry))
                    return;
            }
            allEventsSource.TraceData(entry.Severity, entry.EventId, entry);
            ICollection<string> categories = entry.Categories;
            if (categories == null || categories.Count == 0)
                categories = new string[] { defaultCategory };
            foreach (string category in categories)
            {
                LogSource source;
                if (traceSources.TryGetValue(category, out source) || traceSources.TryGetValue("*", out source))
                    source.TraceData(entry.Severity, entry.EventId, entry);
                else
                    notProcessedSource.TraceData(entry.Severity, entry.EventId, entry);
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Filters
{
    public interface ILogFilter
    {
        string Name { get; }
        bool Filter(LogEntry log);
    }

    public class PriorityFilter : ILogFilter
    {
        private string name;
        private int minimumPriority;
        private int maximumPriority;

        public PriorityFilter(string name, int minimumPriority, int maximumPriority)
        {
            this.name = name;
            this.minimumPriority = minimumPriority;
            this.maximumPriority = maximumPriority;
        }

        public string Name { get { return name; } }

        public bool Filter(LogEntry log)
        {
            return log.Priority >= minimumPriority && log.Priority <= maximumPriority;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    /// <summary>Mails each entry, formatted, through the given SMTP server.</summary>
    public class EmailTraceListener : TraceListener
    {
        private string fromAddress, toAddress, subjectStart, subjectEnd, smtpServer;
        private int smtpPort;
        private ILogFormatter formatter;

        public EmailTraceListener(string fromAddress, string toAddress, string subjectStart, string subjectEnd,
            string smtpServer, int smtpPort, ILogFormatter formatter)
        {
            this.fromAddress = fromAddress;
            this.toAddress = toAddress;
            this.subjectStart = subjectStart;
            this.subjectEnd = subjectEnd;
            this.smtpServer = smtpServer;
            this.smtpPort = smtpPort;
            this.formatter = formatter;
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            LogEntry entry = data as LogEntry;
            if (entry != null)
                Send(subjectStart + eventType + subjectEnd, formatter.Format(entry));
        }

        public override void Write(string message) { Send(subjectStart + subjectEnd, message); }
        public override void WriteLine(string message) { Write(message); }

        private void Send(string subject, string body)
        {
            using (SmtpClient client = new SmtpClient(smtpServer, smtpPort))
            {
                client.Send(fromAddress, toAddress, subject, body);
            }
        }
    }
}
