/*
 * Supplies the GIF file names the web pages show and turns a name into a URL, either relative to
 * the page (../img/) or rooted at the web application (/WMNT/img/ under its virtual path).
 * GetWebapplication reads the virtual path from the appSetting Webapplication, falls back to the
 * running request's application path, and trims the trailing slash so a path can be appended to
 * it. SizedName serves both sized overloads: a positive size inserts _size before .gif, so
 * chart.gif with 24 becomes chart_24.gif.
 */
using System.Web;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Image file names of the web application and where they are found.
	/// </summary>
	public class WMImage
	{
		/// <summary>
		/// The constants are bare file names with no folder; pass them to GetImageRD or GetImageFS
		/// to get a usable URL. Names that already end in _16 or _24 need size 0, because a
		/// positive size appends another suffix: add_16.gif with size 16 gives add_16_16.gif.
		/// </summary>
		public const string I_ADD_16 = "add_16.gif";
		public const string I_ADD_ALL_16 = "add_all_16.gif";
		public const string I_ARROW_BLACK = "arrow_black.gif";
		public const string I_ASC = "asc.gif";
		public const string I_ATTACH_16 = "attach_16.gif";
		public const string I_BREAK = "break.gif";
		public const string I_BUSINESSVIEW = "businessview.gif";
		public const string I_BUSINESS_VIEW_16 = "business_view_16.gif";
		public const string I_CHART_24 = "chart_24.gif";
		public const string I_CHECK = "check.gif";
		public const string I_COMPUTER = "computer.gif";
		public const string I_CORR_16 = "corr_16.gif";
		public const string I_DELETE_16 = "delete_16.gif";
		public const string I_DELETE_ALL_16 = "delete_all_16.gif";
		public const string I_DESC = "desc.gif";
		public const string I_EDIT_16 = "edit_16.gif";
		/// <summary>
		/// empty.gif, empty_16.gif and empty_24.gif are separate files, so GetImageFS(I_EMPTY, 16)
		/// and GetImageFS(I_EMPTY_16, 0) both end in empty_16.gif.
		/// </summary>
		public const string I_EMPTY = "empty.gif";
		public const string I_EMPTY_16 = "empty_16.gif";
		public const string I_EMPTY_24 = "empty_24.gif";
		public const string I_ERROR_16 = "error_16.gif";
		public const string I_EXT_DEVICE_16 = "ext_device_16.gif";
		public const string I_FILTER = "filter.gif";
		public const string I_FILTERACTIVE = "filteractive.gif";
		public const string I_FOLDER = "folder.gif";
		public const string I_FOLDER_OPEN = "folder_open.gif";
		public const string I_GROUP_16 = "group_16.gif";
		public const string I_HISTORY_16 = "history_16.gif";
		public const string I_HISTORY_24 = "history_24.gif";
		public const string I_INFO1 = "info1.gif";
		public const string I_INSERT_24 = "insert_24.gif";
		public const string I_ITEM_ADD_16 = "item_add_16.gif";
		public const string I_ITEM_REMOVE_16 = "item_remove_16.gif";
		public const string I_KB_ADD_16 = "kb_add_16.gif";
		public const string I_KB_FIND_16 = "kb_find_16.gif";
		public const string I_LIST_24 = "list_24.gif";
		public const string I_MANAGED_OBJECT_16 = "managed_object_16.gif";
		public const string I_MAPVIEW = "mapview.gif";
		public const string I_MAP_16 = "map_16.gif";
		public const string I_MERGE_16 = "merge_16.gif";
		public const string I_MINUS = "minus.gif";
		public const string I_MOT_CONTRACT = "mot_contract.gif";
		public const string I_MOT_EXT_DEVICE = "mot_ext_device.gif";
		public const string I_MOT_INTERFACE = "mot_interface.gif";
		public const string I_MOT_MONITOR = "mot_monitor.gif";
		public const string I_MOT_PORT = "mot_port.gif";
		public const string I_MOT_PRINTER = "mot_printer.gif";
		public const string I_MOT_SECURITY = "mot_security.gif";
		public const string I_MOT_SERVICE = "mot_service.gif";
		public const string I_MOT_SW_INSTALLED = "mot_sw_installed.gif";
		public const string I_MOT_SW_LICENSE = "mot_sw_license.gif";
		public const string I_MOT_VIDEO_ADAPTER = "mot_video_adapter.gif";
		public const string I_MOT_VLAN = "mot_vlan.gif";
		public const string I_NAV_LOGO_BLACK = "nav_logo_black.gif";
		public const string I_NETWORK = "network.gif";
		public const string I_NODE_16 = "node_16.gif";
		public const string I_OVERVIEW_16 = "overview_16.gif";
		public const string I_OVERVIEW_24 = "overview_24.gif";
		public const string I_PLUS = "plus.gif";
		public const string I_POLL_TYPE_HTTP = "poll_type_http.gif";
		public const string I_POLL_TYPE_PING = "poll_type_ping.gif";
		public const string I_POLL_TYPE_PROPERTIES = "poll_type_properties.gif";
		public const string I_POLL_TYPE_SEQUENCE = "poll_type_sequence.gif";
		public const string I_POLL_TYPE_SNMP = "poll_type_snmp.gif";
		public const string I_POLL_TYPE_STATISTIC = "poll_type_statistic.gif";
		public const string I_POLL_TYPE_TCP = "poll_type_tcp.gif";
		public const string I_POLL_TYPE_WINNET = "poll_type_winnet.gif";
		public const string I_PRINTER_16 = "printer_16.gif";
		public const string I_PRIVILEGE_16 = "privilege_16.gif";
		public const string I_REFRESH_16 = "refresh_16.gif";
		public const string I_RELATION2_24 = "relation2_24.gif";
		public const string I_RELATION_16 = "relation_16.gif";
		public const string I_RELATION_24 = "relation_24.gif";
		public const string I_RELATION_EDIT_16 = "relation_edit_16.gif";
		public const string I_RELATION_EDIT_24 = "relation_edit_24.gif";
		public const string I_REORDER = "reorder.gif";
		public const string I_REPORT_16 = "report_16.gif";
		public const string I_ROUTER = "router.gif";
		public const string I_SCROLL_DOWN = "scroll_down.gif";
		public const string I_SCROLL_UP = "scroll_up.gif";
		public const string I_SEARCH = "search.gif";
		public const string I_SEARCHACTIVE = "searchactive.gif";
		public const string I_SEARCH_ADM_24 = "search_adm_24.gif";
		public const string I_SELECTOR = "selector.gif";
		public const string I_SITEVIEW = "siteview.gif";
		public const string I_SOURCE_IMPORT_16 = "source_import_16.gif";
		public const string I_SOURCE_MANUAL_16 = "source_manual_16.gif";
		public const string I_SOURCE_SNMP_16 = "source_snmp_16.gif";
		public const string I_SOURCE_TARGET_16 = "source_target_16.gif";
		public const string I_SOURCE_WMI_16 = "source_wmi_16.gif";
		public const string I_SUPPORTERS_16 = "supporters_16.gif";
		public const string I_SUPPORTER_16 = "supporter_16.gif";
		public const string I_SW = "sw.gif";
		public const string I_SWITCH = "switch.gif";
		public const string I_SYS_OPT = "sys_opt.gif";
		public const string I_TREE_16 = "tree_16.gif";
		public const string I_TREE_24 = "tree_24.gif";
		public const string I_TYPE_IP = "type_ip.gif";
		public const string I_TYPE_MAC = "type_mac.gif";
		public const string I_UNDO_16 = "undo_16.gif";
		public const string I_UNKNOWN_16 = "unknown_16.gif";
		public const string I_UNKNOWN_24 = "unknown_24.gif";
		public const string I_USERS_16 = "users_16.gif";
		public const string I_USER_16 = "user_16.gif";
		public const string I_VIEW_16 = "view_16.gif";
		public const string I_VIEW_24 = "view_24.gif";
		public const string I_WARNING_16 = "warning_16.gif";
		public const string I_WFTYPE_CHANGE_16 = "wftype_change_16.gif";
		public const string I_WFTYPE_CHANGE_24 = "wftype_change_24.gif";
		public const string I_WFTYPE_INCIDENT_16 = "wftype_incident_16.gif";
		public const string I_WFTYPE_SR_16 = "wftype_sr_16.gif";

		/// <summary>
		/// The web application's virtual path (appSetting "Webapplication", else the current application path).
		/// </summary>
		public static string GetWebapplication()
		{
			// AppSettings returns null when the key is absent, which the next line handles the
			// same way as an empty value.
			string app = System.Configuration.ConfigurationManager.AppSettings["Webapplication"];
			// HttpContext.Current is null outside a request, for instance on a worker thread; then
			// app stays null or empty and the method returns an empty string, which gives paths
			// such as /WMNT/img/x.gif from the site root.
			if (string.IsNullOrEmpty(app) && HttpContext.Current != null) app = HttpContext.Current.Request.ApplicationPath;
			// ApplicationPath is / for an application at the site root; trimming it to an empty
			// string avoids a double slash when GetImageFS appends /WMNT/img/. A configured value
			// /app/ becomes /app.
			return app == null ? "" : app.TrimEnd('/');
		}

		/// <summary>
		/// Image path relative to a page folder: ../img/name.
		/// </summary>
		public static string GetImageRD(string fileName)
		{
			// The browser resolves ../ against the page URL, so the result points at the img
			// folder beside the page's own folder and differs between pages at different depths.
			// No size suffix is applied.
			return "../img/" + fileName;
		}

		/// <summary>
		/// Same as the one-argument form, with the size handling of SizedName.
		/// </summary>
		public static string GetImageRD(string fileName, int size)
		{
			return "../img/" + SizedName(fileName, size);
		}

		private static string SizedName(string fileName, int size)
		{
			// Only a positive size and a name ending in .gif change the name; Length - 4 drops the
			// four characters of .gif before _size is inserted. Because size is tested first, a
			// null name with size 0 or less comes back as null instead of throwing. EndsWith here
			// uses the current culture and is case-sensitive, so CHART.GIF is left as it is.
			if (size > 0 && fileName.EndsWith(".gif")) fileName = fileName.Substring(0, fileName.Length - 4) + "_" + size + ".gif";
			return fileName;
		}

		/// <summary>
		/// Image path from the web application root; size 0 keeps the name, other sizes pick name_size.
		/// </summary>
		public static string GetImageFS(string fileName, int size)
		{
			// Gives a root-relative URL that does not depend on where the page lies; with
			// Webapplication /telva, chart.gif and size 24 give /telva/WMNT/img/chart_24.gif.
			return GetWebapplication() + "/WMNT/img/" + SizedName(fileName, size);
		}
	}
}
