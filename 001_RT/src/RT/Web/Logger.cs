namespace RT.Web
{
	public class Logger
	{
		/// <summary>
		/// Shared "RT.Web" logger for the web controls and pages.
		/// </summary>
		public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("RT.Web");
	}
}
