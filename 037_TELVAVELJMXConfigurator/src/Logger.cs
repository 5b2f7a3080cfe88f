using log4net;

namespace TELVAVEL.JMX.Configurator
{
    /// <summary>
    /// Shared log4net logger of the configurator under the name "JMX2SMCCfg".
    /// </summary>
    public class Logger
    {
        public static readonly ILog Log = LogManager.GetLogger("JMX2SMCCfg");
    }
}
