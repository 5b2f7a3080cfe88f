/*
 * Gives the whole program one shared log4net logger named ExtObj2SMCCfg.
 */
using log4net;

namespace TELVAVEL.ExternalObjectConfigurator
{
    public class Logger
    {
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("ExtObj2SMCCfg");
    }
}
