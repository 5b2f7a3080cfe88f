/*
 * Exposes one static log4net logger, named JMX2SMCSvc, used across the service.
 */
using log4net;

namespace RT.JMX2SMCenter
{
	public class Logger
	{
		public Logger()
		{
		
		}

    public static readonly ILog Log = LogManager.GetLogger("JMX2SMCSvc");
    
	}
}
