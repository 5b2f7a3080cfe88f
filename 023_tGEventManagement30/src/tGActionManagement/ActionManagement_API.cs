/*
 * Declares the IIOP.NET mappings of two CORBA interfaces. IAction is a remote action object whose
 * settings are read and changed, and IActionManager creates, looks up, lists and destroys
 * operation modes, action types, actions and action sets, and starts or aborts execution.
 * IActionManager hands out IOperationMode, IActionType, IAction and IActionSet references through
 * out parameters, and later calls on those go straight to the remote object. Most operations
 * return a C# long, carried as an IDL long long, with their data in out parameters. Names, order
 * and types must stay in step with the server's IDL.
 */
namespace tGActionManagement {
  using Ch.Elca.Iiop.Idl;

  // interface tGActionManagement::IAction
  [RepositoryIDAttribute("IDL:tGActionManagement/IAction:1.0")]
  [InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
  public interface IAction : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// Every setter in IAction takes lTransID after the session id, which none of the getters take.
    /// setSAction sends a whole SAction, while the other setters each change one field.
    /// </summary>
    [FromIdlNameAttribute("setSAction")]
    long setSAction(int lSessionID, int lTransID, SAction aSAction);
    
    [FromIdlNameAttribute("setActionType")]
    long setActionType(int lSessionID, int lTransID, int aActionTypeId);
    
    [FromIdlNameAttribute("setIgnoreOpModes")]
    long setIgnoreOpModes(int lSessionID, int lTransID, bool aIgnoreOpModes);
    
    /// <summary>
    /// The name and description have WideChar(true) and so travel as IDL wstrings.
    /// </summary>
    [FromIdlNameAttribute("setName")]
    long setName(int lSessionID, int lTransID, [WideCharAttribute(true)] [StringValueAttribute()] string aName);
    
    [FromIdlNameAttribute("setDescription")]
    long setDescription(int lSessionID, int lTransID, [WideCharAttribute(true)] [StringValueAttribute()] string aDescription);
    
    [FromIdlNameAttribute("setEventBased")]
    long setEventBased(int lSessionID, int lTransID, bool bEventBased);
    
    /// <summary>
    /// byte[] with IdlSequence is sent as an octet sequence of raw bytes, so its layout is left to
    /// the two ends.
    /// </summary>
    [FromIdlNameAttribute("setParameter")]
    long setParameter(int lSessionID, int lTransID, [IdlSequenceAttribute(0)] byte[] aParameter);
    
    /// <summary>
    /// addOpModeId and removeOpModeId change one id per call, so changing several operation modes
    /// takes one call each.
    /// </summary>
    [FromIdlNameAttribute("addOpModeId")]
    long addOpModeId(int lSessionID, int lTransID, int aOpModeId);
    
    [FromIdlNameAttribute("removeOpModeId")]
    long removeOpModeId(int lSessionID, int lTransID, int aOpModeId);
    
    [FromIdlNameAttribute("getSAction")]
    long getSAction(int lSessionID, out SAction aSAction);
    
    /// <summary>
    /// The argument version is a plain 32-bit int, set under a transaction id and read back by
    /// getArgVersion.
    /// </summary>
    [FromIdlNameAttribute("setArgVersion")]
    long setArgVersion(int lSessionID, int lTransID, int lArgVersion);
    
    [FromIdlNameAttribute("getArgVersion")]
    long getArgVersion(int lSessionID, out int lArgVersion);
    
    [FromIdlNameAttribute("getShortInfo")]
    long getShortInfo(int lSessionID, out tGCommon.SIdWNamePair aShortInfo);
    
    /// <summary>
    /// This getHistory and both process history calls are the IAction operations without a session
    /// id. getHistory returns a remote tGHistoryManagement.IHistory reference.
    /// </summary>
    [FromIdlNameAttribute("getHistory")]
    long getHistory(out tGHistoryManagement.IHistory orHistory);
    
    [FromIdlNameAttribute("getProcessHistory")]
    long getProcessHistory(short modus, [IdlSequenceAttribute(0)] out ExecHist.SExecHistEntry[] seqHistory);
    
    /// <summary>
    /// startDate and endDate are C# ints and therefore 32-bit IDL longs, unlike the 64-bit return
    /// value.
    /// </summary>
    [FromIdlNameAttribute("getProcessHistoryExt")]
    long getProcessHistoryExt(int startDate, int endDate, short modus, [IdlSequenceAttribute(0)] out ExecHist.SExecHistEntry[] seqHistory);
  }
  
  // interface tGActionManagement::IActionManager
  [RepositoryIDAttribute("IDL:tGActionManagement/IActionManager:1.0")]
  [InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
  public interface IActionManager : Ch.Elca.Iiop.Idl.IIdlEntity, CCBridge.IBridgeSink
  {
    /// <summary>
    /// The new operation mode comes back as a remote IOperationMode reference in pInterface.
    /// </summary>
    [FromIdlNameAttribute("createOperation")]
    long createOperation(int lSessionID, [WideCharAttribute(true)] [StringValueAttribute()] string aName, bool aStatus, [WideCharAttribute(true)] [StringValueAttribute()] string aDescription, out IOperationMode pInterface);
    
    /// <summary>
    /// The type uuid, config uuid and provider info are narrow strings, while the name and
    /// description are wstrings. The argument version and count are 32-bit ints.
    /// </summary>
    [FromIdlNameAttribute("createActionType")]
    long createActionType(int lSessionID, [StringValueAttribute()] [WideCharAttribute(false)] string aTypeUUID, [WideCharAttribute(false)] [StringValueAttribute()] string aConfigUUID, int aArgVersion, int aArgCount, [WideCharAttribute(true)] [StringValueAttribute()] string aName, [WideCharAttribute(true)] [StringValueAttribute()] string aDescription, bool aJobOnly, bool aMayBeCancelled, [WideCharAttribute(false)] [StringValueAttribute()] string aProviderInfo, out IActionType pInterface);
    
    /// <summary>
    /// Creates an action in one call from the same fields IAction's setters change singly.
    /// aParameter is an octet sequence, and aOpmodeSeq is a sequence of operation mode ids.
    /// </summary>
    [FromIdlNameAttribute("createAction")]
    long createAction(int lSessionID, [WideCharAttribute(true)] [StringValueAttribute()] string aName, [WideCharAttribute(true)] [StringValueAttribute()] string aDescription, int aActionTypeNo, bool aIgnoreOpModes, [IdlSequenceAttribute(0)] byte[] aParameter, bool bEventBased, [IdlSequenceAttribute(0)] int[] aOpmodeSeq, out IAction pInterface);
    
    [FromIdlNameAttribute("createActionSet")]
    long createActionSet(int lSessionID, [WideCharAttribute(true)] [StringValueAttribute()] string aName, [WideCharAttribute(true)] [StringValueAttribute()] string aDescription, int aRestartEscalationLevel, int aRestartEscalationCount, out IActionSet pInterface);
    
    /// <summary>
    /// The destroy calls and the get…Interface calls select their object by lInstanceId alone
    /// within the session.
    /// </summary>
    [FromIdlNameAttribute("destroyOperationMode")]
    long destroyOperationMode(int lSessionID, int lInstanceId);
    
    [FromIdlNameAttribute("destroyActionType")]
    long destroyActionType(int lSessionID, int lInstanceId);
    
    [FromIdlNameAttribute("destroyAction")]
    long destroyAction(int lSessionID, int lInstanceId);
    
    [FromIdlNameAttribute("destroyActionSet")]
    long destroyActionSet(int lSessionID, int lInstanceId);
    
    [FromIdlNameAttribute("getOperationModeInterface")]
    long getOperationModeInterface(int lSessionID, int lInstanceId, out IOperationMode pInterface);
    
    [FromIdlNameAttribute("getActionTypeInterface")]
    long getActionTypeInterface(int lSessionID, int lInstanceId, out IActionType pInterface);
    
    [FromIdlNameAttribute("getActionInterface")]
    long getActionInterface(int lSessionID, int lInstanceId, out IAction pInterface);
    
    [FromIdlNameAttribute("getActionSetInterface")]
    long getActionSetInterface(int lSessionID, int lInstanceId, out IActionSet pInterface);
    
    /// <summary>
    /// The full listings return one struct per object. The …InShortForm calls below return
    /// tGCommon.SIdWNamePair entries instead.
    /// </summary>
    [FromIdlNameAttribute("getAllOperationModes")]
    long getAllOperationModes(int lSessionID, [IdlSequenceAttribute(0)] out SOperationMode[] opModeSeq);
    
    [FromIdlNameAttribute("getAllActionTypes")]
    long getAllActionTypes(int lSessionID, [IdlSequenceAttribute(0)] out SActionType[] actionTypeSeq);
    
    [FromIdlNameAttribute("getAllActions")]
    long getAllActions(int lSessionID, [IdlSequenceAttribute(0)] out SAction[] actionSeq);
    
    [FromIdlNameAttribute("getAllActionSets")]
    long getAllActionSets(int lSessionID, [IdlSequenceAttribute(0)] out SActionSet[] actionSetSeq);
    
    [FromIdlNameAttribute("getOperationModesInShortForm")]
    long getOperationModesInShortForm(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] opModeInfoSeq);
    
    [FromIdlNameAttribute("getActionTypesInShortForm")]
    long getActionTypesInShortForm(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] actionTypeInfoSeq);
    
    [FromIdlNameAttribute("getActionsInShortForm")]
    long getActionsInShortForm(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] actionInfoSeq);
    
    [FromIdlNameAttribute("getActionSetsInShortForm")]
    long getActionSetsInShortForm(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] actionSetInfoSeq);
    
    /// <summary>
    /// Unlike getAllActions, this call takes a bEventBased flag, and it has a short-form
    /// counterpart with the same flag.
    /// </summary>
    [FromIdlNameAttribute("getActionsExt")]
    long getActionsExt(int lSessionID, bool bEventBased, [IdlSequenceAttribute(0)] out SAction[] actionSeq);
    
    [FromIdlNameAttribute("getActionsExtInShortForm")]
    long getActionsExtInShortForm(int lSessionID, bool bEventBased, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] actionSeq);
    
    [FromIdlNameAttribute("getActiveActionSets")]
    long getActiveActionSets(int lSessionID, [IdlSequenceAttribute(0)] out SActiveActionSet[] aSeq);
    
    /// <summary>
    /// One active action set is looked up by lEventID, the same parameter name abort and getValue
    /// use.
    /// </summary>
    [FromIdlNameAttribute("getActiveActionSet")]
    long getActiveActionSet(int lSessionID, int lEventID, out SActiveActionSet aSActiveActionSet);
    
    /// <summary>
    /// Usage is returned as separate out sequences, each of which may be empty, and the ids are
    /// paired with wide names in SWStringAndID.
    /// </summary>
    [FromIdlNameAttribute("getReactionUsage")]
    long getReactionUsage(int lSessionID, int lReactionID, [IdlSequenceAttribute(0)] out SWStringAndID[] aActionSetIDSeq, [IdlSequenceAttribute(0)] out SWStringAndID[] aPolicyIDSeq);
    
    [FromIdlNameAttribute("getReactionSetUsage")]
    long getReactionSetUsage(int lSessionID, int lReactionSetID, [IdlSequenceAttribute(0)] out SWStringAndID[] aPolicyIDSeq);
    
    [FromIdlNameAttribute("getOperationModeUsage")]
    long getOperationModeUsage(int lSessionID, int lOpModeID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aActionIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aActionSetIDSeq);
    
    /// <summary>
    /// Returns five out sequences of the same type in a fixed order: action sets, scheduled jobs,
    /// system, event and status value policies. Swapping two of these arguments still compiles but
    /// reads the wrong list.
    /// </summary>
    [FromIdlNameAttribute("getReactionUsageExt")]
    long getReactionUsageExt(int lSessionID, int lReactionID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aActionSetIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aSchedJobIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aSysstemPolicyIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aEventPolicyIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aStatValPolicyIDSeq);
    
    [FromIdlNameAttribute("getReactionSetUsageExt")]
    long getReactionSetUsageExt(int lSessionID, int lReactionSetID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aSchedJobIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aSysstemPolicyIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aEventPolicyIDSeq, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] aStatValPolicyIDSeq);
    
    /// <summary>
    /// These two are the only IActionManager operations that do not return long. The setter returns
    /// nothing, and the getter returns the flag directly.
    /// </summary>
    [FromIdlNameAttribute("enableActionExecution")]
    void enableActionExecution(int lSessionID, bool aEnable);
    
    [FromIdlNameAttribute("isActionExecutionEnabled")]
    bool isActionExecutionEnabled(int lSessionID);
    
    /// <summary>
    /// Unlike the IAction versions, these history calls take an object or execute history id
    /// instead of a session id. The history comes back as a remote IHistory reference or as
    /// ExecHist.SExecHistEntry sequences.
    /// </summary>
    [FromIdlNameAttribute("getHistory")]
    long getHistory(int lOpModeOrActionOrActionSetID, out tGHistoryManagement.IHistory orHistory);
    
    [FromIdlNameAttribute("getExecuteHistory")]
    long getExecuteHistory(int lExecuteHistoryID, out tGHistoryManagement.IHistory orHistory);
    
    [FromIdlNameAttribute("getProcessHistory")]
    long getProcessHistory(int lActionOrActionSetID, short modus, [IdlSequenceAttribute(0)] out ExecHist.SExecHistEntry[] seqHistory);
    
    [FromIdlNameAttribute("getProcessHistoryExt")]
    long getProcessHistoryExt(int lActionOrActionSetID, int startDate, int endDate, short modus, [IdlSequenceAttribute(0)] out ExecHist.SExecHistEntry[] seqHistory);
    
    /// <summary>
    /// lExecuteHistoryID comes back as an int, the same type and name getExecuteHistory takes.
    /// </summary>
    [FromIdlNameAttribute("start")]
    long start(int lSessionID, int lActionOrActionSetId, bool bEnableEscalation, out int lExecuteHistoryID);
    
    [FromIdlNameAttribute("abort")]
    long abort(int lSessionID, int lEventID);
    
    /// <summary>
    /// The macro name is a narrow string, while the result is a sequence of wstrings, so one macro
    /// can yield several values.
    /// </summary>
    [FromIdlNameAttribute("getValue")]
    long getValue(int lEventID, [StringValueAttribute()] [WideCharAttribute(false)] string strMakroName, [IdlSequenceAttribute(0)] [WideCharAttribute(true)] [StringValueAttribute()] out string[] valueSeq);
    
    /// <summary>
    /// Same shape as getValue but keyed by lRefID. The attribute order differs from getValue's,
    /// which has no effect on marshalling.
    /// </summary>
    [FromIdlNameAttribute("getValueSeq")]
    long getValueSeq(int lRefID, [StringValueAttribute()] [WideCharAttribute(false)] string strMakroName, [IdlSequenceAttribute(0)] [StringValueAttribute()] [WideCharAttribute(true)] out string[] valueSeq);}
}
