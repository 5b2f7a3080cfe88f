using log4net;

namespace TELVAVEL.CMDB
{
    public class Logger
    {
        /// <summary>
        /// The one log4net logger of the CMDB web service, configured under "CMDB".
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger("CMDB");
    }
}
