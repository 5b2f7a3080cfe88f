using log4net;
using log4net.Config;

namespace TELVAVEL.Oracle.Configurator
{
    /// <summary>
    /// Convenience class to create and retrieve a ILogger instance
    ///   declared once and used everywhere!!!
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// The name "Oracle2SMCCfg" is the logger that WriteLog4Net sets the level for.
        /// </summary>
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("Oracle2SMCCfg");
    }
}
