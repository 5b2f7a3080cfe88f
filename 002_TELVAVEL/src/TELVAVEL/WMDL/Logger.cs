namespace TELVAVEL.WMDL
{
	public class Logger
	{
		/// <summary>
		/// Shared "WMDL" logger for this layer.
		/// </summary>
		public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("WMDL");
	}
}
