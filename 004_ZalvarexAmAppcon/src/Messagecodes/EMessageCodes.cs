/*
 * Gives every message a fixed int code, grouped by decimal block: hierarchy from 100000, El.
 * Manager from 101000, policy manager from 200000, actions manager from 300000 and scheduler from
 * 301000. Some blocks have FIRST and LAST marker members that bound their span. Within the
 * hierarchy block, values follow the next free number rather than the order of the groups, so the
 * list is not sorted by value.
 */
using System;

// Every messages has a integer constant defining a unique message code
// The El. Manager issues those messages to signal message handlers
// that a certain event has occured.

namespace Zalvarex.Am.Appcon.Messagecodes
{
	public enum EMessageCodes
	{
		//---------------------------------------------------------------------
		//---- Hierarchy messages from 100000 to 100999
		//---------------------------------------------------------------------

		//---- Node Messages 1000nn
		MSG_NODE_ADDED = 100000,
		MSG_NODE_REMOVED = 100001,

		//---- ME Messages 1000nn
		MSG_ME_STATECHANGE = 100002,
		MSG_ME_MONSTATECHANGE = 100003,
		/// <summary>
		/// ME codes share the 1000nn pool with the other hierarchy groups, so their values
		/// interleave: 100013 sits between MSG_DC_UPDATED (100012) and MSG_ME_AUTODETECTSTATECHANGE
		/// (100014).
		/// </summary>
		MSG_ME_ALERTINGSTATECHANGE = 100013,
		MSG_ME_VERSION_CHANGED = 100024,
    MSG_ME_AUTODETECTSTATECHANGE = 100014,
  	MSG_ME_POLICY_CHANGED = 100027,

		//---- Server Messages 1000nn
		MSG_SRV_SHUTDOWN = 100004,
    /// <summary>
    /// These are listed under server messages but valued 102000 and 102005, outside the 100000 to
    /// 100999 hierarchy span named above.
    /// </summary>
    MSG_SM_LOGIN_EXPIRED = 102000,
    MSG_SM_SESSION_KILLED = 102005,

		//---- Mo Messages 1000nn
		MSG_MO_ADDED = 100005,
		MSG_MO_REMOVED = 100006,

		//---- Dc Messages 1000nn		
		MSG_DC_REMOVED = 100007,
		MSG_UPDATE_METHODS_IN_PROGRESS = 100008,
		MSG_UPDATE_METHODRESULTS = 100009,
		MSG_NEW_DC_DETECTED = 100010,
		MSG_DC_REGISTERED = 100011,
		MSG_DC_UPDATED = 100012,
		MSG_DC_NEW_MOTS = 100015,
		MSG_DC_UNREGISTERED = 100017,
		MSG_UPDATE_REMEXEC_IN_PROGRESS = 100018,
		MSG_UPDATE_REMEXECRESULT = 100019,
		MSG_DELETED_REMEXECRESULT = 100020,
    MSG_DC_JOB_LONG_RUNNER = 100021,
    MSG_DC_JOB_LONG_RUNNER_END = 100022,
		MSG_DELETE_METHODRESULTS = 100023,

		//---- Mn Messages 1000nn
		MSG_MN_DESC_CHANGED = 100016,
		MSG_MN_DISPLAYNAME_CHANGED = 100025,
		MSG_MN_NETWORKNAME_CHANGED = 100026,
    //---- Dc Iservice Messages 1001nn
    MSG_DC_OLDER_TH_REG = 100100,
    /// <summary>
    /// This 1001nn pair leaves 100101 to 100104 unused between its two codes.
    /// </summary>
    MSG_DC_NEWER_TH_REG = 100105,
		//---------------------------------------------------------------------
		//---- El. Manager Messages from 101000
		//---------------------------------------------------------------------

		//---- Events and alerts 101nnn	
		EM_TESTEVENT_CAPTION = 101000,
		/// <summary>
		/// Codes in this block mostly step by 5 from 101000 to 101080; 101002 and 101011 are the
		/// only values that fall between steps.
		/// </summary>
		EM_TESTEVENT_ERROR_LIST = 101002,
		EM_TESTEVENT_INVALID_THRESHOLD = 101005,
		EM_TESTEVENT_EVENT_DROPPED = 101010,
		EM_TESTEVENT_EVENT_DROPPED_HINT = 101011,
		EM_TESTEVENT_DB_ERROR = 101015,
    EM_TESTEVENT_INVALID_POL_ID = 101020,
    EM_TESTEVENT_ME_NOT_MONITORED = 101025,
    EM_EVENT_HAS_NO_EXTENSION = 101030,
    EM_JOB_STARTED = 101035,
    EM_JOB_FINISHED = 101040,
    EM_POPUP_CAPTION_JOB_FINISHED = 101045,
    EM_POPUP_JOB_FINISHED = 101050,

    //---- Event Definitions 1010nn
    EM_EV_TYPE_STD = 101055,
    EM_EV_TYPE_STATVAL = 101060,
    EM_EV_TYPE_SYS = 101065,
    EM_EV_TYPE_CUS = 101070,
    EM_EV_TYPE_UKNOWN = 101075,

    //---- Information Strings 1010nn
    EM_EV_NO_KB_ENTRY = 101080,

      //---------------------------------------------------------------------
    //---- Policy Manager Messages from 200000
    //---------------------------------------------------------------------

    PM_FIRST_MESSAGE = 200000,
    //---- Events and alerts 2000nn
    PM_EVENTPOLICY_REMOVED = 200001,
    /// <summary>
    /// Policy codes in use run 200001 to 200025 inside the PM_FIRST_MESSAGE to PM_LAST_MESSAGE
    /// span; 200007 to 200009 are unused between the system policy and statval policy codes.
    /// </summary>
    PM_SYSTEMPOLICY_REMOVED = 200002,
    PM_EVENTPOLICY_ADDED = 200003,
    PM_SYSTEMPOLICY_ADDED = 200004,
    PM_EVENTPOLICY_MODIFIED = 200005,
    PM_SYSTEMPOLICY_MODIFIED = 200006,
    PM_STATVALPOLICY_REMOVED = 200010,
    PM_STATVALPOLICY_ADDED = 200011,
    PM_STATVALPOLICY_MODIFIED = 200012,
    //---- CustomEntries 2000nn
    PM_CUSTOMENTRIES_MODIFIED = 200013,
    //---- default policies
    PM_SET_DEF_SYSTEM_POLICY_DC = 200014,
    PM_SET_DEF_SYSTEM_POLICY_MOT = 200015,
    PM_SET_DEF_SYSTEM_POLICY_MO = 200016,
    PM_SET_DEF_EVENT_POLICY = 200017,
    PM_SET_DEF_STATVAL_POLICY = 200018,
    PM_SET_GLOBAL_DEF_SYSTEM_POLICY_MN = 200019,
    PM_SET_GLOBAL_DEF_SYSTEM_POLICY_DC = 200020,
    PM_SET_GLOBAL_DEF_SYSTEM_POLICY_MOT = 200021,
    PM_SET_GLOBAL_DEF_SYSTEM_POLICY_MO = 200022,
    //---- Filter
    PM_FILTERSTR_ADDED = 200023,
    PM_FILTERSTR_MODIFIED = 200024,
    PM_FILTERSTR_REMOVED = 200025,

    /// <summary>
    /// This is the top of the policy span, so a new policy code must stay at or below 200099 to
    /// fall inside it.
    /// </summary>
    PM_LAST_MESSAGE = 200099,

		//---------------------------------------------------------------------
		//---- Actions Manager Messages from 300000
		//---------------------------------------------------------------------

		//---- Action Configuration 3000nn

		MSG_AM_FIRST_MESSAGE = 300000,

		/// <summary>
		/// Configuration codes cycle through action, action set, action type and OPMODE for each
		/// change kind: MODIFIED is 300001 to 300004, REMOVED is 300005 to 300008 and CREATED is
		/// 300009 to 300012.
		/// </summary>
		MSG_ACTION_MODIFIED  = 300001,
		MSG_ACTIONSET_MODIFIED  = 300002,
		MSG_ACTIONTYPE_MODIFIED  = 300003,
		MSG_OPMODE_MODIFIED = 300004,
		MSG_ACTION_REMOVED  = 300005,
		MSG_ACTIONSET_REMOVED  = 300006,
		MSG_ACTIONTYPE_REMOVED  = 300007,
		MSG_OPMODE_REMOVED = 300008,
		MSG_ACTION_CREATED  = 300009,
		MSG_ACTIONSET_CREATED  = 300010,
		MSG_ACTIONTYPE_CREATED  = 300011,
		MSG_OPMODE_CREATED = 300012,

		//---- States 3000nn

		MSG_ACTIONSET_STARTED = 300013,
		MSG_ACTIONSET_STOPPED = 300014,
		MSG_ACTION_EXECUTER_ENABLED = 300015,
		MSG_ACTION_EXECUTER_DISABLED = 300016,

		/// <summary>
		/// This is the top of the actions manager span 300000 to 300999; the scheduler block begins
		/// at 301000, just above it.
		/// </summary>
		MSG_AM_LAST_MESSAGE = 300999,

		//---------------------------------------------------------------------
		//---- Scheduler Messages from 301000
		//---------------------------------------------------------------------

		//---- Job Configuration 3010nn

		MSG_SCH_FIRST_MESSAGE = 301000,

		/// <summary>
		/// The scheduler block has a FIRST marker but no LAST marker, and its codes reach 301229.
		/// </summary>
		MSG_SCHEDULED_JOB_CREATED  = 301001,
		MSG_SCHEDULED_JOB_MODIFIED  = 301002,
		MSG_SCHEDULED_JOB_REMOVED  = 301003,

		//---- Event Manager <-> Scheduler 3010nn
		
		MSG_EVT_STATE_CHANGE_ACTION  = 301005,


		//---- Job Transferer States 3011nn

		MSG_JOB_TRANSFER_INIT = 301100,
		MSG_JOB_TRANSFER_BEGIN = 301101,
		MSG_JOB_TRANSFER_COPY_FILE = 301102,
		MSG_JOB_TRANSFER_COMMIT = 301103,
		MSG_JOB_TRANSFER_FINALIZE = 301104,
		MSG_JOB_TRANSFER_ABORT = 301105,

		MSG_JOB_AGT_UPDATE_STARTED = 301110,

		MSG_JOBMGR_JOB_CREATED = 301120,
		MSG_JOBMGR_JOB_DESTROYED = 301125,

		//---- DC Porting Job States

		MSG_DCINSTALLJOB_STARTED = 301200,

		/// <summary>
		/// Each install step takes three consecutive codes in the order STARTED, FAILED, SUCCEEDED.
		/// Counting steps from 1, step n starts at 301198 + 3n, so NODELOCK, step 2, uses 301204,
		/// 301205 and 301206.
		/// </summary>
		MSG_DCINSTALLJOB_TRANSFER3x_STARTED = 301201,
		MSG_DCINSTALLJOB_TRANSFER3x_FAILED = 301202,
		MSG_DCINSTALLJOB_TRANSFER3x_SUCCEEDED = 301203,

		MSG_DCINSTALLJOB_NODELOCK_STARTED = 301204,
		MSG_DCINSTALLJOB_NODELOCK_FAILED = 301205,
		MSG_DCINSTALLJOB_NODELOCK_SUCCEEDED = 301206,

		MSG_DCINSTALLJOB_DCSHUTDOWN_STARTED = 301207,
		MSG_DCINSTALLJOB_DCSHUTDOWN_FAILED = 301208,
		MSG_DCINSTALLJOB_DCSHUTDOWN_SUCCEEDED = 301209,

    MSG_DCINSTALLJOB_DCREG_STARTED = 301210,
    MSG_DCINSTALLJOB_DCREG_FAILED = 301211,
    MSG_DCINSTALLJOB_DCREG_SUCCEEDED = 301212,

		MSG_DCINSTALLJOB_DCINSTALL3x_STARTED = 301213,
		MSG_DCINSTALLJOB_DCINSTALL3x_FAILED = 301214,
		MSG_DCINSTALLJOB_DCINSTALL3x_SUCCEEDED = 301215,
		
		MSG_DCINSTALLJOB_DCINSTALL2x_STARTED = 301216,
		MSG_DCINSTALLJOB_DCINSTALL2x_FAILED = 301217,
		MSG_DCINSTALLJOB_DCINSTALL2x_SUCCEEDED = 301218,

		MSG_DCINSTALLJOB_DCSTARTUP_STARTED = 301219,
		MSG_DCINSTALLJOB_DCSTARTUP_FAILED = 301220,
		MSG_DCINSTALLJOB_DCSTARTUP_SUCCEEDED = 301221,
		
		MSG_DCINSTALLJOB_NODEUNLOCK_STARTED = 301222,
		MSG_DCINSTALLJOB_NODEUNLOCK_FAILED = 301223,
		MSG_DCINSTALLJOB_NODEUNLOCK_SUCCEEDED = 301224,
		
		MSG_DCINSTALLJOB_ADDNEWDC_STARTED = 301225,
		MSG_DCINSTALLJOB_ADDNEWDC_FAILED = 301226,
		MSG_DCINSTALLJOB_ADDNEWDC_SUCCEEDED = 301227,

		/// <summary>
		/// FINISHED and ABORTED follow the last step triple, ADDNEWDC, which uses 301225 to 301227.
		/// </summary>
		MSG_DCINSTALLJOB_FINISHED = 301228,
		MSG_DCINSTALLJOB_ABORTED = 301229
	};
}
