/*
 * Static helpers mapping status codes to colour names and converting SAP date and time strings.
 */
namespace TELVAVEL.WMSAP.SAP {
	
	using System;
	using System.Globalization;
	
	public class Utils {
		
		public static string Color(int color) {
			switch (color) {
			    case 0:
				    return "grey";
			    case 1:
				    return "green";
			    case 2:
				    return "yellow";
			    case 3:
				    return "red";
			    default:
				    return "grey";
			}
		}
		
		/// <summary>
		/// Reads fixed positions, with the date as yyyyMMdd and the time as HHmmss. ToLocalTime
		/// treats the unspecified-kind result as UTC. Any short, null or non-numeric input returns
		/// a DateTime of zero ticks.
		/// </summary>
		public static DateTime Timestamp(string date, string time) {
			try {
				DateTime tsTimeZone = new DateTime(Convert.ToInt32(date.Substring(0, 4)), Convert.ToInt32(date.Substring(4, 2)), Convert.ToInt32(date.Substring(6, 2)), Convert.ToInt32(time.Substring(0, 2)), Convert.ToInt32(time.Substring(2, 2)), Convert.ToInt32(time.Substring(4, 2)));
				tsTimeZone = tsTimeZone.ToLocalTime();
				return tsTimeZone;
			} catch (Exception ) {
				return new DateTime(0);
			}
		}
		
		public static String Convert2SAPDate(DateTime date) {
			return date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		}
	}
}
