/*
 * Exposes an ASMX web service that lets callers do five kinds of work: push node and
 * managed-object status into per-node XML browse files, raise and update events in the network
 * manager database, read poll-disable flags and performance property definitions, and query
 * connection licence flags and counts. The constructor takes the caller's login from REMOTE_USER.
 * Each method that writes status, sends or changes events, or reads performance properties first
 * checks that login against the network manager user store, and returns a neutral failure value if
 * the check fails. Licence flags, counts and the browse list are static. The constructor fills
 * them only while Configuration.Instance.Loaded is false, so later instances reuse what an earlier
 * one read. File writes go through GetBrowseFilePath, and SetValueCmd merges incoming rows into
 * the shared browse list before writing one file per touched node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Util;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Xml;
using System.Diagnostics;
using log4net;
using System.Reflection;
using TELVAVEL.WMCL;
using WMCL = TELVAVEL.WMCL;
using TELVAVEL.WMDL;
using WMDL = TELVAVEL.WMDL;
using Browse = TELVAVEL.WMDL.Browse;

namespace RT.NMWS
{
	/// <summary>
	/// Summary description for NMWS
	/// </summary>
	[WebService(Namespace = "http://webservice.example/", Description="Service Management Center NM NetworkManager WebService Version DEV", Name="NMWS")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	public class NMWS : System.Web.Services.WebService
	{
        /// <summary>
        /// Instance field. Each event-sending method assigns it a fresh connection just before
        /// sending; nothing else in this class reads it.
        /// </summary>
        NMDB.EventServer _pEventServer;
        /// <summary>
        /// Static, so it is shared by every request. The constructor points it at the buffer's
        /// list, and FindBrowse and SetValueCmd search it. It stays null if the constructor's load
        /// block never ran.
        /// </summary>
        static List<Browse.Browse> _browseList;
        /// <summary>
        /// The licence flags and counts below are static. Only the constructor's load block writes
        /// them, and CheckLicense, GetLicenseCount and CheckAM2SMCenterLicense read them. Until
        /// loaded they keep the defaults false and 0, which those methods then return.
        /// </summary>
        static bool _ApplicationManagerConnection = false;
        static bool _ExternalObjectConnection = false;
        static bool _SAPConnection = false;
        static bool _JMXConnection = false;
        static bool _OracleConnection = false;
        static bool _WebServiceConnection = false;
        static bool _SAPRfcConnection = false;
        static bool _MSSQLConnection = false;
        static bool _SQLConnection = false;
        static bool _VIConnection = false;
        /// <summary>
        /// Each count comes from LicenseFactory.GetLicenseCount in the constructor. There is no
        /// count field for the application manager or the web service connection, and
        /// GetLicenseCount answers those two names with a fixed 0.
        /// </summary>
        static int _ExternalObjectConnectionCount = 0;
        static int _SAPConnectionCount = 0;
        static int _OracleConnectionCount = 0;
        static int _JMXConnectionCount = 0;
        static int _SQLConnectionCount = 0;
        static int _SAPRfcConnectionCount = 0;
        static int _MSSQLConnectionCount = 0;
        static int _VIConnectionCount = 0;
        static bool _UnixAIXConnection = false;
        static bool _UnixHPConnection = false;
        static bool _UnixSolarisConnection = false;
        static bool _UnixLinuxConnection = false;
        static bool _SAPControlConnection = false;
        static bool _SAPComponentsConnection = false;
        static int _UnixAIXConnectionCount = 0;
        static int _UnixHPConnectionCount = 0;
        static int _UnixSolarisConnectionCount = 0;
        static int _UnixLinuxConnectionCount = 0;
        static int _SAPControlConnectionCount = 0;
        static int _SAPComponentsConnectionCount = 0;
        static int _ExchangeConnectionCount = 0;
        static bool _ExchangeConnection = false;

        /// <summary>
        /// GlobalBoolId
        /// </summary>
        public enum GlobalBoolId : int
        {
	        /**
	         * Netflow-DB load is more than license
	         */
	        PROP_NETFLOWLICEXCEEDED = 1,

	        /**
	         * The service TrapSrvCC is running.
	         */
	        PROP_TRAPSRVCC_ACTIVE = 2,

	        /**
	         * PollLoop is disabled.
	         */
	        PROP_POLLDISABLE = 3,

	        /**
	         * Datebase rererntial integration
	         */
	        PROP_DBS_MOVE_ERMTREE24 = 4,

            /* ****************************************************************** */
            /* Redundancy/Poll synchronization (nmpollsrv / Perl) */
            /* ****************************************************************** */
	        PROP_POLLDISABLE_RS_AS_RUNNING = 5,
	        PROP_POLLDISABLE_RS_BS_RUNNING = 6,
            PROP_POLLDISABLE_RS_RESTORE = 7,
	        PROP_POLLDISABLE_RS_BACKUP = 8,

	        /**
	         * current alarm stock: Second "currentlog.xml without asigned" in synchronization process
	         */
	        PROP_CURRENTLOG_WITHOUT_ASSIGNED = 20,

	        /**
	         * First backup ready
	         */
	        PROP_REDUNDANCY_FIRSTBACKUPREADY = 22,

	        /**
	         * Update Adapter done
	         */
	        PROP_UPDATE_ASSET_LISTS_DONE = 23,

	        /**
	         * Always show imported SAP sites
	         */
	        PROP_ALWAYS_SHOW_IMPORTED_SITES = 24
        }

        /// <summary>
        /// PollDisableState
        /// </summary>
        public enum PollDisableState : int
        {
	        /// <summary>
	        /// Every value except PDS_NONE is its own bit, so several reasons can hold at once:
	        /// PDS_COMMON (1) together with PDS_RS_RESTORE (8) gives 9. GetPollState builds such
	        /// combinations from global-bool ids 3, 5, 6, 7 and 8.
	        /// </summary>
	        PDS_NONE = 0, /**< no bit is set and flags contain no PD_COMMON */
	        PDS_COMMON = 1 << 0, /**< disabled by user */
	        PDS_RS_AS_RUNNING = 1 << 1, /**< Redundancy/ActiveSystem is running */
	        PDS_RS_BS_RUNNING = 1 << 2, /**< Redundancy/BackupSystem is running */
	        PDS_RS_RESTORE = 1 << 3, /**< database restore by Redundancy system (MultiSite server) is in progress */
	        PDS_RS_BACKUP = 1 << 4 /**< database backup by Redundancy system (MultiSite server) */
        };

        /// <summary>
        /// Both are filled from REMOTE_USER by the constructor. IsNetworkManagerUser looks up
        /// _logonuser, while _domain is only written to the log.
        /// </summary>
        string _domain = "";
        string _logonuser = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public NMWS()
        {
            // Mono has no LogonUserIdentity: the web host passes the login ("[domain\]user") on as REMOTE_USER
            String[] sLogonUser = ("\\" + Context.Request.ServerVariables["REMOTE_USER"]).Split('\\');
            _logonuser = sLogonUser[sLogonUser.Length - 1];
            _domain = sLogonUser[sLogonUser.Length - 2];
            Logger.Log.Info("NMWS::NMWS - User: " + _domain + @"\" + _logonuser);

            // The whole licence and browse-list load runs only while the configuration reports
            // itself not loaded. The target fields are static, so values read by an earlier
            // instance stay in force for later requests.
            if (!Configuration.Instance.Loaded)
            {
                try
                {
                    // This comes before the licence reads, so the browse list is already set even
                    // if one of the reads below throws and the catch skips the rest.
                    _browseList = RT.NMWS.BrowseBuffer.Instance.BrowseList;

                    // License
                    Logger.Log.Info("NMWS::NMWS check Licenses");
                    // Each connection kind is read twice, as a count and as a yes/no check. The
                    // two results come from separate LicenseFactory calls and are stored
                    // independently of each other.
                    _ExternalObjectConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_EXTERNAL_OBJECT_CONNECTION);
                    _SAPConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_SAP_CONNECTION);
                    _OracleConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_ORACLE_CONNECTION);
                    _JMXConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_JMX_CONNECTION);
                    _VIConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_VI_CONNECTION);
                    _SQLConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_SQL_CONNECTION);
                    _MSSQLConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_MSSQL_CONNECTION);
                    _SAPRfcConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_SAP_RFC_CONNECTION);
                    _ApplicationManagerConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_APPLICATION_MANAGER_CONNECTION);
                    _ExternalObjectConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_EXTERNAL_OBJECT_CONNECTION);
                    _SAPConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_SAP_CONNECTION);
                    _JMXConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_JMX_CONNECTION);
                    _WebServiceConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_WEBSERVICE_CONNECTION);
                    _OracleConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_ORACLE_CONNECTION);
                    _VIConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_VI_CONNECTION);
                    _SAPRfcConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_SAP_RFC_CONNECTION);
                    _SQLConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_SQL_CONNECTION);
                    _MSSQLConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_MSSQL_CONNECTION);

                    _UnixHPConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_UNIX_HP_CONNECTION);
                    _UnixAIXConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_UNIX_AIX_CONNECTION);
                    _UnixSolarisConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_UNIX_SOLARIS_CONNECTION);
                    _UnixLinuxConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_UNIX_LINUX_CONNECTION);
                    _SAPControlConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_SAP_CONTROL_CONNECTION);
                    _SAPComponentsConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_SAP_COMPONENTS_CONNECTION);
                    _UnixHPConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_UNIX_HP_CONNECTION);
                    _UnixAIXConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_UNIX_AIX_CONNECTION);
                    _UnixSolarisConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_UNIX_SOLARIS_CONNECTION);
                    _UnixLinuxConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_UNIX_LINUX_CONNECTION);
                    _SAPControlConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_SAP_CONTROL_CONNECTION);
                    _SAPComponentsConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_SAP_COMPONENTS_CONNECTION);
                    _ExchangeConnection = LicenseFactory.CheckLicense(License.LicenseName.LN_EXCHANGE_CONNECTION);
                    _ExchangeConnectionCount = LicenseFactory.GetLicenseCount(License.LicenseName.LN_EXCHANGE_CONNECTION);
                }
                catch (Exception ex)
                {
                    // The error is only logged. The constructor still completes and the requested
                    // web method runs, while fields not yet reached keep their previous or default
                    // values.
                    Logger.Log.Error("NMWS::NMWS Exception:", ex);
                }
            }
        }

        /// <summary>
        /// GetName
        /// </summary>
        /// <returns></returns>
        [WebMethodAttribute(Description="Get Webservice Name")]
		public string GetName()
		{
			Logger.Log.Info("GetName: Service Management Center NetworkManager WebService NMWS");
			return "Service Management Center NM NetworkManager WebService NMWS";
		}

		/// <summary>
		/// GetVersion
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Get Webservice Version")]
        public string GetVersion()
		{
			// The version comes from this assembly's metadata, formatted as
			// major.minor.build.revision.
			Logger.Log.Info("GetVersion: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The user check does not block this call. A caller who is not a network manager user
            // still gets the version, with a note appended to it.
            if (IsNetworkManagerUser() == false)
            {
                version += "\n\n Your User is no NetworkManager User!";
            }
            return version;

        }

		/// <summary>
		/// GetPollState
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Get Poll State<br>" +
            "PDS_NONE = 0,<br>" +
            "PDS_COMMON = 1 < disabled by user<br>" +
            "PDS_RS_AS_RUNNING = 2 < Redundancy/ActiveSystem is running<br>" +
            "PDS_RS_BS_RUNNING = 4 < Redundancy/BackupSystem is running<br>" +
            "PDS_RS_RESTORE = 8 < database restore by Redundancy system (MultiSite server) is in progress<br>" +
            "PDS_RS_BACKUP = 16 < database backup by Redundancy system (MultiSite server) is in progress<br>")]
        public PollDisableState GetPollState()
		{
			// value to be read from DBS

            NMDB.Server nmServer = Common.Connect();
            // dbsPollDisableState holds the single bit for the row being read. pollDisableState
            // accumulates the result over all rows.
            NMWS.PollDisableState pollDisableState = PollDisableState.PDS_NONE;
            NMWS.PollDisableState dbsPollDisableState = PollDisableState.PDS_NONE;
            Boolean changed = false;

            NMDB.AttrCndFilter pCnd = new NMDB.AttrCndFilter();
            // Requests the Id and Bool attributes of global-bool objects. No conditions are added
            // to pCnd, so every such object comes back.
            NMDB.AttrGetFilter pAttrGetFilter = new NMDB.AttrGetFilter(Attr.OT_GLOBALBOOL.OT_GLOBALBOOL, Attr.AI_GLOBALBOOL.Id, Attr.AI_GLOBALBOOL.Bool);
		    NMDB.AttrVector pAttrVector = nmServer.get( pAttrGetFilter, pCnd);

		    // Rows whose id is not one of the five poll-disable ids fall into the default branch,
		    // which leaves the result untouched. Example: rows (3, true), (7, true) and (5, false)
		    // give 1 | 8 = 9, which is PDS_COMMON plus PDS_RS_RESTORE.
		    foreach (NMDB.AttrObject pAttrObject in pAttrVector)
		    {
			    // Set to true at the start of each row. Only the default branch turns it back to
			    // false, so unrelated ids such as 1 or 20 are skipped.
			    changed = true;
			    switch ( (int)pAttrObject[ Attr.AI_GLOBALBOOL.Id] )
			    {
				    case (int)GlobalBoolId.PROP_POLLDISABLE:
					    dbsPollDisableState = PollDisableState.PDS_COMMON;
					    break;
                    case (int)GlobalBoolId.PROP_POLLDISABLE_RS_AS_RUNNING:
					    dbsPollDisableState = PollDisableState.PDS_RS_AS_RUNNING;
					    break;
                    case (int)GlobalBoolId.PROP_POLLDISABLE_RS_BS_RUNNING:
					    dbsPollDisableState = PollDisableState.PDS_RS_BS_RUNNING;
					    break;
                    case (int)GlobalBoolId.PROP_POLLDISABLE_RS_RESTORE:
					    dbsPollDisableState = PollDisableState.PDS_RS_RESTORE;
					    break;
                    case (int)GlobalBoolId.PROP_POLLDISABLE_RS_BACKUP:
					    dbsPollDisableState = PollDisableState.PDS_RS_BACKUP;
					    break;
				    default:
					    changed = false;
					    break;
			    }

                if (changed)
                {
				    // A true Bool sets the matching bit and a false one clears it. Because the
				    // result starts at PDS_NONE, clearing only has an effect when an earlier row
				    // for the same bit had set it.
				    if ( (bool)pAttrObject[ Attr.AI_GLOBALBOOL.Bool] )
				    {
					    pollDisableState |= dbsPollDisableState;
				    }
				    else
				    {
					    pollDisableState &= ~dbsPollDisableState;
				    }
                }
            }
		    return pollDisableState;
		}

		/// <summary>
		/// CheckWSInstallation
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Check Webservice Installation")]
        public string CheckWSInstallation()
		{
			string message = "";

			// The reply is this folder text unless something inside the try block throws, in which
			// case it is replaced by the exception message.
			message = "Write Node WSTest.xml to Browse File Location: " + Configuration.Instance.BrowseFileLocation;
			try
			{
			    // Write File
			    Browse.Browse node = new Browse.Browse();
			    node.Name = "WSTest";
			    node.Timestamp = System.DateTime.Now.ToString();
				// Goes through the web method SetStatus, so its user check and GetBrowseFilePath
				// apply and the file is WSTest.xml under the browse folder. SetStatus catches its
				// own errors and reports them only through its bool result and the log.
				SetStatus(node, node.Name);
			}
			catch(Exception ex)
			{
				message = ex.Message;
				Logger.Log.Error("NMWS::CheckWSInstallation", ex);
			}
            return message;
		}

		/// <summary>
		/// EnableLogging
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Enable Logging")]
        public string EnableLogging()
		{
			string message = "";
			string log4NetFile = "";

			// Builds a log4net XML configuration by concatenation. It holds a size-rolling WM.log
			// file appender limited to 1024 KB with 10 backups, debug-string, event-log and trace
			// appenders, a DEBUG root writing to the debug-string and file appenders, and
			// per-logger levels.
			log4NetFile += @"<?xml version=""1.0"" encoding=""utf-8"" ?>" + "\n";
			log4NetFile += @"<log4net>" + "\n";
			log4NetFile += @"<appender name=""RollingFileAppender"" type=""log4net.Appender.RollingFileAppender"">" + "\n";
			log4NetFile += @"<file value=""WM.log"" />" + "\n";
			log4NetFile += @"<appendToFile value=""true"" />" + "\n";
			log4NetFile += @"<maximumFileSize value=""1024KB"" />" + "\n";
			log4NetFile += @"<maxSizeRollBackups value=""10"" />" + "\n";
			log4NetFile += @"<layout type=""log4net.Layout.PatternLayout"">" + "\n";
			log4NetFile += @"<conversionPattern value=""%date [%thread] %message %exception %newline"" />" + "\n";
			log4NetFile += @"</layout>" + "\n";
			log4NetFile += @"</appender>" + "\n";
			log4NetFile += @"<appender name=""OutputDebugStringLog"" type=""log4net.Appender.OutputDebugStringAppender"" >" + "\n";
			log4NetFile += @"<layout type=""log4net.Layout.PatternLayout"">" + "\n";
			log4NetFile += @"<conversionPattern value=""%date [%thread] %-5level %-10logger %property %identity %username - %message %line %method %location %a %c %exception %newline"" />" + "\n";
			log4NetFile += @"</layout>" + "\n";
			log4NetFile += @"</appender>" + "\n";
			log4NetFile += @"<appender name=""EventLogAppender"" type=""log4net.Appender.EventLogAppender"" >" + "\n";
			log4NetFile += @"<applicationName value=""WM"" />" + "\n";
			log4NetFile += @"<layout type=""log4net.Layout.PatternLayout"">" + "\n";
			log4NetFile += @"<conversionPattern value=""%date [%thread] %-5level %logger - %message%newline"" />" + "\n";
			log4NetFile += @"</layout>" + "\n";
			log4NetFile += @"</appender>" + "\n";
			log4NetFile += @"<appender name=""TraceAppender"" type=""log4net.Appender.TraceAppender"">" + "\n";
			log4NetFile += @"<layout type=""log4net.Layout.PatternLayout"">" + "\n";
			log4NetFile += @"<conversionPattern value=""%date [%thread] %-5level %logger  - %message%newline"" />" + "\n";
			log4NetFile += @"</layout>" + "\n";
			log4NetFile += @"</appender>" + "\n";
			log4NetFile += @"<root>" + "\n";
			log4NetFile += @"<level value=""DEBUG"" />" + "\n";
			log4NetFile += @"<appender-ref ref=""OutputDebugStringLog"" />" + "\n";
			log4NetFile += @"<appender-ref ref=""RollingFileAppender"" />" + "\n";
			log4NetFile += @"</root>" + "\n";
			// These named loggers override the root DEBUG level: ERROR for the first four, INFO
			// for PROC and ALL for the last three. Having no appender-ref of their own, they write
			// through the root's appenders.
			log4NetFile += @"<logger name=""WMNT"">" + "\n";
			log4NetFile += @"<level value=""ERROR"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""WMBL"">" + "\n";
			log4NetFile += @"<level value=""ERROR"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""WMDL"">" + "\n";
			log4NetFile += @"<level value=""ERROR"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""WMWEB"">" + "\n";
			log4NetFile += @"<level value=""ERROR"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""PROC"">" + "\n";
			log4NetFile += @"<level value=""INFO"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""NMWS"">" + "\n";
			log4NetFile += @"<level value=""ALL"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""SCWS"">" + "\n";
			log4NetFile += @"<level value=""ALL"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"<logger name=""tGSCLib"">" + "\n";
			log4NetFile += @"<level value=""ALL"" />" + "\n";
			log4NetFile += @"</logger>" + "\n";
			log4NetFile += @"</log4net>" + "\n";

			message = "Logging enabled!";
			try
			{
                // Writes WM.log4net into the application base directory, replacing any existing
                // file. When log4net reads that file is decided outside this method. Any IO error,
                // such as missing permissions, is returned in place of the success text.
                System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "WM.log4net", log4NetFile);
			}
			catch(Exception ex)
			{
				message = ex.Message;
				Logger.Log.Error("NMWS::EnableLogging", ex);
			}
            return message;
        }

		/// <summary>
		/// DisableLogging
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Disable Logging")]
        public string DisableLogging()
		{
			string message = "";

			message = "Logging disabled!";
			try
			{
                // File.Delete does not throw when the file is already gone, so a second call still
                // returns the success text.
                System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "WM.log4net");
                // log4net keeps its last configuration when the file goes: reset it, so WM.log stops.
                LogManager.ResetConfiguration();
			}
			catch(Exception ex)
			{
				message = ex.Message;
				Logger.Log.Error("NMWS::DisableLogging", ex);
			}
            return message;
		}

		/// <summary>
        /// SetStatus with direct socket call (Deprecated)
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="managedObjectType"></param>
		/// <param name="managedObjectName"></param>
		/// <param name="pollName"></param>
		/// <param name="severity"></param>
		[WebMethodAttribute(Description="Set Status direct (Deprecated)")]
		public int SetStatusDirect(string nodeName, string managedObjectType, string managedObjectName, string pollName, int severity)
		{
            // A non-user gets -1. This is distinct from 1, the initial value that comes back when
            // the status object throws before SetStatus assigns a result.
            if (IsNetworkManagerUser() == false)
            {
                return -1;
            }

			int ret = 1;
			WMCL.Status status;
			try
			{
				status = new WMCL.Status();
				status._nodeName = nodeName;
				status._moName = managedObjectName;
				status._moTypeName = managedObjectType;
				status._pollName = pollName;
				status._level = severity;
				// ret takes whatever WMCL.Status.SetStatus returns, and the method passes it on
				// unchanged.
				ret = status.SetStatus();
				Logger.Log.Info("NMWS::SetStatus: Return: " + ret +
						" Node Name:" + nodeName + 
						", ManagedObject Type: " + managedObjectType + 
						", ManagedObject: " + managedObjectName + 
						", Poll Name: " + pollName + 
						", Severity: " + severity);
			}
			catch(Exception ex)
			{
				Logger.Log.Error("NMWS::SetStatus: Return: " + ret +
						" Node Name:" + nodeName + 
						", ManagedObject Type: " + managedObjectType + 
						", ManagedObject: " + managedObjectName + 
						", Poll Name: " + pollName + 
						", Severity: " + severity, ex);
			}
			return ret;
		}

		/// <summary>
		/// SetStatus with Cmd-Tool
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="managedObjectType"></param>
		/// <param name="managedObjectName"></param>
		/// <param name="pollName"></param>
		/// <param name="severity"></param>
		/// <param name="status"></param>
		[WebMethodAttribute(Description="Set Status with Cmd-Tool (deprecated)")]
		public bool SetStatusCmd(string nodeName, string managedObjectType, string managedObjectName, string pollName, string severity, string status)
		{
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

            try
            {
                // Builds a minimal browse tree: one node holding one managed object with one
                // property. The poll name becomes the property name and status becomes its value.
                // The ids 999 and 1000 are fixed and used on every call.
                Browse.Browse node = new Browse.Browse();
                node.Name = nodeName;
                node.Timestamp = System.DateTime.Now.ToString();

                Browse.ManagedObject managedObject = new Browse.ManagedObject();
                managedObject.Name = managedObjectName;
                managedObject.Id = "999";
                managedObject.Type = managedObjectType;

                Browse.Property property = new Browse.Property();
                property.Name = pollName;
                property.Severity = severity;
                property.Id = "1000";
                property.Value = status;
                property.Timestamp = System.DateTime.Now.ToString();
                managedObject.Properties.Add(property);

                node.ManagedObjects.Add(managedObject);
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;
                writerSettings.CloseOutput = true;

                // FileMode.Create truncates an existing file for this node, so the file ends up
                // holding only this one object. A node name that resolves outside the browse
                // folder throws in GetBrowseFilePath, the catch handles it and the method returns
                // false.
                FileStream fs = new FileStream(GetBrowseFilePath(nodeName), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                XmlWriter xmlWriter = XmlWriter.Create(fs, writerSettings);
                node.ToXml(xmlWriter);
                // CloseOutput was set above, so closing the writer also closes the FileStream and
                // releases the file.
                xmlWriter.Close();
				Logger.Log.Info("NMWS::SetStatusXML:" +
						" Node Name:" + nodeName + 
						", ManagedObject Type: " + managedObjectType + 
						", ManagedObject: " + managedObjectName + 
						", Poll Name: " + pollName + 
						", Severity: " + severity);
				return true;
			}
			catch(Exception ex)
			{
				Logger.Log.Error("NMWS::SetStatusXML", ex);
				return false;
			}
		}
        
		/// <summary>
		/// SetValueCmd
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="managedObjectType"></param>
		/// <param name="managedObjectName"></param>
		/// <param name="propertyName"></param>
		/// <param name="severity"></param>
		/// <param name="value"></param>
		/// <param name="status"></param>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Set Value with Cmd-Tool")]
		public bool SetValueCmd(List<string> nodeName, List<string> managedObjectType, List<string> managedObjectName, List<string> propertyName, List<string> severity, List<string> value, List<string> status)
        {
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

            // Relies on _browseList having been set by a constructor run. The list is static, so
            // all calls in progress share and change it.
            Logger.Log.Info("NMWS::SetValueCmd - browseList: " + _browseList.Count);
            bool ret = true;
            // Collects each touched node once. After the loop every node is written to one file
            // holding all its current content, rather than one write per input row.
            List<Browse.Browse> browseList = new List<Browse.Browse>();
            // The seven lists are parallel: row i is read from index i of each, and nodeName
            // decides the count. A shorter list throws for its missing rows. The catch records
            // this by setting ret to false, and the remaining rows still run.
            for (int i = 0; i < nodeName.Count; i++)
            {
                try
                {
                    // Find Property in browseList
                    Browse.Browse browse = null;
                    Browse.ManagedObject managedObject = null;
                    Browse.Property property = null;

                    // Node, managed object and property are each matched by name, ignoring case.
                    // The first missing level and everything below it are created, so an unknown
                    // node yields a new node with one managed object holding one property.
                    browse = FindBrowse(nodeName[i]);
                    if (browse != null)
                    {
                        // A managed object that already exists keeps its Type.
                        // managedObjectType[i] is read only when a new object has to be made.
                        managedObject = FindManagedObject(browse, managedObjectName[i]);
                        Logger.Log.Info("NMWS::SetValueCmd - managedObject: " + browse.ManagedObjects.Count);
                        if (managedObject != null)
                        {
                            property = FindProperty(managedObject, propertyName[i]);
                            Logger.Log.Info("NMWS::SetValueCmd - managedObject: " + managedObject.Properties.Count);
                            if (property != null)
                            {
                                Logger.Log.Info("NMWS::SetValueCmd - Update Property");
                                // Update Property
                                property.Timestamp = System.DateTime.Now.ToString();
                                property.Severity = severity[i];
                                property.Value = value[i];
                                property.Status = status[i];
                            }
                            else
                            {
                                Logger.Log.Info("NMWS::SetValueCmd - Add Property");
                                // Add Property
                                property = new Browse.Property();
                                property.Name = propertyName[i];
                                property.Timestamp = System.DateTime.Now.ToString();
                                property.Severity = severity[i];
                                property.Value = value[i];
                                property.Status = status[i];
                                managedObject.Properties.Add(property);
                            }
                        }
                        else
                        {
                            Logger.Log.Info("NMWS::SetValueCmd - Add Managed Object and Property");
                            // Managed Object
                            managedObject = new Browse.ManagedObject();
                            managedObject.Name = managedObjectName[i];
                            managedObject.Type = managedObjectType[i];

                            // Add Property
                            property = new Browse.Property();
                            property.Name = propertyName[i];
                            property.Timestamp = System.DateTime.Now.ToString();
                            property.Severity = severity[i];
                            property.Value = value[i];
                            property.Status = status[i];
                            managedObject.Properties.Add(property);

                            browse.ManagedObjects.Add(managedObject);
                        }
                    }
                    else
                    {
                        Logger.Log.Info("NMWS::SetValueCmd - Add Browse, Managed Object and Property");
                        // Browse
                        browse = new Browse.Browse();
                        browse.Name = nodeName[i];
                        browse.Timestamp = System.DateTime.Now.ToString();

                        // Managed Object
                        managedObject = new Browse.ManagedObject();
                        managedObject.Name = managedObjectName[i];
                        managedObject.Type = managedObjectType[i];

                        // Add Property
                        property = new Browse.Property();
                        property.Name = propertyName[i];
                        property.Timestamp = System.DateTime.Now.ToString();
                        property.Severity = severity[i];
                        property.Value = value[i];
                        property.Status = status[i];
                        managedObject.Properties.Add(property);

                        browse.ManagedObjects.Add(managedObject);

                        // Add to BrowseList
                        RT.NMWS.BrowseBuffer.Instance.BrowseList.Add(browse);
                    }
                    // Set on every node this method touches, including found nodes that were
                    // created by other paths.
                    browse.Comment = "SendValueWS";

                    // A node goes into the output list only if no node with the same name,
                    // ignoring case, is already there. So rows for two properties of node A list A
                    // once and write its file once.
                    Add2OutBrowseList(browseList, browse);

                    Logger.Log.Info("NMWS::SetValueCmd:" +
                            " Node Name:" + nodeName[i] +
                            ", ManagedObject Type: " + managedObjectType[i] +
                            ", ManagedObject: " + managedObjectName[i] +
                            ", Property Name: " + propertyName[i] +
                            ", Severity: " + severity[i] +
                            ", Value: " + value[i] +
                            ", Status: " + status[i]);
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("NMWS::SetValueCmd", ex);
                    ret = false;
                }
            }

            // Write XML-Files
            foreach (Browse.Browse browse in browseList)
            {
                try
                {
                    XmlWriterSettings writerSettings = new XmlWriterSettings();
                    writerSettings.Indent = true;
                    writerSettings.CloseOutput = true;
                    // As in SetStatusCmd, Create replaces the node's existing file. A failure for
                    // one node sets ret to false but does not stop the writes for the other nodes.
                    FileStream fs = new FileStream(GetBrowseFilePath(browse.Name), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    XmlWriter xmlWriter = XmlWriter.Create(fs, writerSettings);
                    browse.ToXml(xmlWriter);
                    xmlWriter.Close();
                    Logger.Log.Info("NMWS::SetValueCmd: write Browse for Node:" + browse.Name);
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("NMWS::SetValueCmd", ex);
                    ret = false;
                }
            }
            // True only when every row and every file write succeeded. A non-user also gets false,
            // so the result alone does not tell the two cases apart.
            return ret;
        }
        

		/// <summary>
		/// CheckNMAvailability
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Check NetwokManager Availability")]
		public bool CheckNMAvailability()
        {
            // Looks only at processes on the machine running this service. GetProcessesByName
            // takes the name without the .exe extension, and any count above zero means available.
            if (System.Diagnostics.Process.GetProcessesByName("nmpollsrv").Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
		}

		/// <summary>
		/// SetStatus
		/// </summary>
		/// <param name="data"></param>
		/// <param name="nodeName"></param>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Set Node Status")]
		public bool SetStatus(Browse.Browse data, string nodeName)
        {
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

            try
            {
                // The file is named after nodeName, not data.Name, so a Browse can be written
                // under a different node's file name.
                Logger.Log.Info("Write XML file for Node: " + nodeName);
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;
                writerSettings.CloseOutput = true;

                // Write File
                FileStream fs = new FileStream(GetBrowseFilePath(nodeName), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                XmlWriter xmlWriter = XmlWriter.Create(fs, writerSettings);
                data.ToXml(xmlWriter);
                xmlWriter.Close();
                return true;
            }
            catch(Exception ex)
            {
				Logger.Log.Error("NMWS::WriteNodeStatus", ex);
                return false;
            }
		}

		/// <summary>
		/// SendMessage
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="message"></param>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Send Message - eventType: Info, Error, Trigger or Trap")]
        public bool SendMessage(string eventType, string message, string nodeName)
        {
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

			WMCL.Message rsMessage;
            try
            {
				Logger.Log.Info("SendMessage " + eventType + " " + message + " to Node: " + nodeName);
				rsMessage = new WMCL.Message();
				rsMessage._rsNodeName = nodeName;
				rsMessage._rsMessage = message;
				rsMessage._eventType = eventType;
				// Success is a zero return from SendingMessage. Any other value gives false, and
				// so does an exception.
				if ( rsMessage.SendingMessage() == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
            catch(Exception ex)
            {
				Logger.Log.Error("NMWS::SendMessage", ex);
                return false;
			}
		}

		/// <summary>
        /// GetObjectId
		/// </summary>
		/// <returns></returns>
		private int GetObjectIdNode(string nodeName)
		{
            NMDB.Server nmServer = Common.Connect();
            NMDB.SBNode sbNode = NMDB.SBNode.connect(nmServer);
            NMDB.SBExtEntity sbExt = NMDB.SBExtEntity.connect(nmServer);
			// Tries three sources in order: a node with this name, then an external entity with
			// this name. If neither exists, it creates an external entity named nodeName, so an
			// unknown name leads to a new database object instead of a miss.
			NMDB.AttrObject attrObject = sbNode.getObjectByName(nodeName, true, new NMDB.AttrGetFilter() << 1, -1);
			if (attrObject == null)
			{
				attrObject = sbExt.getObjectByName(nodeName, new NMDB.AttrGetFilter() << 1);
				if (attrObject == null)
				{
					attrObject = new NMDB.AttrObject(Attr.OT_EXT_ENTITY.OT_EXT_ENTITY);
					attrObject[Attr.AI_EXT_ENTITY.Name] = nodeName;
					nmServer.create(attrObject);
				}
			}
			// Read from whichever object was found or was just passed to create.
			return (int)attrObject.Id;
		}

		/// <summary>
		/// GetObjectId
		/// </summary>
		/// <returns></returns>
		private int GetObjectIdMO(string moUuid)
		{
            NMDB.Server nmServer = Common.Connect();
            NMDB.SBSubtype sbSubtyp = NMDB.SBSubtype.connect(nmServer);
			// Unlike GetObjectIdNode this never creates anything: an unknown UUID returns 0.
			NMDB.AttrObject attrObject = sbSubtyp.getObjectByUUID(moUuid, new NMDB.AttrGetFilter() << 1);
			if (attrObject != null)
			{
				return (int)attrObject.Id;
			}
			else
			{
				return 0;
			}
		}
        
		/// <summary>
		/// SendMessageAM2Node
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="message"></param>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Send Message AM to Node <br>"+
		"eventType: Info, Warning, Error, Trigger, Trap, Syslog or None<br>"+
		"eventStatus: 0 - None, 1 - Closed, 2 - Open, 3 - Assigned, 4 - Acknowledge, 5 - Ignore, 6 - Reopened, 7- Deleted, 8 - Limited<br>" +
		"eventSeverity: 0 - None, 1 - Fatal, 2 - Critical, 3 - Minor, 4 - Warning, 5 - Harmless, 6 - Normal, 7 - Informational")]
        public bool SendMessageAM2Node(string eventType, int eventStatus, int eventSeverity, string message, string nodeName, string eventIdAM)
        {
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

            NMDB.AttrObject eventAttrObject;
            try
            {
				Logger.Log.Info("SendMessageAM2Node " + eventType + " " + message + " to Node: " + nodeName);
				eventAttrObject = new NMDB.AttrObject(Attr.OT_EVENT.OT_EVENT);
			    // The source type is EXT_ENTITY whichever of the three paths in GetObjectIdNode
			    // supplied the id.
			    eventAttrObject[Attr.AI_EVENT.Source_Objtype] = NMDB.EV_OT.EXT_ENTITY;
				// Set NodeName
			    int objectId = GetObjectIdNode(nodeName);
			    Logger.Log.Info("ObjectId: " + objectId);
			    eventAttrObject[Attr.AI_EVENT.Source_Objid] = objectId;
				// Set Event Type
				switch (eventType.ToLower())
				{
					case "info" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.USER;
						break;
					case "error" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.ERROR_VAL;
						break;
					case "trap" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.TRAP;
						break;
					case "trigger" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.TRIGGER;
						break;
					case "warning" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.WARN;
						break;
					case "syslog" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.SYSLOG;
						break;
					case "none" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.NONE;
						break;
					default :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.USER;
						break;
				}
				// Message ID - Generic message - no construction
			    eventAttrObject[Attr.AI_EVENT.Message_ID] = NMDB.EV_MSG.USERMSG0;
			    NMDB.AttrVector parameterVector = new NMDB.AttrVector();
			    NMDB.AttrObject parameter = new NMDB.AttrObject(Attr.OT_ARG.OT_ARG);
			    parameter[Attr.AI_ARG.Type] = 0;
			    parameter[Attr.AI_ARG.Value_String] = message;
			    parameterVector.push_back(parameter);
			    eventAttrObject[Attr.AI_EVENT.Param_Vec] = parameterVector;

				// Ext_Type AM and Ext_Id tie the event to the caller's own id. ChangeAMEventStatus
				// and GetChangedAMEventStatus find events by exactly these two attributes.
				eventAttrObject[Attr.AI_EVENT.Ext_Type] = NMDB.EVEXTRT.AM;
				eventAttrObject[Attr.AI_EVENT.Ext_Id] = eventIdAM;
				// Status and severity are stored as given. Values outside the ranges listed in the
				// method description are not rejected here.
				eventAttrObject[Attr.AI_EVENT.Status] = eventStatus;
				eventAttrObject[Attr.AI_EVENT.Severity] = eventSeverity;


				// A new event server connection is taken for every send and kept in the instance
				// field.
				_pEventServer = NMDB.EventServer.connect();
			    _pEventServer.sendEvent(eventAttrObject);
                return true;
            }
            catch (Exception ex)
            {
				Logger.Log.Error("NMWS::SendMessageAM2Node", ex);
                return false;
            }
        }

		/// <summary>
		/// SendMessageAM2MO
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="message"></param>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Send Message AM to Managed Object <br>" +
        "eventType: Info, Warning, Error, Trigger, Trap, Syslog or None<br>"+
		"eventStatus: 0 - None, 1 - Closed, 2 - Open, 3 - Assigned, 4 - Acknowledge, 5 - Ignore, 6 - Reopened, 7- Deleted, 8 - Limited<br>" +
		"eventSeverity: 0 - None, 1 - Fatal, 2 - Critical, 3 - Minor, 4 - Warning, 5 - Harmless, 6 - Normal, 7 - Informational")]
		public bool SendMessageAM2MO(string eventType, int eventStatus, int eventSeverity, string message, string eventIdAM, string moUuid)
        {
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

            NMDB.AttrObject eventAttrObject;
            try
            {
				Logger.Log.Info("SendMessageAM2MO " + eventType + " " + message + " to MO: " + moUuid);
				eventAttrObject = new NMDB.AttrObject( Attr.OT_EVENT.OT_EVENT );
			    // The event layout matches SendMessageAM2Node, except that the source type is MO
			    // and no object is ever created.
			    eventAttrObject[Attr.AI_EVENT.Source_Objtype] = NMDB.EV_OT.MO;
				// Set MO
			    int objectId = GetObjectIdMO(moUuid);
			    Logger.Log.Info("ObjectId: " + objectId);
			    eventAttrObject[Attr.AI_EVENT.Source_Objid] = objectId;
				// Set Event Type
				switch (eventType.ToLower())
				{
					case "info" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.USER;
						break;
					case "error" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.ERROR_VAL;
						break;
					case "trap" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.TRAP;
						break;
					case "trigger" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.TRIGGER;
						break;
					case "warning" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.WARN;
						break;
					case "syslog" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.SYSLOG;
						break;
					case "none" :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.NONE;
						break;
					default :
				    	eventAttrObject[Attr.AI_EVENT.Type] = NMDB.EV_TYPE.USER;
						break;
				}
				// Message ID - Generic message - no construction
			    eventAttrObject[Attr.AI_EVENT.Message_ID] = NMDB.EV_MSG.USERMSG0;
			    NMDB.AttrVector parameterVector = new NMDB.AttrVector();
			    NMDB.AttrObject parameter = new NMDB.AttrObject(Attr.OT_ARG.OT_ARG);
			    parameter[Attr.AI_ARG.Type] = 0;
			    parameter[Attr.AI_ARG.Value_String] = message;
			    parameterVector.push_back(parameter);
			    eventAttrObject[Attr.AI_EVENT.Param_Vec] = parameterVector;

				// Links the event to eventIdAM, so ChangeAMEventStatus and GetChangedAMEventStatus
				// can find it later.
				eventAttrObject[Attr.AI_EVENT.Ext_Type] = NMDB.EVEXTRT.AM;
				eventAttrObject[Attr.AI_EVENT.Ext_Id] = eventIdAM;
				eventAttrObject[Attr.AI_EVENT.Status] = eventStatus;
				eventAttrObject[Attr.AI_EVENT.Severity] = eventSeverity;

				_pEventServer = NMDB.EventServer.connect();
			    _pEventServer.sendEvent(eventAttrObject);
                return true;
			}
            catch (Exception ex)
            {
				Logger.Log.Error("NMWS::SendMessageAM2MO", ex);
                return false;
            }
        }

		/// <summary>
        /// ChangeAM Event Status
		/// </summary>
		/// <param name="eventId"></param>
		/// <param name="eventStatus"></param>
		/// <returns>success" (bool)</returns>
        [WebMethodAttribute(Description = "Change AM Event Status<br>" +
		"eventStatus: 0 - None, 1 - Closed, 2 - Open, 3 - Assigned, 4 - Acknowledge, 5 - Ignore, 6 - Reopened, 7- Deleted, 8 - Limited")]
		public bool ChangeAMEventStatus(string eventId, int eventStatus)
        {
            if (IsNetworkManagerUser() == false)
            {
                return false;
            }

            NMDB.AttrObject setAttr;
            try
            {
                NMDB.Server nm = Common.Connect();
				NMDB.AttrGetFilter getFilter = new NMDB.AttrGetFilter();
				getFilter.ObjectType = (int)Attr.OT_EVENT.OT_EVENT;
				NMDB.AttrCndFilter condition = new NMDB.AttrCndFilter();
				// Both conditions must hold, so only events raised with the AM external type and
				// this external id are affected.
				condition[Attr.AI_EVENT.Ext_Id].eq(eventId);
				condition[Attr.AI_EVENT.Ext_Type].eq(NMDB.EVEXTRT.AM);

				setAttr = new NMDB.AttrObject(Attr.OT_EVENT.OT_EVENT);
				setAttr[Attr.AI_EVENT.Status] = eventStatus;
				// Clearing Ext_Changed together with the status means GetChangedAMEventStatus does
				// not report back a change made through this method.
				setAttr[Attr.AI_EVENT.Ext_Changed] = false;
				nm.set(setAttr, condition);
				RT.NMWS.Logger.Log.Info("ChangeAMEventStatus - EventId: " + eventId + " Status: " + eventStatus);
				// Returns true once set returns without throwing. Whether any event matched the
				// condition is not looked at.
				return true;
			}
            catch (Exception ex)
            {
				Logger.Log.Error("NMWS::ChangeAMEventStatus", ex);
                return false;
			}
		}

		/// <summary>
        /// GetChangedAMEventStatus
		/// </summary>
		/// <returns>List (status, event id)</returns>
        [WebMethodAttribute(Description = "Get Changed AM Event Status" )]
		public List<WMDL.IdNameItem> GetChangedAMEventStatus()
        {
            // Created before the user check, so a non-user gets an empty list rather than null.
            List<WMDL.IdNameItem> eventChangedStatusList = new List<WMDL.IdNameItem>();
                
            if (IsNetworkManagerUser() == false)
            {
                return eventChangedStatusList;
            }

            try
            {
				RT.NMWS.Logger.Log.Info("GetChangedAMEventStatus");
                NMDB.Server nm = Common.Connect();
				NMDB.AttrGetFilter getFilter = new NMDB.AttrGetFilter();
				getFilter.ObjectType = (int)Attr.OT_EVENT.OT_EVENT;
				NMDB.AttrCndFilter condition = new NMDB.AttrCndFilter();
				// Selects only AM events whose Ext_Changed flag is still set, meaning status
				// changes not yet collected by an earlier call.
				condition[Attr.AI_EVENT.Ext_Changed].eq(true);
				condition[Attr.AI_EVENT.Ext_Type].eq(NMDB.EVEXTRT.AM);

				NMDB.AttrVector attrVector = nm.get(getFilter, condition);
                foreach (NMDB.AttrObject attrObject in attrVector)
                {
                    WMDL.IdNameItem row = new WMDL.IdNameItem();
					// Each row carries the event status in id and the external event id in name.
					row.id = (int)attrObject[Attr.AI_EVENT.Status];
					row.name = (string)attrObject[Attr.AI_EVENT.Ext_Id];
					eventChangedStatusList.Add(row);
					// The flag is reset and the object written back right after reading, so each
					// change is returned once. A second call with no new changes gets an empty
					// list.
					attrObject[Attr.AI_EVENT.Ext_Changed] = false;
					nm.set(attrObject, false);
                }
			}
            catch (Exception ex)
            {
				// Rows collected before an exception are still returned. If the failing step was
				// the write-back, that row's flag stays set and it comes back on the next call as
				// well.
				Logger.Log.Error("NMWS::GetChangedAMEventStatus", ex);
			}
            return eventChangedStatusList;
		}

		/// <summary>
        /// GetPerformanceProperties
		/// </summary>
		/// <returns>List (id, name, unit) </returns>
        [WebMethodAttribute(Description = "GetPerformanceProperties - List of Property Objects with id, name, unit.")]
		public List<WMDL.IdNameStrValueItem> GetPerformanceProperties()
        {
            List<WMDL.IdNameStrValueItem> propertyList = new List<WMDL.IdNameStrValueItem>();
                
            if (IsNetworkManagerUser() == false)
            {
                return propertyList;
            }

            // %property, *id, *#name, @unit
            try
            {
				RT.NMWS.Logger.Log.Info("GetPerformanceProperties");
                // Opens its own connection with NMDB.Server.connect(true) instead of the
                // Common.Connect used by the other methods.
                NMDB.Server nm = NMDB.Server.connect(true);
					
				NMDB.AttrGetFilter getFilter = new NMDB.AttrGetFilter(Attr.OT_PROPERTY.OT_PROPERTY, Attr.PROP_IDS.PROP_ID, Attr.PROP_IDS.PROP_NAME, Attr.PROP_IDS.PROP_UNIT);
				NMDB.AttrCndFilter condition = new NMDB.AttrCndFilter();

				NMDB.AttrVector attrVector = nm.get(getFilter, condition);

				// Sorted by property name before conversion, so the list comes back in name order.
				attrVector.sort(new NMDB.ObjectPred(Attr.PROP_IDS.PROP_NAME));
				
				foreach (NMDB.AttrObject attrObject in attrVector)
                {
                    WMDL.IdNameStrValueItem row = new WMDL.IdNameStrValueItem();
					row.id = (int)attrObject[Attr.PROP_IDS.PROP_ID];
					row.name = (string)attrObject[Attr.PROP_IDS.PROP_NAME];
		            // The stored unit code becomes display text, with 0 and any unknown code both
		            // giving "-". Example: a property stored with unit 2 is returned with value
		            // "%".
		            switch ((int)attrObject[Attr.PROP_IDS.PROP_UNIT])
		            {
			            case 0:
				            row.value = "-";
				            break;
			            case 1:
				            row.value = "°C";
				            break;
			            case 2:
				            row.value = "%";
				            break;
			            case 3:
				            row.value = "Gbps - Mbps - Kbps";
				            break;
			            case 4:
				            row.value = "TByte, GByte, MByte, KByte";
				            break;
			            case 5:
				            row.value = "Timestamp";
				            break;
			            case 6:
				            row.value = "/sec";
				            break;
			            default:
				            row.value = "-";
				            break;
		            }
					propertyList.Add(row);
                }
			}
            catch (Exception ex)
            {
				// On error, the rows built so far are returned.
				Logger.Log.Error("NMWS::GetPerformanceProperties", ex);
			}
            return propertyList;
		}

		/// <summary>
		/// CheckAM2SMCenterLicense
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Check if AM2SMCenter License available")]
		public bool CheckAM2SMCenterLicense()
        {
            // Returns the flag cached by the constructor. No licence is read during the call.
            return _ApplicationManagerConnection;
		}

		/// <summary>
		/// CheckLicense
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Check if Product License available")]
		public bool CheckLicense(string product)
        {
			RT.NMWS.Logger.Log.Info("CheckLicense" + product);
			// Product names must match exactly, including case and spaces. Any other string gives
			// false.
			switch (product)
			{
				case "ApplicationManager Connection" :
					return _ApplicationManagerConnection;
				case "External Object Connection" :
					return _ExternalObjectConnection;
				case "SAP Solution Manager Connection" :
					return _SAPConnection;
				case "JMX Connection" :
					return _JMXConnection;
				case "Web Service Connection" :
					return _WebServiceConnection;
				case "Oracle Connection" :
					return _OracleConnection;
				case "MS SQL Connection" :
					return _MSSQLConnection;
				case "SQL Connection" :
					return _SQLConnection;
				case "SAP RFC Connection" :
					return _SAPRfcConnection;
				case "Virtual Infrastructure Connection" :
					return _VIConnection;
                case "Unix HP Connection":
                    return _UnixHPConnection;
                case "Unix AIX Connection":
                    return _UnixAIXConnection;
                case "Unix Solaris Connection":
                    return _UnixSolarisConnection;
                case "Unix Linux Connection":
                    return _UnixLinuxConnection;
                case "SAP Control Connection":
                    return _SAPControlConnection;
                case "SAP Components Connection":
                    return _SAPComponentsConnection;
				case "Exchange Connection" :
					return _ExchangeConnection;
				default :
					return false;
			}
        }

		/// <summary>
		/// GetLicenseCount
		/// </summary>
		/// <returns></returns>
        [WebMethodAttribute(Description = "Get Product License Count")]
		public int GetLicenseCount(string product)
        {
			RT.NMWS.Logger.Log.Info("GetLicenseCount - " + product);
			// Takes the same names as CheckLicense. Two of them always give 0 because no count is
			// loaded for them, and unknown names give 0 too, so a 0 does not tell these cases
			// apart.
			switch (product)
			{
				case "ApplicationManager Connection" :
					return 0;
				case "External Object Connection" :
					return _ExternalObjectConnectionCount;
				case "SAP Solution Manager Connection" :
					return _SAPConnectionCount;
				case "JMX Connection" :
					return _JMXConnectionCount;
				case "Web Service Connection" :
					return 0;
				case "Oracle Connection" :
					return _OracleConnectionCount;
				case "MS SQL Connection" :
					return _MSSQLConnectionCount;
				case "SQL Connection" :
					return _SQLConnectionCount;
				case "SAP RFC Connection" :
					return _SAPRfcConnectionCount;
				case "Virtual Infrastructure Connection" :
					return _VIConnectionCount;
                case "Unix HP Connection":
                    return _UnixHPConnectionCount;
                case "Unix AIX Connection":
                    return _UnixAIXConnectionCount;
                case "Unix Solaris Connection":
                    return _UnixSolarisConnectionCount;
                case "Unix Linux Connection":
                    return _UnixLinuxConnectionCount;
                case "SAP Control Connection":
                    return _SAPControlConnectionCount;
                case "SAP Components Connection":
                    return _SAPComponentsConnectionCount;
				case "Exchange Connection" :
					return _ExchangeConnectionCount;
				default :
					return 0;
			}
        }

        /// <summary>
        /// Add2OutBrowseList
        /// </summary>
        /// <param name="list"></param>
        /// <param name="browse"></param>
        private void Add2OutBrowseList(List<Browse.Browse> list, Browse.Browse browse)
        {
            // Keeps the first entry for a name, so a later node whose name differs only in case is
            // not added.
            if (FindBrowse(list, browse.Name) == null)
            {
                list.Add(browse);
            }
        }

        /// <summary>
        /// FindBrowse
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private Browse.Browse FindBrowse(List<Browse.Browse> browseList, string name)
        {
            Logger.Log.Info("NMWS::FindBrowse - " + name);
            // Returns the first node whose name equals name ignoring case, or null. List.Find
            // walks the list in insertion order.
            return browseList.Find(
			    delegate(Browse.Browse obj)
			    {
				    if (obj.Name.ToLower().Equals(name.ToLower()))
				    {
					    return true;
				    }
				    else
				    {
					    return false;
				    }
			    }
		    );
        }

        /// <summary>
        /// FindBrowse
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private Browse.Browse FindBrowse(string name)
        {
            Logger.Log.Info("NMWS::FindBrowse - " + name);
            // Same match as the overload above, but against the static _browseList shared by all
            // requests.
            return _browseList.Find(
			    delegate(Browse.Browse obj)
			    {
				    if (obj.Name.ToLower().Equals(name.ToLower()))
				    {
					    return true;
				    }
				    else
				    {
					    return false;
				    }
			    }
		    );
        }

        /// <summary>
        /// FindManagedObject
        /// </summary>
        /// <param name="browse"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private Browse.ManagedObject FindManagedObject(Browse.Browse browse, string name)
        {
            Logger.Log.Info("NMWS::FindManagedObject - " + name);
            // Returns the first managed object of this node whose name matches ignoring case, or
            // null.
            return browse.ManagedObjects.Find(
			    delegate(Browse.ManagedObject obj)
			    {
				    if (obj.Name.ToLower().Equals(name.ToLower()))
				    {
					    return true;
				    }
				    else
				    {
					    return false;
				    }
			    }
		    );
        }

        /// <summary>
        /// FindProperty
        /// </summary>
        /// <param name="managedObject"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private Browse.Property FindProperty(Browse.ManagedObject managedObject, string name)
        {
            Logger.Log.Info("NMWS::FindProperty - " + name);
            // Returns the first property of this managed object whose name matches ignoring case,
            // or null.
            return managedObject.Properties.Find(
			    delegate(Browse.Property obj)
			    {
				    if (obj.Name.ToLower().Equals(name.ToLower()))
				    {
					    return true;
				    }
				    else
				    {
					    return false;
				    }
			    }
		    );
        }

        /// <summary>
        /// Builds the XML file path for a node inside the browse file location
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        private static string GetBrowseFilePath(string nodeName)
        {
            // The trailing separator matters. With folder "C:\B", the path "C:\Bad\x.xml" starts
            // with "C:\B" but not with "C:\B\", so only paths inside the folder pass.
            string baseFolder = Path.GetFullPath(Configuration.Instance.BrowseFileLocation + Path.DirectorySeparatorChar);
            // GetFullPath resolves "." and ".." segments. With folder "C:\B", node name "..\x"
            // becomes "C:\x.xml" and fails the check below, while "sub\n1" becomes
            // "C:\B\sub\n1.xml" and passes.
            string filePath = Path.GetFullPath(Configuration.Instance.BrowseFileLocation + Path.DirectorySeparatorChar + nodeName + ".xml");
            // The prefix comparison ignores case.
            if (!filePath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
            {
                // Every caller here catches this: SetStatus and SetStatusCmd turn it into false,
                // and SetValueCmd into ret = false.
                throw new ArgumentException("Node name leads outside of the browse file location: " + nodeName);
            }
            return filePath;
        }

        /// <summary>
		/// Checks if Webservice-User is an Network Manager User
		/// </summary>
		/// <returns></returns>
		private bool IsNetworkManagerUser()
	    {
            // The lookup runs anew on each call, and the status, event and property methods call
            // this first.
            Logger.Log.Info("NMWS::IsNetworkManagerUser - " + _logonuser);
            // Only the user part of the login is looked up; the domain taken from REMOTE_USER
            // plays no part in it.
            User nmUser = UserFactory.InitByLogin(_logonuser);
            if (nmUser == null)
            {
                Logger.Log.Error("NMWS::IsNetworkManagerUser - " + _logonuser + ": No NM User!");
                return false;
            }
            else
            {
                // Either role is enough. A known login with neither role is refused just like an
                // unknown one.
                if (nmUser.IsSupporter() || nmUser.IsUser())
                {
                    Logger.Log.Info("NMWS::IsNetworkManagerUser - " + _logonuser + " : Is NM User!");
                    return true;
                }
                else
                {
                    Logger.Log.Error("NMWS::IsNetworkManagerUser - " + _logonuser + " : No NM User!");
                    return false;
                }
            }
        }
	}
}
