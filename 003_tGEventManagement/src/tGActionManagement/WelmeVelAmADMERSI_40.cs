/*
 * Maps the IDL module tGActionManagement to IIOP.NET: IAction, a remote handle on one action, and
 * IActionManager, which creates, looks up, destroys, lists and runs operation modes, action types,
 * actions and action sets. A client gets IAction and sibling references from the manager's create
 * or get-interface operations. It then edits the action through setters that carry a session id
 * and a transaction id, and reads it through getters that carry only the session id, or no id for
 * the history calls. Most operations return a C# long status and deliver data through out or ref
 * parameters.
 */
using Ch.Elca.Iiop.Idl;
using CORBA;

namespace tGActionManagement
{
	/// <summary>
	/// Inherits tGServer.IAccessControlled as well as IIdlEntity, so a remote object of this type
	/// must also serve the operations of that interface.
	/// </summary>
	[RepositoryIDAttribute("IDL:tGActionManagement/IAction:1.0")]
	[InterfaceType(IdlTypeInterface.ConcreteInterface)]
	public interface IAction : tGServer.IAccessControlled, IIdlEntity
	{
		/// <summary>
		/// setSAction takes a whole SAction struct, while the setters after it each take a single
		/// value. Every setter carries lTransID next to the session id.
		/// </summary>
		[FromIdlNameAttribute("setSAction")]
		long setSAction(int lSessionID, int lTransID, SAction aAction);

		[FromIdlNameAttribute("setName")]
		long setName(int lSessionID, int lTransID, [StringValueAttribute][WideCharAttribute(true)] string aName);

		[FromIdlNameAttribute("setDescription")]
		long setDescription(int lSessionID, int lTransID, [StringValueAttribute][WideCharAttribute(true)] string aDescription);

		[FromIdlNameAttribute("setActionType")]
		long setActionType(int lSessionID, int lTransID, int aActionTypeId);

		[FromIdlNameAttribute("setIgnoreOpModes")]
		long setIgnoreOpModes(int lSessionID, int lTransID, bool aIgnoreOpModes);

		[FromIdlNameAttribute("setEventBased")]
		long setEventBased(int lSessionID, int lTransID, bool bEventBased);

		/// <summary>
		/// The parameter is passed as an unbounded octet sequence.
		/// </summary>
		[FromIdlNameAttribute("setParameter")]
		long setParameter(int lSessionID, int lTransID, [IdlSequenceAttribute(0L)] byte[] aParameter);

		/// <summary>
		/// Op mode ids are added and removed one id per call, through this operation and
		/// removeOpModeId.
		/// </summary>
		[FromIdlNameAttribute("addOpModeId")]
		long addOpModeId(int lSessionID, int lTransID, int aOpModeId);

		[FromIdlNameAttribute("removeOpModeId")]
		long removeOpModeId(int lSessionID, int lTransID, int aOpModeId);

		[FromIdlNameAttribute("setArgVersion")]
		long setArgVersion(int lSessionID, int lTransID, int lArgVersion);

		/// <summary>
		/// Getters take no transaction id: only the session id and the out value.
		/// </summary>
		[FromIdlNameAttribute("getArgVersion")]
		long getArgVersion(int lSessionID, out int lArgVersion);

		[FromIdlNameAttribute("getSAction")]
		long getSAction(int lSessionID, out SAction aAction);

		[FromIdlNameAttribute("getShortInfo")]
		long getShortInfo(int lSessionID, out tGCommon.SIdWNamePair aShortInfo);

		/// <summary>
		/// Unlike the other IAction operations, the history calls take no session id.
		/// </summary>
		[FromIdlNameAttribute("getHistory")]
		long getHistory(out tGHistoryManagement.IHistory orHistory);

		[FromIdlNameAttribute("getProcessHistory")]
		long getProcessHistory(short modus, [IdlSequenceAttribute(0L)] out ExecHist.SExecHistEntry[] seqHistory);

		/// <summary>
		/// Adds startDate and endDate as IDL long integers in front of the short modus argument
		/// used by getProcessHistory.
		/// </summary>
		[FromIdlNameAttribute("getProcessHistoryExt")]
		long getProcessHistoryExt(int startDate, int endDate, short modus, [IdlSequenceAttribute(0L)] out ExecHist.SExecHistEntry[] seqHistory);
	}


	/// <summary>
	/// Also inherits CCBridge.IBridgeSink, so the remote manager must serve that interface's
	/// operations too.
	/// </summary>
	[RepositoryIDAttribute("IDL:tGActionManagement/IActionManager:1.0")]
	[InterfaceType(IdlTypeInterface.ConcreteInterface)]
	public interface IActionManager : IIdlEntity, CCBridge.IBridgeSink 
	{
		/// <summary>
		/// Takes lRefID instead of a session id. The macro name goes out as a narrow string, and
		/// the values come back as an unbounded sequence of wide strings.
		/// </summary>
		[FromIdlNameAttribute("getValueSeq")]
		long getValueSeq(int lRefID,
						 [StringValueAttribute][WideCharAttribute(false)] string strMakroName,
						 [StringValueAttribute][WideCharAttribute(true)][IdlSequenceAttribute(0L)] out string[] valueSeq);

		/// <summary>
		/// Returns a bool rather than a long status, and also reports an out bool and a narrow
		/// error string.
		/// </summary>
		[FromIdlNameAttribute("checkOpModeParserExpr")]
		bool checkOpModeParserExpr(int lSessionID, [StringValueAttribute][WideCharAttribute(true)] string wstrEval, out bool bStatus, [StringValueAttribute][WideCharAttribute(false)] out string strError);

		/// <summary>
		/// The struct is passed by ref, which maps to IDL inout: it is sent to the server, and the
		/// reply's version overwrites the caller's variable. The new object's reference comes back
		/// in pInterface.
		/// </summary>
		[FromIdlNameAttribute("createOpMode")]
		long createOpMode(int lSessionID, ref SOpMode aOpMode, out IOperationMode pInterface);

		[FromIdlNameAttribute("createActionType")]
		long createActionType(int lSessionID, ref SActionType aActionType, out IActionType pInterface);

		[FromIdlNameAttribute("createAction")]
		long createAction(int lSessionID, ref SAction aAction, out IAction pInterface);

		[FromIdlNameAttribute("createActionSet")]
		long createActionSet(int lSessionID, ref SActionSet aActionSet, out IActionSet pInterface);

		/// <summary>
		/// Each destroy operation takes a session id and an instance id.
		/// </summary>
		[FromIdlNameAttribute("destroyOperationMode")]
		long destroyOperationMode(int lSessionID, int lInstanceId);

		[FromIdlNameAttribute("destroyActionType")]
		long destroyActionType(int lSessionID, int lInstanceId);

		[FromIdlNameAttribute("destroyAction")]
		long destroyAction(int lSessionID, int lInstanceId);

		[FromIdlNameAttribute("destroyActionSet")]
		long destroyActionSet(int lSessionID, int lInstanceId);
	
		/// <summary>
		/// Fetches the reference of an existing instance by id, in the same out form that the
		/// matching create operation returns.
		/// </summary>
		[FromIdlNameAttribute("getOperationModeInterface")]
		long getOperationModeInterface(int lSessionID, int lInstanceId, out IOperationMode pInterface);

		[FromIdlNameAttribute("getActionTypeInterface")]
		long getActionTypeInterface(int lSessionID, int lInstanceId, out IActionType pInterface);

		[FromIdlNameAttribute("getActionInterface")]
		long getActionInterface(int lSessionID, int lInstanceId, out IAction pInterface);

		[FromIdlNameAttribute("getActionSetInterface")]
		long getActionSetInterface(int lSessionID, int lInstanceId, out IActionSet pInterface);

		/// <summary>
		/// The getAll operations return full structs. The InShortForm variants further down return
		/// only SIdWNamePair entries.
		/// </summary>
		[FromIdlNameAttribute("getAllOpModes")]
		long getAllOpModes(int lSessionID, [IdlSequenceAttribute(0L)] out SOpMode[] opModeSeq);

		[FromIdlNameAttribute("getAllActionTypes")]
		long getAllActionTypes(int lSessionID, [IdlSequenceAttribute(0L)] out SActionType[] actionTypeSeq);

		[FromIdlNameAttribute("getAllActions")]
		long getAllActions(int lSessionID, [IdlSequenceAttribute(0L)] out SAction[] actionSeq);

		[FromIdlNameAttribute("getAllActionSets")]
		long getAllActionSets(int lSessionID, [IdlSequenceAttribute(0L)] out SActionSet[] actionSetSeq);

		[FromIdlNameAttribute("getOperationModesInShortForm")]
		long getOperationModesInShortForm(int lSessionID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] opModeInfoSeq);

		[FromIdlNameAttribute("getActionTypesInShortForm")]
		long getActionTypesInShortForm(int lSessionID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] actionTypeInfoSeq);

		[FromIdlNameAttribute("getActionsInShortForm")]
		long getActionsInShortForm(int lSessionID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] actionInfoSeq);

		[FromIdlNameAttribute("getActionSetsInShortForm")]
		long getActionSetsInShortForm(int lSessionID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] actionSetInfoSeq);

		/// <summary>
		/// Adds a bEventBased flag after the session id. getActionsExtInShortForm takes the same
		/// flag and returns short-form pairs.
		/// </summary>
		[FromIdlNameAttribute("getActionsExt")]
		long getActionsExt(int lSessionID, bool bEventBased, [IdlSequenceAttribute(0L)] out SAction[] actionSeq);

		[FromIdlNameAttribute("getActionsExtInShortForm")]
		long getActionsExtInShortForm(int lSessionID, bool bEventBased, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] actionSeq);

		[FromIdlNameAttribute("getActiveActions")]
		long getActiveActions(int lSessionID, [IdlSequenceAttribute(0L)] out SActiveAction[] aSeq);

		[FromIdlNameAttribute("getActiveActionSets")]
		long getActiveActionSets(int lSessionID, [IdlSequenceAttribute(0L)] out SActiveActionSet[] aSeq);

		/// <summary>
		/// Keyed by lEventID. abort also takes an lEventID.
		/// </summary>
		[FromIdlNameAttribute("getActiveActionSet")]
		long getActiveActionSet(int lSessionID, int lEventID, out SActiveActionSet aSActiveActionSet);

		/// <summary>
		/// Reports usage through three separate out sequences of id and wide-name pairs.
		/// </summary>
		[FromIdlNameAttribute("getOperationModeUsage")]
		long getOperationModeUsage(int lSessionID, int lOpModeID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aActionIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aOpModeSetIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aPolSetIDSeq);

		/// <summary>
		/// Reports through five out sequences. The set variant below has four, without the action
		/// set list.
		/// </summary>
		[FromIdlNameAttribute("getReactionUsageExt")]
		long getReactionUsageExt(int lSessionID, int lReactionID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aActionSetIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aSchedJobIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aSysstemPolicyIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aEventPolicyIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aStatValPolicyIDSeq);

		[FromIdlNameAttribute("getReactionSetUsageExt")]
		long getReactionSetUsageExt(int lSessionID, int lReactionSetID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aSchedJobIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aSysstemPolicyIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aEventPolicyIDSeq, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] aStatValPolicyIDSeq);

		/// <summary>
		/// Takes a single id and no session id.
		/// </summary>
		[FromIdlNameAttribute("getHistory")]
		long getHistory(int lOpModeOrActionOrActionSetID, out tGHistoryManagement.IHistory orHistory);

		/// <summary>
		/// Keyed by lExecuteHistoryID, the value that start returns through its out parameter.
		/// </summary>
		[FromIdlNameAttribute("getExecuteHistory")]
		long getExecuteHistory(int lExecuteHistoryID, out tGHistoryManagement.IHistory orHistory);

		[FromIdlNameAttribute("getProcessHistory")]
		long getProcessHistory(int lActionOrActionSetID, short modus, [IdlSequenceAttribute(0L)] out ExecHist.SExecHistEntry[] seqHistory);
        
        [FromIdlNameAttribute("getProcessHistoryExt")]
        long getProcessHistoryExt(int lActionOrActionSetID, int startDate, int endDate, short modus, [IdlSequenceAttribute(0L)] out ExecHist.SExecHistEntry[] seqHistory);

		/// <summary>
		/// Returns nothing. No status code comes back to the caller.
		/// </summary>
		[FromIdlNameAttribute("enableActionExecution")]
		void enableActionExecution(int lSessionID, bool aEnable);
	
		[FromIdlNameAttribute("isActionExecutionEnabled")]
		bool isActionExecutionEnabled(int lSessionID);

		/// <summary>
		/// The lExecuteHistoryID output can be passed to getExecuteHistory.
		/// </summary>
		[FromIdlNameAttribute("start")]
		long start(int lSessionID, int lActionOrActionSetId, bool bEnableEscalation, out int lExecuteHistoryID);

		[FromIdlNameAttribute("abort")]
		long abort(int lSessionID, int lEventID);
	}
}
