/*
 * Holds one shared log4net logger named WMBL.
 */
namespace RT.WMBL
{
	public class Logger
	{
		public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("WMBL");
	}
}
