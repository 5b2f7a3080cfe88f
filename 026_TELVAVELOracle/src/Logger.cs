using log4net;

namespace TELVAVEL.Oracle
{
	/// <summary>
	/// The library logs under its own name; the programs' log4net setup routes it through the root logger.
	/// </summary>
	public class Logger
	{
		public static readonly ILog Log = LogManager.GetLogger("TELVAVEL.Oracle");
	}
}
