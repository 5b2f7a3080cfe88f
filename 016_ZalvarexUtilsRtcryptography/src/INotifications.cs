namespace Zalvarex.Utils.Rtcryptography
{
    // This interface is dedicated for using with the CustomNotifier wrapper for the C++ Notifications
    // for adding custom feature for notification handling, like trace, info, warning, failure and information logging functionality
    public interface INotifications
    {
        /// <summary>
        /// Each method receives the native source file, line and message; the implementation is
        /// invoked while the NotificationManager lock is held, so it must not call setNotifications
        /// or resetNotifications from another thread and wait on it.
        /// </summary>
        void trace(string strFile, int iLine, string strMessage);
        void info(string strFile, int iLine, string strMessage);
        void warning(string strFile, int iLine, string strMessage);
        void failure(string strFile, int iLine, string strMessage);
        void error(string strFile, int iLine, string strMessage);
    }
}
