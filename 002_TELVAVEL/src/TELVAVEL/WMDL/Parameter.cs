/*
 * Holds parameter names as string constants and reads or writes their values through
 * ErmUserparFactory, keyed by module, user and name. The default, common and system helpers each
 * fix part of that key. A module's default is user 0. A user's text parameters use module Common.
 * System parameters use module SYSTEM with user 0.
 */
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Names of the user and system parameters.
	/// </summary>
	public class Parameter
	{
		public const string NODETYPE_FILTER = "nodetype_filter";
		public const string ROWCOUNT = "rowcount";
		public const string SITE_FILTER = "site_filter";
		public const string SYS_DATE_FORMAT = "sys_date_format";
		public const string SYS_MAPLIST_REFRESH = "sys_maplist_refresh";
		public const string SYS_MAX_GROUPING_COUNT = "sys_max_grouping_count";
		public const string SYS_MOCLASSPROPERTIES = "sys_moclassproperties";
		public const string SYS_MOCLASSPROPERTIES_VIEW = "sys_moclassproperties_view";
		public const string SYS_MOCLASS_ORDER = "sys_moclass_order";
		public const string SYS_MO_SOURCE = "sys_mo_source";
		public const string SYS_PROCESSINGTIME = "sys_processingtime";
		public const string SYS_SL_INTERVAL = "sys_sl_interval";
		public const string TABDISPLAY_ICON = "tabdisplay_icon";
		/// <summary>
		/// The constant is named WRITE_HISTOY, but the name it stores is write_history.
		/// </summary>
		public const string WRITE_HISTOY = "write_history";
	}

	/// <summary>
	/// Reads and writes parameters: per user and module, or for the whole system (user 0).
	/// </summary>
	public class ParameterFactory
	{
		public static string GetUserParameter(Module.Modules module, int userdataref, string name)
		{
			return new ErmUserparFactory().GetParameter((int)module, userdataref, name);
		}

		/// <summary>
		/// Builds a new ErmUserpar from the three key parts and the value, then hands it to Save
		/// without reading the stored row first.
		/// </summary>
		public static void SetUserParameter(Module.Modules module, int userdataref, string name, string value)
		{
			ErmUserpar par = new ErmUserpar();
			par.Moduleref = (int)module;
			par.Userdataref = userdataref;
			par.Parname = name;
			par.Parvalue = value;
			new ErmUserparFactory().Save(par);
		}

		/// <summary>
		/// Reads the row of user 0, which holds the module's default.
		/// </summary>
		public static string GetDefaultParameter(Module.Modules module, string name)
		{
			return GetUserParameter(module, 0, name);
		}

		public static string GetUserTextparameter(int userdataref, string name)
		{
			return GetUserParameter(Module.Modules.Common, userdataref, name);
		}

		public static void SetUserTextparameter(int userdataref, string name, string value)
		{
			SetUserParameter(Module.Modules.Common, userdataref, name, value);
		}

		/// <summary>
		/// Same key as SetSystemTextparameter uses, so both system setters write what this reads.
		/// </summary>
		public static string GetSystemTextparameter(string name)
		{
			return GetUserParameter(Module.Modules.SYSTEM, 0, name);
		}

		public static void SetSystemTextparameter(string name, string value)
		{
			SetUserParameter(Module.Modules.SYSTEM, 0, name, value);
		}

		/// <summary>
		/// Does exactly what SetSystemTextparameter does: module SYSTEM, user 0.
		/// </summary>
		public static void SetSystemParameter(string name, string value)
		{
			SetUserParameter(Module.Modules.SYSTEM, 0, name, value);
		}
	}
}
