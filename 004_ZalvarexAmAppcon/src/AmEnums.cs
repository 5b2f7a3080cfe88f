namespace Zalvarex.Am.Appcon
{
	using System;

	#region enum EAccessRight...
	// see also in AmPrincipalManagement.idl::EAccessRight
	public enum EAccessRight
	{
		/// <summary>
		/// The values must match the server's EAccessRight; they are sent as numbers, so keep the
		/// gaps.
		/// </summary>
		NO_RIGHT = 0,
		// Managed node
		ADD_MN = 1, 
		REMOVE_MN=2, 
		ADD_AT=3,
		REMOVE_AT=4, 
		MN_SETCONFIG=5, 
		MN_SETDESCRIPTION =6, 
		MN_SETACCESSTOKEN =7,
		MN_SET_HEARTBEAT=8, 
		MN_SET_DIALUP=9,

		// Data collector
		DC_SETCONFIG=10,

		// MOT
		MOT_SETCONFIG=11,

			// ManagedObject rights
		MO_SETCONFIG=12,
		/// <summary>
		/// 14 and 15 are not used.
		/// </summary>
		EXECUTE_METHOD=13,


		// remaining for backward compatibility
		SET_MON_STATE=16,

			// Managed element rights
		ME_SET_POLICY=17,

		// new rights for enhancements from FB1 to FB2
		MN_GET_NEW_DCS=18,
		INSTALL_DC=19,
		UNINSTALL_DC=20,
		MN_REMOTE_EXECUTE =21,
		DELETE_METHOD_RESULT =22,
		DC_RESTART =23,
		ME_SET_ALERTING=24,
		MOT_AUTODETECTION=25,
		MN_RESTART =26,
		MN_RESYNC_SUBELEMENTS =27,
		/// <summary>
		/// 29 is not used.
		/// </summary>
		DELETE_REM_EXEC_RESULT=28,

		// Zalvarex.com
		SM_SERVER_LOGIN=30,	// PDA access - allow to login - also used for RCMS

		// free 31-48 (except 41 and 46)
		// ServerManager 41
		// EA 46

		// free accessrights for future use from 47-49
		// free accessrights for Zalvarex.com at 49
		SCHED_EDIT_JOB=49, 

		// new rights from FB3 to FB4
		AM_EDIT_OPERATIONMODE=50,
		AM_EDIT_ACTIONTYPE=51,			// update_or_create_actionType_list
		AM_EDIT_ACTION=52,				// update_or_create_action_list
		AM_EDIT_ACTIONSET=53,			// update_or_create_actionSet
		/// <summary>
		/// 54 is not used.
		/// </summary>
		PM_EDIT_EXPMSGS=55,				// active Alert_rule management

		// policy rights
		PM_EDIT_EVENT_POLICY=60, 	PM_EDIT_SYSTEM_POLICY=62, 	PM_EDIT_STATVAL_POLICY=64,
		/// <summary>
		/// Policy rights go in steps of 2; the odd values are unused.
		/// </summary>
		PM_DELETE_EVENT_POLICY=66, 	PM_DELETE_SYSTEM_POLICY=68,	PM_DELETE_STATVAL_POLICY=70,

		// new create rights on policies
		PM_CREATE_EVENT_POLICY=72, 		PM_CREATE_SYSTEM_POLICY=74, 	PM_CREATE_STATVAL_POLICY=76,	

		// replaces PM_parameterize_policy
		PM_MAINTAIN_POLICIES=80,		// maintain policies - activate/deactivate/upgrade
		


		// free from 82-89

		// configure customer DC, see also DC_SETCONFIG=10				
		PM_CONFIG_CUSTOM_DC=90,

		// free from 91-99

		//history file maintainance
		HM_ADD_HISTORY=100,				// add history
		// free 101-104
		HM_ALLOW_DELETE=105,			// delete stored history in HMM
		// free 106-109

		// right to change the states of events
		//
		EVM_CHANGE_EVENT_STATES=110, 	// change event states - assign/reopen/close
		// free 111-119
		EVM_DELETE_EVENT_FROM_DB=120,	// erase events from the database

			// Free 121-149

			// Service Manager
		SM_KILL_SESSIONS=150,			// kill all sessions			
		SM_QUERY_SESSIONS=160,			// query all sessions
		SM_SHUTDOWN_SRV=170,			// shutdown AM server
		SM_SET_SERVER_OPTIONS=175,		// set server options
		/// <summary>
		/// Values grow from 150 in irregular steps; only the listed ones are defined.
		/// </summary>
		SM_STOP_USR_LOGIN=176,			// stop user from login

			// Configuration Server
		CS_ALLOW_DB_MAINTENANCE=180,	// start update/import of new config. Kills all users first

		//ADD New acc rights for further feature 2.4
		AM_TEST_ACTION=190,


		/// <summary>
		/// Must match the server's number.
		/// </summary>
		PM_TEST_POLICY=200,				// execute policy tester
		FM_GET_FILES=210,

		//////// ADD New acc rights for 3.0
		JM_VIEW_JOBS=260,			// See scheduled jobs and job states and trigger states
		JM_CHANGE_CONFIGS=270,			// Change configurations of jobs & triggers DELTE/CREATE
		/// <summary>
		/// Values up to 299 are reserved for this group.
		/// </summary>
		JM_CHANGE_JOBS=280			// Execute scheduled jobs and/or change states of jobs & triggers
		// .... until 299
	}
	#endregion
	#region enum EManageableElementType...

	/// <summary>
	/// Manageable element type enum.
	/// </summary>
	public enum EManageableElementType
	{
		/// <summary>Enum for Managed Node</summary>
		ManagedNode,
		/// <summary>Enum for Data Collector</summary>
		DataCollector,
		/// <summary>Enum for Managed Object Type</summary>
		MangedObjectType,
		/// <summary>Enum for Managed Object</summary>
		ManagedObject
	}
	#endregion
	#region enum EMnProperty...

	/// <summary>
	/// Managed Node Property enum
	/// </summary>
	public enum EMnProperty
	{
		/// <summary>
		/// Enum for Remote Execution Allowed
		/// </summary>
        REMEXEC_ALLOWED = 0x1,            // multiple of the constants as int
        /// <summary>
        /// Enum for  Agent Installation Allowed
        /// </summary>
        REMINST_ALLOWED = 0x2,
        /// <summary>
        /// Enum for Polling Enabled
        /// </summary>
        POLLING_ENABLED = 0x4
	}
	#endregion
}
