/*
 * Wraps an Enterprise Library LogWriter in a static facade that loads its settings from a
 * TorriVoConfigurationHandler section in the executable's configuration file and writes through
 * one file listener and formatter. The static constructor hooks the unhandled-exception events,
 * opens or creates that section and builds the writer. Every logging method takes syncLock,
 * creates an RTLogEntry, writes it, optionally sends it to the mail writer, and raises
 * NewLogEntry. Changing SeverityLevel or PriorityLevel rebuilds the writer; other setters only
 * change the shared options object, and nothing reaches the file until SaveConfiguration is
 * called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Filters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

using Zalvarex.Utils.Logger.Internal;
using Zalvarex.Utils.Logger.Interface;
using Zalvarex.Utils.Logger.Configuration;

namespace Zalvarex.Utils.Logger
{
    public static class Logger
    {
        /// <summary>
        /// Second writer for mail delivery; it stays null until createMailWriter runs.
        /// </summary>
        private static LogWriter mailWriter = null;

        /// <summary>
        /// The source rebuilt by each createWriter call; its level comes from SeverityLevel.
        /// </summary>
        private static LogSource mainLogSource = null;
        /// <summary>
        /// Logging methods check this field, not mailWriter, to decide whether to send mail.
        /// createMailWriter sets both under syncLock, so callers never see one set without the
        /// other.
        /// </summary>
        private static LogSource mailLogSource = null;

        /// <summary>
        /// The listener and formatter are created once and reused by every rebuilt writer, so
        /// header info added to the listener survives level changes.
        /// </summary>
        private static RTFileTraceListener listener = null;
        private static RTTextFormatter formatter = null;

        /// <summary>
        /// A static field initializer, so it is set before the static constructor body runs and its
        /// nested locks work. Monitor locks are reentrant, so createWriter may take it again from
        /// inside a setter's lock.
        /// </summary>
        private static readonly Object syncLock = new Object();

        /// <summary>
        /// The configuration file opened at startup; SaveConfiguration writes this same object
        /// back.
        /// </summary>
        private static System.Configuration.Configuration applicationConfig = null;
        /// <summary>
        /// The one options object shared by the formatter, the listener and every property below.
        /// </summary>
        private static TorriVoConfigurationHandler rtLogFileOptions = null;

        /// <summary>
        /// Replaced on every createWriter call, so all writes go through the current instance under
        /// syncLock.
        /// </summary>
        private static LogWriter textWriter = null;

        /// <summary>
        /// default exception handler that logs the exception to the logfile, shows a message box and ends the application
        /// </summary>
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // the exception that just happened is of type Exception
            Exception e = (Exception)args.ExceptionObject;

            // use Logger.Exception to write this exception (just like any other one) to the logging system
            Exception(e);
            // Logged after the exception entry, so the file shows the cause before the termination
            // note.
            Information(Priority.High, "The application has been terminated due to an unhandled exception!");

            // Show a message box with the expection message and the stack trace and an OK button
            // the application will be terminated after the user has confirmed the dialog box
            string text = e.Message;
            // Each part is separated by a blank line; a missing stack trace just leaves that part
            // out.
            if (e.StackTrace != null)
            {
                text += Environment.NewLine;
                text += Environment.NewLine;
                text += e.StackTrace;
            }
            // Only one level of inner exception is shown; deeper ones are not walked.
            if (e.InnerException != null)
            {
                text += Environment.NewLine;
                text += Environment.NewLine;
                text += "Inner Exception: " + Environment.NewLine;
                text += Environment.NewLine;
                text += e.InnerException.Message;
                if (e.InnerException.StackTrace != null)
                {
                    text += Environment.NewLine;
                    text += Environment.NewLine;
                    text += e.InnerException.StackTrace;
                }
            }
            // The dialog blocks until the user confirms; the process then exits with code 0.
            MessageBox.Show(text, "Unhandled Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        /// <summary>
        /// Same flow as the AppDomain handler, but for exceptions on the Windows Forms UI thread,
        /// which carry the Exception directly.
        /// </summary>
        public static void UIThreadExceptionHandler(object sender, System.Threading.ThreadExceptionEventArgs args)
        {
            Exception(args.Exception);
            Information(Priority.High, "The application has been terminated due to an unhandled exception!");

            // Show a message box with the expection message and the stack trace and an OK button
            // the application will be terminated after the user has confirmed the dialog box
            string text = args.Exception.Message;
            if (args.Exception.StackTrace != null)
            {
                text += Environment.NewLine;
                text += Environment.NewLine;
                text += args.Exception.StackTrace;
            }
            if (args.Exception.InnerException != null)
            {
                text += Environment.NewLine;
                text += Environment.NewLine;
                text += "Inner Exception: " + Environment.NewLine;
                text += Environment.NewLine;
                text += args.Exception.InnerException.Message;
                if (args.Exception.InnerException.StackTrace != null)
                {
                    text += Environment.NewLine;
                    text += Environment.NewLine;
                    text += args.Exception.InnerException.StackTrace;
                }
            }
            MessageBox.Show(text, "Unhandled Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        /// <summary>
        /// Runs before the first use of any member. It hooks the exception handlers, loads or
        /// creates the options section, and builds the first writer.
        /// </summary>
        static Logger()
        {
            // subscribe to the event that is thrown when an unhandled exception occures that is not catched by application code
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
            // Routes UI-thread exceptions to this class instead of the default Windows Forms
            // dialog.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UIThreadExceptionHandler);

            // Try to restore logger configuration from configuration file
            applicationConfig = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

            // find section group. If not existing, add a new one.
            ConfigurationSectionGroup rtsectiongroup = applicationConfig.SectionGroups.Get("TorriVo");
            // The group and section are created here only in memory; the Save below writes them to
            // the file.
            if (rtsectiongroup == null)
            {
                rtsectiongroup = new ConfigurationSectionGroup();
                applicationConfig.SectionGroups.Add("TorriVo", rtsectiongroup);
            }

            // find section. If not existing, add a new one.
            rtLogFileOptions = rtsectiongroup.Sections.Get("LogFileOptions") as TorriVoConfigurationHandler;
            if (rtLogFileOptions == null)
            {
                rtLogFileOptions = new TorriVoConfigurationHandler();
                rtsectiongroup.Sections.Add("LogFileOptions", rtLogFileOptions);
                // Saved with Modified mode only when the section was new, so an existing file is
                // not rewritten at startup.
                applicationConfig.Save(ConfigurationSaveMode.Modified);
            }

            // formatter and listener work together
            formatter = new RTTextFormatter(rtLogFileOptions);
            // Both take the same options object, so later property changes reach them without a
            // rebuild.
            listener = new RTFileTraceListener(formatter, rtLogFileOptions);
            createWriter();
        }

        /// <summary>
        /// The only place the options are persisted; the setters below change them only in memory.
        /// </summary>
        public static void SaveConfiguration()
        {
            lock (syncLock)
            {
                applicationConfig.Save();
            }
        }

        /// <summary>
        /// Stored in the options section. The writer is rebuilt only when the value actually
        /// changes, because the source level is fixed when the writer is built.
        /// </summary>
        public static Severity SeverityLevel
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.SeverityLevel;
                }
            }
            set
            {
                lock (syncLock)
                {
                    if (rtLogFileOptions.SeverityLevel != value)
                    {
                        rtLogFileOptions.SeverityLevel = value;
                        createWriter(); // Level woes correpond to setting of the LogWriter, so recreate it!
                    }
                }
            }
        }

        /// <summary>
        /// The priority limit lives in the writer's PriorityFilter, so a change here also needs a
        /// new writer.
        /// </summary>
        public static Priority PriorityLevel
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.PriorityLevel;
                }
            }
            set
            {
                lock (syncLock)
                {
                    if (rtLogFileOptions.PriorityLevel != value)
                    {
                        rtLogFileOptions.PriorityLevel = value;
                        createWriter(); // Level woes correpond to setting of the LogWriter, so recreate it!
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the two level properties, this and the following setters don't rebuild the
        /// writer. Validation comes from the section's validator attributes, which may throw
        /// ConfigurationErrorsException on bad input.
        /// </summary>
        public static string LogfileName
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogfileName;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogfileName = value;
                }
            }
        }

        public static string LogDirectory
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogDirectory;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogDirectory = value;
                }
            }
        }

        /// <summary>
        /// The section's validator keeps this between 1024 and 1073741824 bytes, with a default of
        /// 1048576.
        /// </summary>
        public static long MaxFileSize
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.MaxFileSize;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.MaxFileSize = value;
                }
            }
        }

        /// <summary>
        /// Validated to 0–100 by the section, with a default of 10.
        /// </summary>
        public static int MaxHistoryFiles
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.MaxHistoryFiles;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.MaxHistoryFiles = value;
                }
            }
        }

        /// <summary>
        /// This and the next four flags toggle the Enabled value of child elements in the section,
        /// not plain attributes.
        /// </summary>
        public static bool LogThreadId
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogThreadId.Enabled;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogThreadId.Enabled = value;
                }
            }
        }

        public static bool LogActivity
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogActivity.Enabled;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogActivity.Enabled = value;
                }
            }
        }

        public static bool LogNamespace
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogNamespace.Enabled;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogNamespace.Enabled = value;
                }
            }
        }

        public static bool LogClass
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogClass.Enabled;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogClass.Enabled = value;
                }
            }
        }

        public static bool LogSource
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.LogSource.Enabled;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.LogSource.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Read by the section's FormatDateTime: true keeps the timestamp unchanged, false converts
        /// it with ToLocalTime.
        /// </summary>
        public static bool UseGMT
        {
            get
            {
                lock (syncLock)
                {
                    return rtLogFileOptions.UseGMT;
                }
            }
            set
            {
                lock (syncLock)
                {
                    rtLogFileOptions.UseGMT = value;
                }
            }
        }

        /// <summary>
        /// Passed straight to the shared listener, under the lock so it does not interleave with
        /// writes.
        /// </summary>
        public static void AddAdditionalHeaderInfo(string name, string info)
        {
            lock (syncLock)
            {
                listener.AddAdditionalHeaderInfo(name, info);
            }
        }

        // event which is raised when a new entry appears in the log file
        // events happen in the writer thread so the handler may directly execute in the writer context
        // but the 'synchronously-invokable' interface is implemented --> automatic BeginInvoke() logic
        public static event NewLogEntryEventHandler NewLogEntry;

        /// <summary>
        /// Carries one entry to subscribers, exposed only through the ILogEntry interface. A new
        /// instance is made for each handler call.
        /// </summary>
        public class NewLogEntryEventArgs : EventArgs, ILogEntryEventArgs
        {
            private RTLogEntry m_logEntry;
            internal NewLogEntryEventArgs(RTLogEntry logEntry)
            {
                m_logEntry = logEntry;
            }

            public ILogEntry LogEntry
            {
                get
                {
                    return m_logEntry;
                }
            }
        }

        /// <summary>
        /// Logged as Critical with High priority. Unlike the message methods, it records no caller
        /// stack frame; the entry is built from the exception.
        /// </summary>
        public static void Exception(Exception ex)
        {
            lock (syncLock)
            {
                // Write, optional mail and notification all happen inside one lock, so entries
                // reach the file and subscribers in the same order.
                RTLogEntry logEntry = new RTLogEntry(TraceEventType.Critical, Priority.High, ex);
                textWriter.Write(logEntry);
                if (mailLogSource != null)
                {
                    mailWriter.Write(logEntry);
                }
                notifyNewLogEntry(logEntry);
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but the caller picks severity and priority, which may
        /// let the writer's filters drop the entry.
        /// </summary>
        public static void Exception(TraceEventType severity, Priority priority, Exception ex)
        {
            lock (syncLock)
            {
                RTLogEntry logEntry = new RTLogEntry(severity, priority, ex);
                textWriter.Write(logEntry);
                if (mailLogSource != null)
                {
                    mailWriter.Write(logEntry);
                }
                notifyNewLogEntry(logEntry);
            }
        }

        /// <summary>
        /// StackFrame(1, true) skips this method's own frame, so the entry records the caller of
        /// Critical with file and line info where symbols exist.
        /// </summary>
        public static void Critical(String message)
        {
            lock (syncLock)
            {
                RTLogEntry logEntry = new RTLogEntry(new StackFrame(1, true), TraceEventType.Critical, Priority.High, message);
                textWriter.Write(logEntry);
                if (mailLogSource != null)
                {
                    mailWriter.Write(logEntry);
                }
                notifyNewLogEntry(logEntry);
            }
        }

        /// <summary>
        /// Fixed at Error severity and High priority; only the message comes from the caller.
        /// </summary>
        public static void Error(String message)
        {
            lock (syncLock)
            {
                RTLogEntry logEntry = new RTLogEntry(new StackFrame(1, true), TraceEventType.Error, Priority.High, message);
                textWriter.Write(logEntry);
                if (mailLogSource != null)
                {
                    mailWriter.Write(logEntry);
                }
                notifyNewLogEntry(logEntry);
            }
        }

        /// <summary>
        /// Caller-chosen priority, so the PriorityFilter may drop the entry if it is outside 0 to
        /// PriorityLevel.
        /// </summary>
        public static void Warning(Priority priority, String message)
        {
            lock (syncLock)
            {
                RTLogEntry logEntry = new RTLogEntry(new StackFrame(1, true), TraceEventType.Warning, priority, message);
                textWriter.Write(logEntry);
                if (mailLogSource != null)
                {
                    mailWriter.Write(logEntry);
                }
                notifyNewLogEntry(logEntry);
            }
        }

        /// <summary>
        /// The unhandled-exception handlers call this at High priority for their termination note.
        /// </summary>
        public static void Information(Priority priority, String message)
        {
            lock (syncLock)
            {
                RTLogEntry logEntry = new RTLogEntry(new StackFrame(1, true), TraceEventType.Information, priority, message);
                textWriter.Write(logEntry);
                if (mailLogSource != null)
                {
                    mailWriter.Write(logEntry);
                }
                notifyNewLogEntry(logEntry);
            }
        }

        public static void Debug(Priority priority, String message)
        {
            // does nothing...
        }

        /// <summary>
        /// Read without the lock. A caller holding this reference keeps the old instance after a
        /// level change rebuilds the writer.
        /// </summary>
        public static LogWriter TextWriter
        {
            get
            {
                return textWriter;
            }
        }

        /// <summary>
        /// Called from the static constructor and the two level setters. It builds a new source,
        /// filter list and LogWriter around the shared listener.
        /// </summary>
        private static void createWriter()
        {
            lock (syncLock)
            {
                // The cast requires Severity values to match SourceLevels values; calling the
                // SeverityLevel getter here retakes the already-held lock.
                mainLogSource = new LogSource("MainSource", (SourceLevels)SeverityLevel);
                mainLogSource.Listeners.Clear();
                mainLogSource.Listeners.Add(listener);

                LogSource emptySource = new LogSource("Empty");
                IDictionary<string, LogSource> traceSources = new Dictionary<string, LogSource>();
                // The one category source is registered under the key "*", so categories resolve
                // only against that entry.
                traceSources.Add("*", mainLogSource);

                IList<ILogFilter> filters = new List<ILogFilter>();
                filters.Clear();
                // Allows entries whose priority lies between 0 and the numeric value of
                // PriorityLevel; anything above that is filtered out.
                filters.Add(new PriorityFilter("Priority Filter", 0, (int)PriorityLevel));

                // The empty source takes both the all-events and not-processed slots, and
                // mainLogSource doubles as the errors source, so logging errors reach the same
                // file listener.
                textWriter = new LogWriter(filters, traceSources, emptySource, emptySource, mainLogSource, "Error", false, true);
            }
        }

        /// <summary>
        /// Builds the mail path: a Critical-level source with an email listener sending over SMTP
        /// port 25, using the same LogWriter layout as createWriter.
        /// </summary>
        private static void createMailWriter()
        {
            lock (syncLock)
            {
                EmailTraceListener mailListener = new EmailTraceListener("logger@company.example", "customer@company.example", "Application - ", "", "smtp.company.example", 25,
                    new RTEmailTextFormatter("Testkunde"));

                mailLogSource = new LogSource("MailSource", System.Diagnostics.SourceLevels.Critical);
                mailLogSource.Listeners.Clear();
                mailLogSource.Listeners.Add(mailListener);

                LogSource emptySource = new LogSource("Empty");
                IDictionary<string, LogSource> traceSources = new Dictionary<string, LogSource>();
                traceSources.Add("*", mailLogSource);

                IList<ILogFilter> filters = new List<ILogFilter>();
                filters.Clear();
                // Fixed range 0 to 3, independent of PriorityLevel.
                filters.Add(new PriorityFilter("Priority Filter", 0, 3));

                // Only after this point does the mail branch in the logging methods send anything,
                // since mailLogSource was set above.
                mailWriter = new LogWriter(filters, traceSources, emptySource, emptySource, mailLogSource, "Error", false, true);
            }
        }

        /// <summary>
        /// Runs inside the caller's lock, so handlers invoked directly execute while syncLock is
        /// held and on the logging thread.
        /// </summary>
        private static void notifyNewLogEntry(RTLogEntry entry)
        {
            // Copied to a local first so a concurrent unsubscribe cannot null the delegate between
            // the check and the loop.
            NewLogEntryEventHandler nleh = NewLogEntry;
            if (nleh != null)
            {
                // Handlers are invoked one by one rather than all at once, so each can be
                // marshalled separately and one failure doesn't skip the rest.
                foreach (NewLogEntryEventHandler dlg in nleh.GetInvocationList())
                {
                    // per default logger events are synchronously invoked - the handler is executed
                    // in the context of the thread in which the event originated
                    // -> to avoid threading problems you can mark an event handler as a
                    // 'synchronously-invokable' handler by implementing ISynchronizeInvoke
                    // the event is then raised with BeginInvoke() in the context of the involved GUI thread
                    // control objects (WinForms, ASP.NET, ...) already implement this interface
                    System.Delegate dg = dlg;
                    // Null when the handler is static or its target object doesn't implement
                    // ISynchronizeInvoke; such handlers are called directly.
                    ISynchronizeInvoke sync = dg.Target as ISynchronizeInvoke;

                    try
                    {
                        if (sync != null && sync.InvokeRequired)
                        {
                            // Queued asynchronously to the target's thread; the sender is null,
                            // and the entry may be handled after this method returns.
                            sync.BeginInvoke(dlg, new object[] { null, new NewLogEntryEventArgs(entry) });
                        }
                        else
                        {
                            // Direct call on the logging thread. Any exception it throws is
                            // swallowed below, so a faulty subscriber cannot break logging.
                            dlg(null, new NewLogEntryEventArgs(entry));
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
