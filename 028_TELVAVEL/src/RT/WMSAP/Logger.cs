/*
 * Exposes one shared log4net logger, named WMSAP, for program-wide use.
 */
using log4net;

namespace TELVAVEL.WMSAP {
		public class Logger {
				public static readonly ILog Log = LogManager.GetLogger("WMSAP");
		}
}
