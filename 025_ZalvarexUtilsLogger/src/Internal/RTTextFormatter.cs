/*
 * Two Enterprise Library formatters. RTTextFormatter builds the one-line text that
 * RTFileTraceListener writes. RTEmailTextFormatter builds a multi-line mail body. The file
 * formatter reads its switches from the options object on every call, so each entry follows the
 * current settings. The mail formatter holds only the customer name given at construction.
 */
using System;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Zalvarex.Utils.Logger.Configuration;

namespace Zalvarex.Utils.Logger.Internal
{
    /// <summary>
    /// One line per entry: time, severity, priority, then the parts the options switch on, then the message.
    /// </summary>
    internal class RTTextFormatter : ILogFormatter
    {
        private TorriVoConfigurationHandler m_Options;

        public RTTextFormatter(TorriVoConfigurationHandler options)
        {
            m_Options = options;
        }

        public string Format(LogEntry log)
        {
            StringBuilder sb = new StringBuilder();
            // The date layout comes from the options' FormatDateTime, not from this class.
            sb.Append(m_Options.FormatDateTime(log.TimeStamp));
            // Padding to 11 characters, the length of "Information", the longest TraceEventType
            // name, keeps the later columns aligned; "Error" gets six trailing spaces.
            sb.Append(" ").Append(log.Severity.ToString().PadRight(11));
            // The base Priority is an int, so it prints as a number, such as " P2".
            sb.Append(" P").Append(log.Priority);
            // Only RTLogEntry carries thread, activity and location, so any other LogEntry goes
            // straight from the priority to the message.
            RTLogEntry entry = log as RTLogEntry;
            if (entry != null)
            {
                if (m_Options.LogThreadId.Enabled)
                    sb.Append(" [T:").Append(entry.ThreadId).Append("]");
                if (m_Options.LogActivity.Enabled)
                    sb.Append(" [A:").Append(entry.ActivityId).Append("]");
                if (m_Options.LogNamespace.Enabled)
                    sb.Append(" ").Append(entry.Namespace);
                if (m_Options.LogClass.Enabled)
                    sb.Append(" ").Append(entry.ClassName);
                if (m_Options.LogSource.Enabled)
                    sb.Append(" ").Append(entry.Source).Append("()");
            }
            // A full line looks like "<time> Warning     P1 [T:7] [A:<guid>] Ns Class Method() :
            // text". The message is appended as is, so a multi-line message, such as an exception
            // text, spans several lines.
            sb.Append(" : ").Append(log.Message);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Mail body: the customer name, then the entry's time, severity and message.
    /// </summary>
    internal class RTEmailTextFormatter : ILogFormatter
    {
        private string m_Customer;

        public RTEmailTextFormatter(string customer)
        {
            m_Customer = customer;
        }

        /// <summary>
        /// The time uses a fixed pattern with a " UTC" label, matching RTLogEntry's UtcNow stamp;
        /// the severity prints as the enum name.
        /// </summary>
        public string Format(LogEntry log)
        {
            return "Customer: " + m_Customer + Environment.NewLine
                + "Time: " + log.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss") + " UTC" + Environment.NewLine
                + "Severity: " + log.Severity + Environment.NewLine + Environment.NewLine
                + log.Message;
        }
    }
}
