/*
 * Declares IIOP.NET mappings for a database proxy factory, report queries, a performance-counter
 * reader, event delivery to clients, a reaction bridge with monitor callbacks, and object search,
 * along with the IDL enums their operations use. Most IDBProxyFactory, IDBQuery and IReader
 * operations report failure through an error enum from their own module. IDBProxyFactory returns
 * IDBProxy, IDBProxyBCP and IDBQuery references through out parameters. Each enum member's
 * explicit value equals its declared position, which is the ordinal CORBA sends for an enum.
 * Reordering or inserting a member therefore changes what a peer decodes.
 */
using Ch.Elca.Iiop.Idl;

[InterfaceType(IdlTypeInterface.AbstractInterface)]
[RepositoryID("IDL:IDBProxyFactory:1.0")]
public interface IDBProxyFactory : IIdlEntity {
  /// <summary>
  /// FromIdlName binds this method to the IDL operation named get, so the leading underscore exists
  /// only on the .NET side.
  /// </summary>
  [FromIdlName("get")]
  IDBProxyFactory_package.eError _get([StringValue] [WideChar(false)] string hostname, [StringValue] [WideChar(false)] string dbUUID, out IDBProxy proxy);
  /// <summary>
  /// Both proxy getters take a host name and a database UUID, while getQuery takes only the UUID.
  /// </summary>
  IDBProxyFactory_package.eError getBCP([WideChar(false)] [StringValue] string hostname, [StringValue] [WideChar(false)] string dbUUID, out IDBProxyBCP proxy);
  IDBProxyFactory_package.eError getQuery([StringValue] [WideChar(false)] string dbUUID, out IDBQuery query);
  /// <summary>
  /// These return attributes make the result a narrow IDL string, matching the string parameters.
  /// </summary>
  [return: WideChar(false)]
  [return: StringValue]
  string getHostName();
  IDBProxyFactory_package.eError compact([WideChar(false)] [StringValue] string dbUUID, bool ignoreCompactOlderThan);
  IDBProxyFactory_package.eError clearReports([StringValue] [WideChar(false)] string dbUUID);
  IDBProxyFactory_package.eError delStatVal([WideChar(false)] [StringValue] string dbUUID);
  IDBProxyFactory_package.eError updateMaintenanceConfig([StringValue] [WideChar(false)] string dbUUID, [WideChar(false)] [StringValue] string configName, int value);
  void interruptMaintenance();
  /// <summary>
  /// Returns a version string and also delivers four integer version parts through out parameters.
  /// </summary>
  [return: WideChar(false)]
  [return: StringValue]
  string getVersion(out int major, out int minor, out int build, out int special);
  IDBProxyFactory_package.eError updateIOR();
}

[RepositoryID("IDL:IDBQuery:1.0")]
[InterfaceType(IdlTypeInterface.AbstractInterface)]
public interface IDBQuery : IIdlEntity {
  /// <summary>
  /// Takes a report UUID, a managed-object UUID, a counter ID and integer begin and end timestamps,
  /// and returns a table name and a view name. endReport is keyed by the same reportUUID value.
  /// </summary>
  IDBQuery_package.eError prepareReport([StringValue] [WideChar(false)] string reportUUID, [StringValue] [WideChar(false)] string managedObjectUUID, int counterID, int beginTimestamp, int endTimestamp, [WideChar(false)] [StringValue] out string reportTableName, [StringValue] [WideChar(false)] out string reportViewName);
  IDBQuery_package.eError endReport([WideChar(false)] [StringValue] string reportUUID);
}

namespace IDBProxyBCP_package {
/// <summary>
/// Result codes for IDBProxyBCP operations. As in every error enum in this file, 0 is OK.
/// </summary>
[System.SerializableAttribute()]
[RepositoryIDAttribute("IDL:IDBProxyBCP/eError:1.0")]
[IdlEnumAttribute()]
public enum eError : int {
  OK = 0,
  TRANSFER_IN_PROGRESS = 1,
  FILESYSTEM_ERROR = 2,
  TRANSFER_NOT_STARTED = 3,
  BULK_INSERT_FAILED = 4,
  BULK_INSERT_FILE_CORRUPT = 5,
  OUT_OF_MEMORY = 6,
}
}

namespace IDBProxyFactory_package {
/// <summary>
/// Result codes for _get, getBCP, getQuery and the maintenance calls. The OBSOLETE members occupy
/// ordinals 1, 4 and 5, so that CREATE_INTERFACE_FAILED, for example, still travels as 6.
/// </summary>
[System.SerializableAttribute()]
[RepositoryIDAttribute("IDL:IDBProxyFactory/eError:1.0")]
[IdlEnumAttribute()]
public enum eError : int {
  OK = 0,
  OBSOLETE3 = 1,
  DATABASE_NOT_FOUND = 2,
  PARAMETER_ERROR = 3,
  OBSOLETE1 = 4,
  OBSOLETE2 = 5,
  CREATE_INTERFACE_FAILED = 6,
  UNKNOWN_CONFIG = 7,
  OUT_OF_MEMORY = 8,
}
}

namespace IDBQuery_package {
/// <summary>
/// PARAMETER_ERROR is 7 here but 3 in IDBProxyFactory_package.eError, so codes from these enums
/// cannot be compared by number.
/// </summary>
[System.SerializableAttribute()]
[RepositoryIDAttribute("IDL:IDBQuery/eError:1.0")]
[IdlEnumAttribute()]
public enum eError : int {
  OK = 0,
  DATABASE_ERROR = 1,
  CHECKSUM_ERROR = 2,
  ILLEGAL_DB_IDENTIFIER = 3,
  FILESYSTEM_ERROR = 4,
  OBJECT_NOT_FOUND = 5,
  OUT_OF_MEMORY = 6,
  PARAMETER_ERROR = 7,
}
}

#pragma warning disable 1591

namespace MoniCntDcDefs_10 {

  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:MoniCntDcDefs_10/ABType:1.0")]
  [IdlEnumAttribute()]
  public enum ABType : int {
    AB_ONLYONCE = 0,
    AB_ONCEAGAIN = 1,
    AB_AGAINEVERY = 2,
  }

  /// <summary>
  /// The same six comparisons appear in tGAMObjectSearch.eComparatorType in a different order.
  /// Greater-than is 0 here but 4 there, and equality is 2 here but 0 there, so converting between
  /// the two must map member to member, not integer to integer.
  /// </summary>
  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:MoniCntDcDefs_10/THOperator:1.0")]
  [IdlEnumAttribute()]
  public enum THOperator : int {
    THOP_GT = 0,
    THOP_LT = 1,
    THOP_EQ = 2,
    THOP_LTOREQ = 3,
    THOP_GTOREQ = 4,
    THOP_NEQ = 5,
  }

}
namespace IDBProxy_package {
/// <summary>
/// OUT_OF_MEMORY is 14 here, 6 in IDBProxyBCP_package and 8 in IDBProxyFactory_package. Each enum
/// must be read only against its own module's values.
/// </summary>
[System.SerializableAttribute()]
[RepositoryIDAttribute("IDL:IDBProxy/eError:1.0")]
[IdlEnumAttribute()]
public enum eError : int {
  OK = 0,
  TRANSFER_IN_PROGRESS = 1,
  OBSOLETE2 = 2,
  TRANSFER_NOT_STARTED = 3,
  DECOMPRESS_FAILED = 4,
  CHECKSUM_FAILED = 5,
  ILLEGAL_DB_IDENTIFIER = 6,
  OBSOLETE7 = 7,
  OBSOLETE8 = 8,
  OBSOLETE9 = 9,
  OBJECT_NOT_FOUND = 10,
  SESSION_IN_PROGRESS = 11,
  OBSOLETE12 = 12,
  DATABASE_ERROR = 13,
  OUT_OF_MEMORY = 14,
}
}
namespace PerformanceReader {
/// <summary>
/// Reads performance counters by path. get_values takes an unbounded sequence of paths and returns
/// the doubles as another unbounded sequence.
/// </summary>
[RepositoryIDAttribute("IDL:PerformanceReader/IReader:1.0")]
[InterfaceTypeAttribute(IdlTypeInterface.AbstractInterface)]
public interface IReader : IIdlEntity {
  ReaderErrors get_value([StringValue] [WideChar(false)] string counterPath, out double value);
  ReaderErrors get_values([IdlSequence(0)] [StringValue] [WideChar(false)] string[] counterPaths, [IdlSequence(0)] out double[] values);
  ReaderErrors object_available([StringValue] [WideChar(false)] string counterObject, out bool available);
  ReaderErrors get_instances([StringValue] [WideChar(false)] string counterObject, [StringValue] [IdlSequence(0)] [WideChar(false)] out string[] instances);
  ReaderErrors get_CounterNameByIndex(int lCounterID,  [StringValue] [WideChar(false)] out string strCounterName);
  void shutdown();
  void ping();
}

[System.SerializableAttribute()]
[RepositoryIDAttribute("IDL:PerformanceReader/ReaderErrors:1.0")]
[IdlEnumAttribute()]
public enum ReaderErrors : int {
  /// <summary>
  /// NO_ERRROR is the success value and is spelled with three Rs. Any code that matches on the
  /// member name must use that exact spelling.
  /// </summary>
  NO_ERRROR = 0,
  PDH_DLL_NOT_LOADED = 1,
  PDH_ERROR = 2,
  SYNC_ERROR = 3,
  UNKNOWN_ERROR = 4,
  READER_SHUTDOWN = 5,
}
}
namespace ServerServices {

  /// <summary>
  /// Callback interface passed to registerForEvents and registerForEventsEx. Each method answers
  /// with an eClientCondition.
  /// </summary>
  [RepositoryID("IDL:ServerServices/IEventClient:1.0")]
  [InterfaceType(IdlTypeInterface.AbstractInterface)]
  public interface IEventClient : IIdlEntity {
    eClientCondition sendEvent(
      tGEventManagement.SEvent serverEvent);
    eClientCondition sendEventStateChange(
      tGEventManagement.SEventBaseInfo BaseEventInfo);
    eClientCondition sendTestEvent(
      tGEventManagement.SEvent serverEvent);
    eClientCondition sendEventDupCheckUpdate(
      tGEventManagement.SEventBaseInfo BaseEventInfo);
    /// <summary>
    /// Carries an event as wide strings instead of an SEvent structure, together with its event
    /// type, its ID and the bUpdate flag.
    /// </summary>
    eClientCondition sendEventAsStringlist(
      tGEventManagement.EventType EvType,
      System.Int32 EvID,
      [StringValue] [IdlSequence(0)] [WideChar(true)] System.String[] EvColumns,
      System.Boolean bUpdate);
  }

  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:ServerServices/eClientCondition:1.0")]
  [IdlEnumAttribute()]
  public enum eClientCondition : int {
    CLC_GOOD = 0,
    CLC_LOADED = 1,
    CLC_BAD = 2,
    CLC_EV_IGNORED = 3,
  }

}
namespace DCRegistration {

  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:DCRegistration/RegTypes:1.0")]
  [IdlEnumAttribute()]
  public enum RegTypes : int {
    DC = 0,
    MOT = 1,
    MO = 2,
    EVENT = 3,
    STATVALUE = 4,
    MN = 5,
  }

}
namespace BridgeMonitor {

  /// <summary>
  /// BridgeMonitor.eReactionState and CCBridge.eReactionState have identical members and values but
  /// separate repository IDs. They are distinct types both in .NET and on the wire.
  /// </summary>
  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:BridgeMonitor/eReactionState:1.0")]
  [IdlEnumAttribute()]
  public enum eReactionState : int {
    Success = 0,
    Error = 1,
    Running = 2,
  }

  [InterfaceType(IdlTypeInterface.AbstractInterface)]
  [RepositoryID("IDL:BridgeMonitor/IMonitor:1.0")]
  public interface IMonitor : IIdlEntity {
    void onReactionAdded(
      System.Int32 ulReactionID,
      [WideChar(false)] [StringValue] System.String strDevice);
    void onKeywordReplaced(
      [WideChar(false)] [StringValue] System.String strkey,
      [WideChar(false)] [StringValue] System.String strvalues);
    void onResult(
      System.Int32 ulReactionID,
      eReactionState state);
    void onCommCenter(
      [WideChar(false)] [StringValue] System.String strCCHost);
    void onError(
      System.Int32 ulErrorCode,
      [WideChar(false)] [StringValue] System.String strErrorMsg);
  }
}
namespace CCBridge {

  /// <summary>
  /// The unqualified eReactionState in setResult resolves to CCBridge.eReactionState, the enum
  /// declared in this namespace. IMonitor.onResult uses the BridgeMonitor enum instead, so passing
  /// a state from one callback to the other needs a cast.
  /// </summary>
  [InterfaceType(IdlTypeInterface.AbstractInterface)]
  [RepositoryID("IDL:CCBridge/IBridgeSink:1.0")]
  public interface IBridgeSink : IIdlEntity {
    void setResult(
      System.Int32 ulReactionID,
      eReactionState State);
  }

  [InterfaceType(IdlTypeInterface.AbstractInterface)]
  [RepositoryID("IDL:CCBridge/ICCBridge:1.0")]
  public interface ICCBridge : IIdlEntity {
    /// <summary>
    /// Compared with createCCReaction, createTGReaction also takes an action manager, a reference
    /// ID and an event ID. Both take a sink and return the new reaction ID through ulReactionID,
    /// which is the ID that cancelReaction and the getLogInfo methods take.
    /// </summary>
    System.Int32 createTGReaction(
      tGActionManagement.IActionManager pIActionManager,
      IBridgeSink pISink,
      System.Int32 ulRefID,
      System.Int32 ulEventID,
      SReactionParameter sParameter,
      out System.Int32 ulReactionID);
    System.Int32 createCCReaction(
      IBridgeSink pISink,
      SReactionParameter sParameter,
      out System.Int32 ulReactionID);
    void cancelReaction(
      System.Int32 ulReactionID);
    /// <summary>
    /// getLogInfo and getLogInfoW differ only in using narrow versus wide strings.
    /// </summary>
    void getLogInfo(
      System.Int32 ulReactionID,
      [IdlSequence(0)] [WideChar(false)] [StringValue] out System.String[] logInfo);
    void getLogInfoW(
      System.Int32 ulReactionID,
      [IdlSequence(0)] [WideChar(true)] [StringValue] out System.String[] logInfo);
    /// <summary>
    /// The ID returned through ulID here is the value releaseMonitor takes.
    /// </summary>
    void addMonitor(
      BridgeMonitor.IMonitor pIMonitor,
      out System.Int32 ulID);
    void releaseMonitor(
      System.Int32 ulID);
  }

  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:CCBridge/eReactionState:1.0")]
  [IdlEnumAttribute()]
  public enum eReactionState : int {
    Success = 0,
    Error = 1,
    Running = 2,
  }

}
namespace tGAMObjectSearch {

  [System.SerializableAttribute()]
  [RepositoryIDAttribute("IDL:tGAMObjectSearch/eComparatorType:1.0")]
  [IdlEnumAttribute()]
  public enum eComparatorType : int {
    CT_EQ = 0,
    CT_NEQ = 1,
    CT_LTOREQ = 2,
    CT_GTOREQ = 3,
    CT_GT = 4,
    CT_LT = 5,
  }

  /// <summary>
  /// Also implements tGMisc.IMisc. Every call carries the session ID, and the three result getters
  /// return UUIDs, base info or a SearchResultSelector for the given rangeType.
  /// </summary>
  [InterfaceType(IdlTypeInterface.AbstractInterface)]
  [RepositoryID("IDL:tGAMObjectSearch/IObjectSearchHandler:1.0")]
  public interface IObjectSearchHandler: IIdlEntity, tGMisc.IMisc {
    long getTargetType(
      System.Int32 lSessionID,
      out eSearchObject eTargetType);
    long getHitCount(
      System.Int32 lSessionID,
      out System.Int32 lHitCount);
    long setRange(
      System.Int32 lSessionID,
      System.Int32 lRange);
    long getResultUUIDSet(
      System.Int32 lSessionID,
      eRangeType rangeType,
      [StringValue] [IdlSequence(0)] [WideChar(false)] out System.String[] seqUUIDs);
    long getResultSetBase(
      System.Int32 lSessionID,
      eRangeType rangeType,
      [IdlSequence(0)] out SObjectSearchResult[] seqBaseInfo);
    long getResultSet(
      System.Int32 lSessionID,
      eRangeType rangeType,
      out SearchResultSelector SearchResultPackage);
  }
}

#pragma warning restore 1591
