/*
 * Routes trace, info, warning, failure and error messages, each with a file and line, to one
 * replaceable INotifications sink, reached through a process-wide instance from getInstance.
 * setNotifications registers a native consumer with the native notifications singleton and stores
 * the sink, and resetNotifications undoes both. The forwarding methods pass a message on only
 * while a sink is set. Every method except getInstance and Dispose locks on the instance, so
 * setting, clearing and forwarding never overlap.
 */
using System;

namespace Zalvarex.Utils.Rtcryptography
{
    public partial class NotificationManager : IDisposable
    {
        public static NotificationManager getInstance()
        {
            // Double check locking design pattern.
            // This improves performance by avoiding a lock when m_notificationManager is not null.
            // That is, this 'if' statement is added because most of the time m_notificationManager won't be null.
            if(m_notificationManager == null)
            {
                // Only lock if needed.
                // Only one thread can run in the following block of code at a time.
                // The monitor statements are used to synchronize the creation of the entity base.
                System.Threading.Monitor.Enter(m_DoubleCheckedMonitorObject);
                // The finally releases the monitor even if the constructor throws; the field then
                // stays null, so a later call tries again.
                try
                {
                    // Only attempt to instantiate if it is still null.
                    if(m_notificationManager == null)
                    {
                        m_notificationManager = new NotificationManager();
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(m_DoubleCheckedMonitorObject);
                }
            }
            return m_notificationManager;
        }

        public unsafe void setNotifications(INotifications notifications)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The native consumer is registered before the managed sink is stored. Every
                // forwarding method takes the same lock on this, so none of them can run between
                // these two steps.
                NativeNotifications.SetConsumer(NativeNotifications.GetInstance(), (CustomNotifier.Notifications*)m_pNotificationConsumer);

                // Replaces any earlier sink. Passing null keeps the native registration but makes
                // later messages drop.
                m_notifications = notifications;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public unsafe void resetNotifications()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The native side is unregistered first and the sink cleared second, both under
                // the lock, so callers see the two changes together.
                NativeNotifications.ResetConsumer(NativeNotifications.GetInstance());

                m_notifications = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// info, warning, failure and error follow this same pattern. The lock is held while the
        /// sink runs, so sink calls are serialized, and a slow sink also blocks setNotifications
        /// and resetNotifications. Monitor locks are reentrant, so a sink that calls back into
        /// these methods on the same thread does not deadlock.
        /// </summary>
        public void trace(string strFile, int iLine, string strMessage)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The sink is read inside the lock; with no sink set, the message is silently
                // dropped.
                INotifications interfaceINotifications = m_notifications;
                if(interfaceINotifications != null)
                {
                    interfaceINotifications.trace(strFile, iLine, strMessage);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void info(string strFile, int iLine, string strMessage)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                INotifications interfaceINotifications = m_notifications;
                if(interfaceINotifications != null)
                {
                    interfaceINotifications.info(strFile, iLine, strMessage);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void warning(string strFile, int iLine, string strMessage)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                INotifications interfaceINotifications = m_notifications;
                if(interfaceINotifications != null)
                {
                    interfaceINotifications.warning(strFile, iLine, strMessage);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void failure(string strFile, int iLine, string strMessage)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                INotifications interfaceINotifications = m_notifications;
                if(interfaceINotifications != null)
                {
                    interfaceINotifications.failure(strFile, iLine, strMessage);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void error(string strFile, int iLine, string strMessage)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                INotifications interfaceINotifications = m_notifications;
                if(interfaceINotifications != null)
                {
                    interfaceINotifications.error(strFile, iLine, strMessage);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Dispose(bool) carries the release work; finalization is suppressed only after it
            // returns.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Shared by all threads; written only in getInstance while m_DoubleCheckedMonitorObject is
        /// held.
        /// </summary>
        private static NotificationManager m_notificationManager = null;
        /// <summary>
        /// Used only for creating the singleton, separate from the per-instance lock on this that
        /// the other methods use.
        /// </summary>
        private static object m_DoubleCheckedMonitorObject = new object();

        /// <summary>
        /// The current sink, or null; read and written only under the lock on this.
        /// </summary>
        private INotifications m_notifications;
        /// <summary>
        /// Handed to the native side in setNotifications, cast there to
        /// CustomNotifier.Notifications*.
        /// </summary>
        private unsafe NotificationConsumer* m_pNotificationConsumer;
    }
}
