using System;
using System.Text.RegularExpressions;
using System.Web;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Checks of values users enter.
	/// </summary>
	public class Utils
	{
		/// <summary>
		/// Longest value a property keeps.
		/// </summary>
		public const int MAX_VALUE_LENGTH = 65535;

		/// <summary>
		/// Drops every HTML tag not named in permittedTags (comma separated) and cuts the value to
		/// MAX_VALUE_LENGTH characters.
		/// </summary>
		public static string checkParameter(string value, string permittedTags)
		{
			if (value == null) return null;
			string[] permitted = (permittedTags ?? "").ToLower().Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
			value = Regex.Replace(value, @"</?\s*([a-zA-Z0-9]+)[^>]*>", delegate(Match m)
			{
				return Array.IndexOf(permitted, m.Groups[1].Value.ToLower()) >= 0 ? m.Value : "";
			});
			if (value.Length > MAX_VALUE_LENGTH) value = value.Substring(0, MAX_VALUE_LENGTH);
			return value;
		}
	}
}

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// HTML cells of the shared-buffer lists and the references of a user's profile.
	/// </summary>
	public class Utils
	{
		// Profile object (SC profile) and its filter and map references.
		public const int PROFILE_OBJECTTYPE = 1568;
		public const int PROFILE_FILTER_REF = 1574;
		public const int PROFILE_MAP_REF = 1575;

		public static string EncodeHtml(string text)
		{
			return HttpUtility.HtmlEncode(text);
		}

		public static string GetHTMLYesNo(bool value)
		{
			return value ? "<img src=\"" + WMImage.GetImageRD(WMImage.I_CHECK) + "\" alt=\"yes\">" : "&nbsp;";
		}

		public static string GetHTMLIcon(string icon)
		{
			if (string.IsNullOrEmpty(icon)) return "";
			return "<img src=\"" + WMImage.GetImageRD(icon) + "\" border=\"0\">";
		}

		/// <summary>
		/// Node or object status: 0 unknown, 1 up, 2 warning, 3 down.
		/// </summary>
		public static string GetHTMLStatus(int status)
		{
			return "<span class=\"status" + status + "\">" + status + "</span>";
		}

		public static string GetHTMLSSeverity(int severity)
		{
			return "<span class=\"ssev" + severity + "\">" + severity + "</span>";
		}

		public static string GetHTMLPSeverity(int severity)
		{
			return "<span class=\"psev" + severity + "\">" + severity + "</span>";
		}

		public static string GetHTMLOverallTime(bool overall)
		{
			return overall ? "overall" : "single";
		}

		public static int GetProfileFilterRef(int profileRef)
		{
			return GetProfileRef(profileRef, PROFILE_FILTER_REF);
		}

		public static int GetProfileMapRef(int profileRef)
		{
			return GetProfileRef(profileRef, PROFILE_MAP_REF);
		}

		/// <summary>
		/// One reference of the profile; 0 when the profile or the reference is not there.
		/// </summary>
		private static int GetProfileRef(int profileRef, int attr)
		{
			NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
			cnd[1].eq(profileRef);
			NMDB.AttrVector av = Common.Connect().get(new NMDB.AttrGetFilter(PROFILE_OBJECTTYPE, new ValueType[] { attr }), cnd);
			if (av.Count == 0) return 0;
			object v = ((NMDB.AttrObject)av[0])[attr];
			return v == DBNull.Value || v == null ? 0 : Convert.ToInt32(v);
		}
	}
}
