/*
 * Turns log data into text lines and appends them to a log file with a size limit. Calls arrive at
 * TraceData, which formats a LogEntry with the RTTextFormatter given at construction, or uses
 * ToString for any other object, and passes the line to WriteLine. WriteLine adds the newline and
 * calls Write. Write does all the file work on each call: it creates the directory, rolls the file
 * when the new text would overflow it, starts a fresh file with the header and appends the text.
 * The file is opened and closed for every write rather than held open, and directory, name, size
 * limit and history count are read from the options object on each write.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Zalvarex.Utils.Logger.Configuration;

namespace Zalvarex.Utils.Logger.Internal
{
    /// <summary>
    /// Appends formatted entries to LogDirectory/LogfileName. When the file would pass MaxFileSize it is
    /// rolled: name.log becomes name.1.log, name.1.log becomes name.2.log, up to MaxHistoryFiles.
    /// Each new file starts with the header lines.
    /// </summary>
    internal class RTFileTraceListener : TraceListener
    {
        /// <summary>
        /// Used only by TraceData, to turn a LogEntry into one line.
        /// </summary>
        private RTTextFormatter m_Formatter;
        /// <summary>
        /// Read afresh on every Write for LogDirectory, LogfileName, MaxFileSize and
        /// MaxHistoryFiles.
        /// </summary>
        private TorriVoConfigurationHandler m_Options;
        /// <summary>
        /// Name/value pairs in the order they were added, duplicates included; each pair becomes a
        /// "name: value" line at the top of every file created after it was added.
        /// </summary>
        private List<KeyValuePair<string, string>> m_Header = new List<KeyValuePair<string, string>>();

        public RTFileTraceListener(RTTextFormatter formatter, TorriVoConfigurationHandler options)
        {
            m_Formatter = formatter;
            m_Options = options;
        }

        /// <summary>
        /// Affects only files created later; the file in use keeps the header it was started with.
        /// </summary>
        public void AddAdditionalHeaderInfo(string name, string info)
        {
            m_Header.Add(new KeyValuePair<string, string>(name, info));
        }

        /// <summary>
        /// Only data is used; eventCache, source, eventType and id are ignored. A null data writes
        /// nothing.
        /// </summary>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            LogEntry entry = data as LogEntry;
            if (entry != null)
                WriteLine(m_Formatter.Format(entry));
            else if (data != null)
                WriteLine(data.ToString());
        }

        public override void Write(string message)
        {
            // Runs on every write, so a directory removed while the program runs is created again;
            // CreateDirectory does nothing when the directory already exists.
            Directory.CreateDirectory(m_Options.LogDirectory);
            string path = Path.Combine(m_Options.LogDirectory, m_Options.LogfileName);
            FileInfo file = new FileInfo(path);
            // The roll happens before writing, so an entry never straddles two files. Example:
            // limit 1000, file 990, message 20 characters gives 1010 > 1000, so the file is rolled
            // and the message starts the new file. A missing file is never rolled, so a message
            // longer than the limit is still written whole into a new file.
            if (file.Exists && file.Length + message.Length > m_Options.MaxFileSize)
                Roll(path);
            // True on first use and right after a roll, including the case where Roll only deleted
            // the file. An empty header list still appends "", which creates the file.
            if (!File.Exists(path))
            {
                string header = "";
                foreach (KeyValuePair<string, string> pair in m_Header)
                    header += pair.Key + ": " + pair.Value + Environment.NewLine;
                File.AppendAllText(path, header);
            }
            File.AppendAllText(path, message);
        }

        public override void WriteLine(string message)
        {
            // The newline counts toward the size check in Write.
            Write(message + Environment.NewLine);
        }

        /// <summary>
        /// Example: C:\logs\app.log with number 2 gives C:\logs\app.2.log; the number goes before
        /// the extension.
        /// </summary>
        private string HistoryName(string path, int number)
        {
            return Path.Combine(Path.GetDirectoryName(path),
                Path.GetFileNameWithoutExtension(path) + "." + number + Path.GetExtension(path));
        }

        /// <summary>
        /// Example with MaxHistoryFiles 3: app.3.log is deleted, app.2.log becomes app.3.log,
        /// app.1.log becomes app.2.log, then app.log becomes app.1.log. Moving from the highest
        /// number down keeps every target free, because File.Move throws when the destination
        /// exists.
        /// </summary>
        private void Roll(string path)
        {
            int count = m_Options.MaxHistoryFiles;
            // When no history is kept, the full file is simply discarded and Write starts a new
            // one with the header.
            if (count == 0)
            {
                File.Delete(path);
                return;
            }
            // The oldest history file is dropped so the shift below has room.
            if (File.Exists(HistoryName(path, count)))
                File.Delete(HistoryName(path, count));
            for (int i = count - 1; i >= 1; i--)
            {
                // Gaps in the numbering are skipped, so missing history files do not stop the
                // shift.
                if (File.Exists(HistoryName(path, i)))
                    File.Move(HistoryName(path, i), HistoryName(path, i + 1));
            }
            File.Move(path, HistoryName(path, 1));
        }
    }
}
