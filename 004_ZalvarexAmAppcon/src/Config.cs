using System.Threading;
using System.Globalization;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// Enables different settings of the application.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// Sets the Culture for the CurrentThread to the value passed by the string.
		/// </summary>
		/// <example><code>Config.SetCulture("de-DE");</code></example>
		/// <param name="strCulture">
		/// A string defining the culture e.g. "de-DE".
		/// </param>
		/// <returns>nothing</returns>
		public static void SetCulture(string strCulture) 
		{
			// Only the UI culture of the calling thread is changed. Number and date formatting
			// keep CurrentCulture, and other threads are not affected.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(strCulture);
		}
	}
}
