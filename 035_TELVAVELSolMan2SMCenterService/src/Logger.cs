using log4net;

namespace TELVAVEL.SolMan2SMCenterService
{
    /// <summary>
    /// Shared log4net logger of the configurator, named "SolMan2SMCSvc" as the Logging menu
    /// writes it into SolMan2SMC.log4net.
    /// </summary>
    public class Logger
    {
        public static readonly ILog Log = LogManager.GetLogger("SolMan2SMCSvc");
    }
}
