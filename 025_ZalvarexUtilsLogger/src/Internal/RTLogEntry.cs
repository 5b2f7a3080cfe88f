/*
 * Builds an Enterprise Library LogEntry that also records where it was logged from: method, class
 * and namespace, taken either from a stack frame or from the method that threw an exception. It
 * also records the managed thread id and the correlation activity id. Both constructors pass
 * through Init, which sets the base LogEntry fields and captures the thread and activity. The
 * entry therefore reflects the thread that creates it, not the one that later writes it.
 * RTTextFormatter reads the extra properties when the options switch them on.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Zalvarex.Utils.Logger.Interface;

namespace Zalvarex.Utils.Logger.Internal
{
    /// <summary>
    /// Log entry with the caller's location, thread and activity.
    /// </summary>
    internal class RTLogEntry : LogEntry, ILogEntry
    {
        /// <summary>
        /// Kept beside the base int Priority so ILogEntry.Priority can return the enum without a
        /// cast back.
        /// </summary>
        private Priority m_Priority;
        /// <summary>
        /// These empty defaults stay when no method is known. Init overwrites them only when a
        /// method is available, and for class and namespace only when the method also has a
        /// declaring type.
        /// </summary>
        private string m_Namespace = "";
        private string m_Class = "";
        private string m_Source = "";
        private int m_ThreadId;
        private Guid m_ActivityId;

        /// <summary>
        /// The frame's method supplies the location fields; a frame without method information
        /// leaves them empty.
        /// </summary>
        public RTLogEntry(StackFrame frame, TraceEventType severity, Priority priority, string message)
        {
            Init(severity, priority, message, frame.GetMethod());
        }

        /// <summary>
        /// The message is the exception type and message, then the stack trace when there is one,
        /// then one line for the direct inner exception. Deeper inner exceptions and the inner
        /// stack trace are left out. The location comes from TargetSite; when it is null, the
        /// location stays empty.
        /// </summary>
        public RTLogEntry(TraceEventType severity, Priority priority, Exception ex)
        {
            string text = ex.GetType().FullName + ": " + ex.Message;
            if (ex.StackTrace != null)
                text += Environment.NewLine + ex.StackTrace;
            if (ex.InnerException != null)
                text += Environment.NewLine + "Inner Exception: " + ex.InnerException.GetType().FullName + ": " + ex.InnerException.Message;
            Init(severity, priority, text, ex.TargetSite);
        }

        private void Init(TraceEventType severity, Priority priority, string message, MethodBase method)
        {
            Severity = severity;
            Priority = (int)priority;
            m_Priority = priority;
            Message = message;
            // The stamp is UTC, which RTEmailTextFormatter labels as such.
            TimeStamp = DateTime.UtcNow;
            // Captured here, so it names the thread that creates the entry.
            m_ThreadId = Thread.CurrentThread.ManagedThreadId;
            // Guid.Empty when no activity has been set on the correlation manager.
            m_ActivityId = Trace.CorrelationManager.ActivityId;
            if (method != null)
            {
                m_Source = method.Name;
                if (method.DeclaringType != null)
                {
                    m_Class = method.DeclaringType.Name;
                    // Type.Namespace is null for a type in the global namespace, and that null
                    // replaces the empty default.
                    m_Namespace = method.DeclaringType.Namespace;
                }
            }
        }

        /// <summary>
        /// Explicit implementation: the enum is visible only through ILogEntry, while the class's
        /// own Priority stays the base int.
        /// </summary>
        Priority ILogEntry.Priority { get { return m_Priority; } }
        public string Namespace { get { return m_Namespace; } }
        public string ClassName { get { return m_Class; } }
        public string Source { get { return m_Source; } }
        public int ThreadId { get { return m_ThreadId; } }
        public Guid ActivityId { get { return m_ActivityId; } }
    }
}
