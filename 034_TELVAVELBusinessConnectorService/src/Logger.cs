/*
 * Exposes a single shared log4net logger, fetched once by the name "BusinessConnectorSvc", for
 * static use.
 */
namespace TELVAVEL.BusinessConnector.Service
{
    using log4net;
    using log4net.Config;
    
    public class Logger
    { 
        /// <summary>
        /// Log4Net log reference.
        /// </summary>
        public static readonly log4net.ILog Log = LogManager.GetLogger("BusinessConnectorSvc");

    }
}
