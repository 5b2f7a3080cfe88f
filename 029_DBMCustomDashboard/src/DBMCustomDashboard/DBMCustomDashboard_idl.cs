/*
 * Defines the value types exchanged over CORBA through IIOP.NET: structs for statistics buckets,
 * error intervals, availability, events and filters, and constant holder classes. Each struct
 * carries its IDL repository ID and numbers its fields with ExplicitSerializationOrderNr, and
 * IIOP.NET marshals the fields in that numbered order. Five of the seven Result structs share one
 * shape: a string identifier, the data as a nested struct or an unbounded sequence, and an Int64
 * return value. Each constant lives in its own sealed class with a private constructor and a
 * single ConstVal.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop.CorbaObjRef;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Util;

namespace DBMCustomDashboard {
  /// <summary>
  /// One statistics bucket: Int32 interval bounds, a value count, then aggregate, step, minimum and
  /// maximum as doubles. LayoutKind.Auto lets the runtime choose the memory layout, but the wire
  /// order comes only from the order numbers. Renumbering or reordering those numbers changes the
  /// marshalled bytes and breaks agreement with the peer.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SStatisticalValueSapGrouped:1.0")]
  [ExplicitSerializationOrdered]
  public struct SStatisticalValueSapGrouped : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public System.Int32 m_lStartInterval;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lEndInterval;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int32 m_lValueCount;
    
    [ExplicitSerializationOrderNr((Int32)3)]
    public System.Double m_dAggregatedValue;
    
    [ExplicitSerializationOrderNr((Int32)4)]
    public System.Double m_dSteps;
    
    [ExplicitSerializationOrderNr((Int32)5)]
    public System.Double m_dMinValue;
    
    [ExplicitSerializationOrderNr((Int32)6)]
    public System.Double m_dMaxValue;
    
    /// <summary>
    /// Each field is assigned from the parameter of the same name. The this. prefix selects the
    /// field over the parameter that shadows it; without it, each line would assign the parameter
    /// to itself.
    /// </summary>
    public SStatisticalValueSapGrouped(System.Int32 m_lStartInterval, System.Int32 m_lEndInterval, System.Int32 m_lValueCount, System.Double m_dAggregatedValue, System.Double m_dSteps, System.Double m_dMinValue, System.Double m_dMaxValue) {
      this.m_lStartInterval = m_lStartInterval;
      this.m_lEndInterval = m_lEndInterval;
      this.m_lValueCount = m_lValueCount;
      this.m_dAggregatedValue = m_dAggregatedValue;
      this.m_dSteps = m_dSteps;
      this.m_dMinValue = m_dMinValue;
      this.m_dMaxValue = m_dMaxValue;
    }
  }
  
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SStatisticalValueSapGroupedResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SStatisticalValueSapGroupedResult : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManagedObject;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lCounterId;
    
    /// <summary>
    /// IdlSequence(0) marks an unbounded IDL sequence, so any number of buckets can arrive,
    /// including zero.
    /// </summary>
    [ExplicitSerializationOrderNr((Int32)2)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SStatisticalValueSapGrouped[] m_seqStatisticalValuesSapGrouped;
    
    [ExplicitSerializationOrderNr((Int32)3)]
    public System.Int64 m_nReturnValue;
    
    /// <summary>
    /// The array is stored by reference, not copied, so later changes to the caller's array are
    /// visible through this struct.
    /// </summary>
    public SStatisticalValueSapGroupedResult(System.String m_uuidManagedObject, System.Int32 m_lCounterId, DBMCustomDashboard.SStatisticalValueSapGrouped[] m_seqStatisticalValuesSapGrouped, System.Int64 m_nReturnValue) {
      this.m_uuidManagedObject = m_uuidManagedObject;
      this.m_lCounterId = m_lCounterId;
      this.m_seqStatisticalValuesSapGrouped = m_seqStatisticalValuesSapGrouped;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  /// <summary>
  /// A bare pair of Int32 interval bounds. Nothing here checks that the start is not after the end;
  /// any two Int32 values are accepted.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SErrorInterval:1.0")]
  [ExplicitSerializationOrdered]
  public struct SErrorInterval : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public System.Int32 m_lStartInterval;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lEndInterval;
    
    public SErrorInterval(System.Int32 m_lStartInterval, System.Int32 m_lEndInterval) {
      this.m_lStartInterval = m_lStartInterval;
      this.m_lEndInterval = m_lEndInterval;
    }
  }
  
  /// <summary>
  /// Same shape and wire order as SStatisticalValueSapGroupedResult: identifier string, counter id,
  /// unbounded sequence, Int64 return value. Error intervals take the place of statistics buckets.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SErrorIntervalResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SErrorIntervalResult : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManagedObject;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lCounterId;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SErrorInterval[] m_seqErrorIntervals;
    
    [ExplicitSerializationOrderNr((Int32)3)]
    public System.Int64 m_nReturnValue;
    
    public SErrorIntervalResult(System.String m_uuidManagedObject, System.Int32 m_lCounterId, DBMCustomDashboard.SErrorInterval[] m_seqErrorIntervals, System.Int64 m_nReturnValue) {
      this.m_uuidManagedObject = m_uuidManagedObject;
      this.m_lCounterId = m_lCounterId;
      this.m_seqErrorIntervals = m_seqErrorIntervals;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  /// <summary>
  /// One availability span: an EAvailabilityState value followed by Int32 start and end times. As
  /// with the intervals, no ordering of start and end is enforced.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SAvailability:1.0")]
  [ExplicitSerializationOrdered]
  public struct SAvailability : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public DBMCustomDashboard.EAvailabilityState m_eState;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lStartTime;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int32 m_lEndTime;
    
    public SAvailability(DBMCustomDashboard.EAvailabilityState m_eState, System.Int32 m_lStartTime, System.Int32 m_lEndTime) {
      this.m_eState = m_eState;
      this.m_lStartTime = m_lStartTime;
      this.m_lEndTime = m_lEndTime;
    }
  }
  
  /// <summary>
  /// Keyed by m_uuidManageableElement alone, whereas the statistics and error interval results pair
  /// a managed object UUID with a counter id.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SAvailabilityResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SAvailabilityResult : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManageableElement;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SAvailability[] m_seqAvailabilities;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int64 m_nReturnValue;
    
    public SAvailabilityResult(System.String m_uuidManageableElement, DBMCustomDashboard.SAvailability[] m_seqAvailabilities, System.Int64 m_nReturnValue) {
      this.m_uuidManageableElement = m_uuidManageableElement;
      this.m_seqAvailabilities = m_seqAvailabilities;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  /// <summary>
  /// Six Int32 durations, three prefixed Mean and three Prime, each triple split into Up, Down and
  /// NotMonitored. Nothing here relates the two triples or checks their totals.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SAvailabilityGrouped:1.0")]
  [ExplicitSerializationOrdered]
  public struct SAvailabilityGrouped : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public System.Int32 m_lMeanDurationUp;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lMeanDurationDown;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int32 m_lMeanDurationNotMonitored;
    
    [ExplicitSerializationOrderNr((Int32)3)]
    public System.Int32 m_lPrimeDurationUp;
    
    [ExplicitSerializationOrderNr((Int32)4)]
    public System.Int32 m_lPrimeDurationDown;
    
    [ExplicitSerializationOrderNr((Int32)5)]
    public System.Int32 m_lPrimeDurationNotMonitored;
    
    public SAvailabilityGrouped(System.Int32 m_lMeanDurationUp, System.Int32 m_lMeanDurationDown, System.Int32 m_lMeanDurationNotMonitored, System.Int32 m_lPrimeDurationUp, System.Int32 m_lPrimeDurationDown, System.Int32 m_lPrimeDurationNotMonitored) {
      this.m_lMeanDurationUp = m_lMeanDurationUp;
      this.m_lMeanDurationDown = m_lMeanDurationDown;
      this.m_lMeanDurationNotMonitored = m_lMeanDurationNotMonitored;
      this.m_lPrimeDurationUp = m_lPrimeDurationUp;
      this.m_lPrimeDurationDown = m_lPrimeDurationDown;
      this.m_lPrimeDurationNotMonitored = m_lPrimeDurationNotMonitored;
    }
  }
  
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SAvailabilityGroupedResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SAvailabilityGroupedResult : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManageableElement;
    
    /// <summary>
    /// Embedded by value as a nested IDL struct, so its six ordered fields are marshalled inline at
    /// position 1. Unlike the array fields of the other result structs, it can never be null.
    /// </summary>
    [ExplicitSerializationOrderNr((Int32)1)]
    public DBMCustomDashboard.SAvailabilityGrouped m_availabilityGrouped;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int64 m_nReturnValue;
    
    public SAvailabilityGroupedResult(System.String m_uuidManageableElement, DBMCustomDashboard.SAvailabilityGrouped m_availabilityGrouped, System.Int64 m_nReturnValue) {
      this.m_uuidManageableElement = m_uuidManageableElement;
      this.m_availabilityGrouped = m_availabilityGrouped;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  /// <summary>
  /// One event record with ten ordered fields. Its Int32 severity, state, type, category and class
  /// are plain integers; no code in this file ties them to the constant classes further down.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SEvent:1.0")]
  [ExplicitSerializationOrdered]
  public struct SEvent : IIdlEntity {
    
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManageableElement;
    
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lSeverity;
    
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int32 m_lCreationTime;
    
    
    [ExplicitSerializationOrderNr((Int32)3)]
    public System.Int32 m_lEventState;
    
    
    [ExplicitSerializationOrderNr((Int32)4)]
    public System.Int32 m_lEventType;
    
    
    /// <summary>
    /// The only wide string in SEvent: WideChar(true) marshals the message as an IDL wstring. Both
    /// UUID fields use WideChar(false) and travel as narrow strings.
    /// </summary>
    [ExplicitSerializationOrderNr((Int32)5)]
    [WideCharAttribute(true)]
    [StringValueAttribute]
    public System.String m_wstrMessage;
    
    
    [ExplicitSerializationOrderNr((Int32)6)]
    public System.Int32 m_lCategory;
    
    
    [ExplicitSerializationOrderNr((Int32)7)]
    public System.Int32 m_lClass;
    
    
    [ExplicitSerializationOrderNr((Int32)8)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManagedObjectType;
    
    
    /// <summary>
    /// Position 9 is the last field. The peer decodes fields strictly in numbered order, so a new
    /// field needs the next number and a matching IDL change on both ends.
    /// </summary>
    [ExplicitSerializationOrderNr((Int32)9)]
    public System.Int32 m_lAmDatabaseHandle;
    public SEvent(System.String m_uuidManageableElement, System.Int32 m_lSeverity, System.Int32 m_lCreationTime, System.Int32 m_lEventState, System.Int32 m_lEventType, System.String m_wstrMessage, System.Int32 m_lCategory, System.Int32 m_lClass, System.String m_uuidManagedObjectType, System.Int32 m_lAmDatabaseHandle) {
      this.m_uuidManageableElement = m_uuidManageableElement;
      this.m_lSeverity = m_lSeverity;
      this.m_lCreationTime = m_lCreationTime;
      this.m_lEventState = m_lEventState;
      this.m_lEventType = m_lEventType;
      this.m_wstrMessage = m_wstrMessage;
      this.m_lCategory = m_lCategory;
      this.m_lClass = m_lClass;
      this.m_uuidManagedObjectType = m_uuidManagedObjectType;
      this.m_lAmDatabaseHandle = m_lAmDatabaseHandle;
    }
  }
  
  /// <summary>
  /// Carries only an identifier and an Int64 return value, with no data sequence.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SEventResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SEventResult : IIdlEntity {
    
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManageableElement;
    
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int64 m_nReturnValue;
    public SEventResult(System.String m_uuidManageableElement, System.Int64 m_nReturnValue) {
      this.m_uuidManageableElement = m_uuidManageableElement;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  /// <summary>
  /// One grouped count: a severity, Int32 interval bounds and the number of events recorded for
  /// them.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SEventGrouped:1.0")]
  [ExplicitSerializationOrdered]
  public struct SEventGrouped : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public System.Int32 m_lSeverity;
    
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lStartInterval;
    
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int32 m_lEndInterval;
    
    
    [ExplicitSerializationOrderNr((Int32)3)]
    public System.Int32 m_lEventCount;
    public SEventGrouped(System.Int32 m_lSeverity, System.Int32 m_lStartInterval, System.Int32 m_lEndInterval, System.Int32 m_lEventCount) {
      this.m_lSeverity = m_lSeverity;
      this.m_lStartInterval = m_lStartInterval;
      this.m_lEndInterval = m_lEndInterval;
      this.m_lEventCount = m_lEventCount;
    }
  }
  
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SEventGroupedResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SEventGroupedResult : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManageableElement;
    
    
    [ExplicitSerializationOrderNr((Int32)1)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SEventGrouped[] m_seqEventsGrouped;
    
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Int64 m_nReturnValue;
    public SEventGroupedResult(System.String m_uuidManageableElement, DBMCustomDashboard.SEventGrouped[] m_seqEventsGrouped, System.Int64 m_nReturnValue) {
      this.m_uuidManageableElement = m_uuidManageableElement;
      this.m_seqEventsGrouped = m_seqEventsGrouped;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  /// <summary>
  /// Pairs a Boolean outcome with an Int64 return value. It is the only result struct with no
  /// identifier field.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SRegExResult:1.0")]
  [ExplicitSerializationOrdered]
  public struct SRegExResult : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public System.Boolean m_bResult;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int64 m_nReturnValue;
    
    public SRegExResult(System.Boolean m_bResult, System.Int64 m_nReturnValue) {
      this.m_bResult = m_bResult;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SMessageFilter:1.0")]
  [ExplicitSerializationOrdered]
  public struct SMessageFilter : IIdlEntity {
    /// <summary>
    /// The expression goes over the wire as a wide IDL string. m_bMatch and m_bCaseSensitive are
    /// independent flags beside it, and this struct neither compiles nor checks the expression.
    /// </summary>
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(true)]
    [StringValueAttribute]
    public System.String m_wstrRegularExpression;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Boolean m_bMatch;
    
    [ExplicitSerializationOrderNr((Int32)2)]
    public System.Boolean m_bCaseSensitive;
    
    public SMessageFilter(System.String m_wstrRegularExpression, System.Boolean m_bMatch, System.Boolean m_bCaseSensitive) {
      this.m_wstrRegularExpression = m_wstrRegularExpression;
      this.m_bMatch = m_bMatch;
      this.m_bCaseSensitive = m_bCaseSensitive;
    }
  }
  
  /// <summary>
  /// A managed object type UUID paired with an Int32 object id. It is the element type of all three
  /// sequences in SClassCategoryFilter.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SMOTIdPair:1.0")]
  [ExplicitSerializationOrdered]
  public struct SMOTIdPair : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public System.String m_uuidManagedObjectType;
    
    [ExplicitSerializationOrderNr((Int32)1)]
    public System.Int32 m_lObjectId;
    
    public SMOTIdPair(System.String m_uuidManagedObjectType, System.Int32 m_lObjectId) {
      this.m_uuidManagedObjectType = m_uuidManagedObjectType;
      this.m_lObjectId = m_lObjectId;
    }
  }
  
  /// <summary>
  /// A single m_bIncludeFilter flag applies to all three SMOTIdPair sequences at once; no list has
  /// a flag of its own. Each list is a separate unbounded sequence and may be empty.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SClassCategoryFilter:1.0")]
  [ExplicitSerializationOrdered]
  public struct SClassCategoryFilter : IIdlEntity {
    [ExplicitSerializationOrderNr((Int32)0)]
    public System.Boolean m_bIncludeFilter;
    
    
    [ExplicitSerializationOrderNr((Int32)1)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SMOTIdPair[] m_seqEventClasses;
    
    
    [ExplicitSerializationOrderNr((Int32)2)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SMOTIdPair[] m_seqCounterClasses;
    
    
    [ExplicitSerializationOrderNr((Int32)3)]
    [IdlSequence(0)]
    public DBMCustomDashboard.SMOTIdPair[] m_seqCategories;
    public SClassCategoryFilter(System.Boolean m_bIncludeFilter, DBMCustomDashboard.SMOTIdPair[] m_seqEventClasses, DBMCustomDashboard.SMOTIdPair[] m_seqCounterClasses, DBMCustomDashboard.SMOTIdPair[] m_seqCategories) {
      this.m_bIncludeFilter = m_bIncludeFilter;
      this.m_seqEventClasses = m_seqEventClasses;
      this.m_seqCounterClasses = m_seqCounterClasses;
      this.m_seqCategories = m_seqCategories;
    }
  }
}

namespace DBMCustomDashboard.ICustomDashboardEvents_package {
  /// <summary>
  /// IIOP.NET represents constants declared inside an IDL interface as sealed classes in a
  /// namespace ending in _package. There is one class per constant, with the value in ConstVal.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/SYSTEM_EVENTS:1.0")]
  public sealed class SYSTEM_EVENTS : IIdlEntity {
    /// <summary>
    /// SYSTEM_EVENTS, STANDARD_EVENTS and STATISTICAL_VALUE_EVENTS take the values 1, 2 and 4, each
    /// a single distinct bit. ORing them gives a mask with no overlap, for example 1 | 4 = 5.
    /// </summary>
    public const System.Int16 ConstVal = (Int16)1;
    /// <summary>
    /// The private constructor prevents instances, so the value is read as SYSTEM_EVENTS.ConstVal.
    /// The same holds for every constant class below.
    /// </summary>
    private SYSTEM_EVENTS() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/STANDARD_EVENTS:1.0")]
  public sealed class STANDARD_EVENTS : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)2;
    private STANDARD_EVENTS() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/STATISTICAL_VALUE_EVENTS:1.0")]
  public sealed class STATISTICAL_VALUE_EVENTS : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)4;
    private STATISTICAL_VALUE_EVENTS() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/ALL_EVENTS:1.0")]
  public sealed class ALL_EVENTS : IIdlEntity {
    /// <summary>
    /// -1 as an Int16 has all 16 bits set, so it contains each event bit; for example, -1 &amp; 4
    /// == 4.
    /// </summary>
    public const System.Int16 ConstVal = (Int16)(-1);
    private ALL_EVENTS() {}
  }

  /// <summary>
  /// The second group restarts at 1, so INFO shares its value with SYSTEM_EVENTS and HARMLESS with
  /// STANDARD_EVENTS. A bare number does not tell which group it belongs to.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/INFO:1.0")]
  public sealed class INFO : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)1;
    private INFO() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/HARMLESS:1.0")]
  public sealed class HARMLESS : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)2;
    private HARMLESS() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/WARNING:1.0")]
  public sealed class WARNING : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)4;
    private WARNING() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/MINOR:1.0")]
  public sealed class MINOR : IIdlEntity {
    /// <summary>
    /// MINOR, CRITICAL and FATAL continue the doubling with 8, 16 and 32. The six values from INFO
    /// to FATAL fill the low six bits, and ORing all of them gives 63.
    /// </summary>
    public const System.Int16 ConstVal = (Int16)8;
    private MINOR() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/CRITICAL:1.0")]
  public sealed class CRITICAL : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)16;
    private CRITICAL() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/FATAL:1.0")]
  public sealed class FATAL : IIdlEntity {
    public const System.Int16 ConstVal = (Int16)32;
    private FATAL() {}
  }

  [RepositoryIDAttribute("IDL:DBMCustomDashboard/ICustomDashboardEvents/ALL_SEVERITIES:1.0")]
  public sealed class ALL_SEVERITIES : IIdlEntity {
    /// <summary>
    /// Like ALL_EVENTS, -1 sets every bit of the Int16, a superset of 63. It therefore covers all
    /// six severity bits and the ten higher bits as well.
    /// </summary>
    public const System.Int16 ConstVal = (Int16)(-1);
    private ALL_SEVERITIES() {}
  }
}
