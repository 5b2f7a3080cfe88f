using log4net;

namespace RT.NMWS
{
    public class Logger
    {
        /// <summary>
        /// All components share this single log4net logger, configured under "NMWS".
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger("NMWS");
    }
}
