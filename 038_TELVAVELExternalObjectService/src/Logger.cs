/*
 * Exposes one shared log4net logger, named "ExtObj2SMCSvc", for all classes.
 */
using log4net;

namespace TELVAVEL.ExternalObjectService
{
    public class Logger
    {

        public static readonly ILog Log = LogManager.GetLogger("ExtObj2SMCSvc");
    
    }
}
