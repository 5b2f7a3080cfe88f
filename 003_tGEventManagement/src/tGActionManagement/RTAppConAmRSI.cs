/*
 * Declares the IIOP.NET mappings of four CORBA interfaces: action sets, action types, escalation
 * levels and operation modes. Each carries its IDL repository ID and extends
 * tGServer.IAccessControlled and IIdlEntity. An IActionSet hands out IEscalationLevel object
 * references through out parameters. Apart from getHistory and the process history calls, every
 * operation takes a session ID first. Every setter on IActionSet, IActionType and IOperationMode
 * also takes a transaction ID. Each method returns a C# long, which maps to IDL long long.
 */
namespace tGActionManagement {
  using Ch.Elca.Iiop.Idl;
  using tGActionManagement;
  
  
  /// <summary>
  /// ConcreteInterface makes this an ordinary CORBA object interface held by remote reference.
  /// createEscalationLevel passes its SEscalationLevel as IDL inout, so the value may come back
  /// changed, and it returns the new level's reference through pInterface.
  /// </summary>
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:tGActionManagement/IActionSet:1.0")]
  public interface IActionSet : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("createEscalationLevel")]
    long createEscalationLevel(int lSessionID, ref SEscalationLevel aLevel, out IEscalationLevel pInterface);
    /// <summary>
    /// This takes only an integer level ID, not the IEscalationLevel reference that
    /// createEscalationLevel returned.
    /// </summary>
    [FromIdlName("destroyEscalationLevel")]
    long destroyEscalationLevel(int lSessionID, int aLevelId);
    [FromIdlName("getEscalationLevelInterface")]
    long getEscalationLevelInterface(int lSessionID, int lInstanceId, out IEscalationLevel pInterface);
    [FromIdlName("setSActionSet")]
    long setSActionSet(int lSessionID, int lTransID, ref SActionSet aActionSet);
    /// <summary>
    /// WideChar(true) maps the name to IDL wstring, and StringValue keeps it a plain string rather
    /// than a boxed value type.
    /// </summary>
    [FromIdlName("setName")]
    long setName(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string wstrName);
    [FromIdlName("setDescription")]
    long setDescription(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string wstrDescription);
    [FromIdlName("setRestartEscalationLevel")]
    long setRestartEscalationLevel(int lSessionID, int lTransID, int lRestartEscalationLevel);
    [FromIdlName("setRestartEscalationCount")]
    long setRestartEscalationCount(int lSessionID, int lTransID, int lRestartEscalationCount);
    [FromIdlName("getSActionSet")]
    long getSActionSet(int lSessionID, out SActionSet aActionSet);
    [FromIdlName("getShortInfo")]
    long getShortInfo(int lSessionID, out tGCommon.SIdWNamePair aShortInfo);
    [FromIdlName("getHistory")]
    long getHistory(out tGHistoryManagement.IHistory orHistory);
    /// <summary>
    /// IdlSequence(0) marks the out array as an IDL sequence of ExecHist.SExecHistEntry.
    /// </summary>
    [FromIdlName("getProcessHistory")]
    long getProcessHistory(short modus, [IdlSequence(0)] out ExecHist.SExecHistEntry[] seqHistory);
    /// <summary>
    /// The date range is passed as two IDL long values ahead of modus.
    /// </summary>
    [FromIdlName("getProcessHistoryExt")]
    long getProcessHistoryExt(int startDate, int endDate, short modus, [IdlSequence(0)] out ExecHist.SExecHistEntry[] seqHistory);
  }
  
  /// <summary>
  /// Unlike setSActionSet, whose structure is inout, setSActionType sends its structure as a plain
  /// in value.
  /// </summary>
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:tGActionManagement/IActionType:1.0")]
  public interface IActionType : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("setSActionType")]
    long setSActionType(int lSessionID, int lTransID, SActionType aActionType);
    [FromIdlName("setName")]
    long setName(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string aName);
    [FromIdlName("setDescription")]
    long setDescription(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string aDescription);
    [FromIdlName("setRequiresEvent")]
    long setRequiresEvent(int lSessionID, int lTransID, bool aRequiresEvent);
    [FromIdlName("setMayBeCanceled")]
    long setMayBeCanceled(int lSessionID, int lTransID, bool aCancellable);
    [FromIdlName("getSActionType")]
    long getSActionType(int lSessionID, out SActionType aActionType);
    [FromIdlName("getShortInfo")]
    long getShortInfo(int lSessionID, out tGCommon.SIdWNamePair aShortInfo);
  }
  
  /// <summary>
  /// These setters take the session ID but no transaction ID, unlike the setters on the other three
  /// interfaces.
  /// </summary>
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:tGActionManagement/IEscalationLevel:1.0")]
  public interface IEscalationLevel : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("setSEscalationLevel")]
    long setSEscalationLevel(int lSessionID, ref SEscalationLevel aSEscalationLevel);
    [FromIdlName("setDuration")]
    long setDuration(int lSessionID, int duration);
    /// <summary>
    /// addAction takes both an action ID and a position, whereas removeAction takes only a
    /// position.
    /// </summary>
    [FromIdlName("addAction")]
    long addAction(int lSessionID, int aActionId, int aPosition);
    [FromIdlName("removeAction")]
    long removeAction(int lSessionID, int aPosition);
    [FromIdlName("getSEscalationLevel")]
    long getSEscalationLevel(int lSessionID, out SEscalationLevel aSEscalationLevel);
  }
  
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:tGActionManagement/IOperationMode:1.0")]
  public interface IOperationMode : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    // Operation declarations
    [FromIdlName("setSOpMode")]
    long setSOpMode(int lSessionID, int lTransID, SOpMode aOpMode);
    [FromIdlName("setName")]
    long setName(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string aName);
    [FromIdlName("setDescription")]
    long setDescription(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string aDescription);
    [FromIdlName("setParserExpr")]
    long setParserExpr(int lSessionID, int lTransID, [WideChar(true)] [StringValue] string wstrEval);
    [FromIdlName("setStatus")]
    long setStatus(int lSessionID, int lTransID, bool aStatus);
    [FromIdlName("getSOpMode")]
    long getSOpMode(int lSessionID, out SOpMode aOpMode);
    /// <summary>
    /// Like IActionSet.getHistory, this returns a tGHistoryManagement.IHistory reference without
    /// needing a session ID.
    /// </summary>
    [FromIdlName("getHistory")]
    long getHistory(out tGHistoryManagement.IHistory orHistory);
  }
}
