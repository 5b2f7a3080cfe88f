using log4net;

// EnableLogging writes this file beside NMWS.asmx, DisableLogging deletes it.
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "WM.log4net", Watch = true)]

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
