using log4net;

namespace TELVAVEL.Oracle.Service
{
    /// <summary>
    /// All classes of the service log through this single named log4net logger.
    /// </summary>
    public class Logger
    {
        public static readonly ILog Log = LogManager.GetLogger("Oracle2SMCSvc");
    }
}
