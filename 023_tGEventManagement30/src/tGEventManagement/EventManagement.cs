/*
 * Declares the data shapes exchanged through CORBA IIOP for event handling. It also declares small
 * holder classes that expose fixed short constants. The structs nest by value. SCounter holds a
 * sequence of SThreshold, and each SThreshold ends with an SAlertingBehaviour. SEvent starts with
 * an SEventBaseInfo, which ends with an SDuplicateInfo, and SEvent also carries an SPolicyInfo.
 * SOpEvME holds a sequence of SOpEvCat. Nested structs marshal inline at their parent's field
 * position. The Ch.Elca.Iiop.Idl order numbers, not declaration or memory order, fix the byte
 * layout on the wire. There is no shared state and no call order beyond constructing values.
 */
#pragma warning disable 1591

namespace tGEventManagement
{
    using System;
    using System.Runtime.InteropServices;
    using Ch.Elca.Iiop.Idl;
    
    
    #line 20 "EventManagementV2.idl"
    /// <summary>
    /// Three fields marshalled in the order 0 to 2. The two shorts are 16-bit, so their range is
    /// -32768 to 32767. The repository ID and the order numbers must match the peer's definition.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SAlertingBehaviour:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SAlertingBehaviour : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public short m_sFirstAfter;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public short m_sAgainAfter;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public ABType m_Type;
        
        /// <summary>
        /// Assigns every field. A default instance leaves both shorts at 0 and m_Type at the enum's
        /// zero value.
        /// </summary>
        public SAlertingBehaviour(short m_sFirstAfter, short m_sAgainAfter, ABType m_Type)
        {
            this.m_sFirstAfter = m_sFirstAfter;
            this.m_sAgainAfter = m_sAgainAfter;
            this.m_Type = m_Type;
        }
    }
    
    #line 43 "EventManagementV2.idl"
    /// <summary>
    /// Eight fields marshalled in the order 0 to 7. The alerting struct at position 7 is written
    /// inline after m_bUseEscalation, so a threshold carries its own alerting settings rather than
    /// a reference to shared ones.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SThreshold:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SThreshold : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public short m_sEventSendCriteria;
        
        /// <summary>
        /// A C# double maps to a 64-bit IDL double.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public double m_dThreshold;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public short m_sSeverity;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public THOperator m_eOperator;
        
        /// <summary>
        /// Has the same short type as the AT_ holder constants further down, so for example
        /// AT_DO_ACTION.ConstVal can be assigned here without a cast.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        public short m_sActionType;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public int m_lActionSetID;
        
        [ExplicitSerializationOrderNrAttribute(6)]
        public bool m_bUseEscalation;
        
        [ExplicitSerializationOrderNrAttribute(7)]
        public tGEventManagement.SAlertingBehaviour m_AB;
        
        /// <summary>
        /// m_AB is taken by value, so the threshold keeps its own copy of the alerting settings.
        /// Changing the caller's variable afterwards does not affect it.
        /// </summary>
        public SThreshold(short m_sEventSendCriteria, double m_dThreshold, short m_sSeverity, THOperator m_eOperator, short m_sActionType, int m_lActionSetID, bool m_bUseEscalation, tGEventManagement.SAlertingBehaviour m_AB)
        {
            this.m_sEventSendCriteria = m_sEventSendCriteria;
            this.m_dThreshold = m_dThreshold;
            this.m_sSeverity = m_sSeverity;
            this.m_eOperator = m_eOperator;
            this.m_sActionType = m_sActionType;
            this.m_lActionSetID = m_lActionSetID;
            this.m_bUseEscalation = m_bUseEscalation;
            this.m_AB = m_AB;
        }
    }
    
    #line 59 "EventManagementV2.idl"
    /// <summary>
    /// Eight fields in the order 0 to 7. The four ints are 32-bit, the short is 16-bit, and the
    /// threshold list is marshalled last.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SCounter:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SCounter : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lCounter;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public int m_lCounterCategorie;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public int m_lCollectingIntervall;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public int m_lBuildAverageOf;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        public short m_sValueSendCriteria;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public bool m_bIgnoreNull;
        
        [ExplicitSerializationOrderNrAttribute(6)]
        public bool m_bSendSeverityChange;
        
        /// <summary>
        /// An unbounded sequence. For example, three thresholds marshal as a length of 3 followed
        /// by three full SThreshold records, each ending with its nested alerting fields. An empty
        /// array sends length 0.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(7)]
        [IdlSequenceAttribute(0)]
        public tGEventManagement.SThreshold[] m_Thresholds;
        
        /// <summary>
        /// The array is stored by reference, not copied. Elements the caller changes after
        /// construction are visible through m_Thresholds.
        /// </summary>
        public SCounter(int m_lCounter, int m_lCounterCategorie, int m_lCollectingIntervall, int m_lBuildAverageOf, short m_sValueSendCriteria, bool m_bIgnoreNull, bool m_bSendSeverityChange, tGEventManagement.SThreshold[] m_Thresholds)
        {
            this.m_lCounter = m_lCounter;
            this.m_lCounterCategorie = m_lCounterCategorie;
            this.m_lCollectingIntervall = m_lCollectingIntervall;
            this.m_lBuildAverageOf = m_lBuildAverageOf;
            this.m_sValueSendCriteria = m_sValueSendCriteria;
            this.m_bIgnoreNull = m_bIgnoreNull;
            this.m_bSendSeverityChange = m_bSendSeverityChange;
            this.m_Thresholds = m_Thresholds;
        }
    }
    
    #line 102 "EventManagementV2.idl"
    /// <summary>
    /// This is a constant-holder pattern: the class is sealed and has a private constructor, so
    /// only ConstVal is usable. The three AT_ values 0, 1 and 2 are consecutive rather than bit
    /// flags, so they stand for single choices. A short left at its default of 0 equals this value.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/AT_IGNORE:1.0")]
    public sealed class AT_IGNORE : IIdlEntity
    {
        /// <summary>
        ///Constant <c>AT_IGNORE</c> defined in idl.
        /// </summary>
        public const short ConstVal = 0;
        
        private AT_IGNORE()
        {
        }
    }
    
    #line 103 "EventManagementV2.idl"
    /// <summary>
    /// The second of the consecutive AT_ values, one above AT_IGNORE.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/AT_NO_ACTION:1.0")]
    public sealed class AT_NO_ACTION : IIdlEntity
    {
        /// <summary>
        ///Constant <c>AT_NO_ACTION</c> defined in idl.
        /// </summary>
        public const short ConstVal = 1;
        
        private AT_NO_ACTION()
        {
        }
    }
    
    #line 104 "EventManagementV2.idl"
    /// <summary>
    /// The highest AT_ value. Adding a new one means picking a number not already taken by these
    /// three.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/AT_DO_ACTION:1.0")]
    public sealed class AT_DO_ACTION : IIdlEntity
    {
        /// <summary>
        ///Constant <c>AT_DO_ACTION</c> defined in idl.
        /// </summary>
        public const short ConstVal = 2;
        
        private AT_DO_ACTION()
        {
        }
    }
    
    #line 140 "EventManagementV2.idl"
    /// <summary>
    /// Three 32-bit ints marshalled in the order 0 to 2. Inside SEvent this struct sits at position
    /// 8.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SPolicyInfo:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SPolicyInfo : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public int lPolicyId;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public int ulPolicyRevision;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public int lRuleOrThresholdID;
        
        public SPolicyInfo(int lPolicyId, int ulPolicyRevision, int lRuleOrThresholdID)
        {
            this.lPolicyId = lPolicyId;
            this.ulPolicyRevision = ulPolicyRevision;
            this.lRuleOrThresholdID = lRuleOrThresholdID;
        }
    }
    
    #line 150 "EventManagementV2.idl"
    /// <summary>
    /// Three fields in the order 0 to 2. Inside SEventBaseInfo it is the last field, at position
    /// 10, so its values end the base record on the wire.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SDuplicateInfo:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SDuplicateInfo : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGEventManagement.eEventDupType DupType;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public int lCnt;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public int lParentEventID;
        
        /// <summary>
        /// Assigns every field. A default instance has a count of 0, a parent ID of 0 and DupType
        /// at the enum's zero value.
        /// </summary>
        public SDuplicateInfo(tGEventManagement.eEventDupType DupType, int lCnt, int lParentEventID)
        {
            this.DupType = DupType;
            this.lCnt = lCnt;
            this.lParentEventID = lParentEventID;
        }
    }
    
    #line 157 "EventManagementV2.idl"
    /// <summary>
    /// Eleven fields in the order 0 to 10. uuidMO is the only string and is narrow. The nested
    /// duplicate struct is marshalled inline as the final part.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SEventBaseInfo:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SEventBaseInfo : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public int lSequenceID;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public int nEventID;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string uuidMO;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public tGEventManagement.EventType eEventType;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        public tGEventManagement.EventState eState;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public int lUserId;
        
        /// <summary>
        /// A 16-bit short. Any severity outside -32768 to 32767 cannot be carried in this field.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(6)]
        public short usSeverity;
        
        [ExplicitSerializationOrderNrAttribute(7)]
        public int nCategoryID;
        
        [ExplicitSerializationOrderNrAttribute(8)]
        public int nClassID;
        
        [ExplicitSerializationOrderNrAttribute(9)]
        public bool bIsLegacyEvent;
        
        [ExplicitSerializationOrderNrAttribute(10)]
        public tGEventManagement.SDuplicateInfo DuplicateInfo;
        
        /// <summary>
        /// Assigns all eleven fields in wire order. A parameterless instance leaves uuidMO null.
        /// </summary>
        public SEventBaseInfo(int lSequenceID, int nEventID, string uuidMO, tGEventManagement.EventType eEventType, tGEventManagement.EventState eState, int lUserId, short usSeverity, int nCategoryID, int nClassID, bool bIsLegacyEvent, tGEventManagement.SDuplicateInfo DuplicateInfo)
        {
            this.lSequenceID = lSequenceID;
            this.nEventID = nEventID;
            this.uuidMO = uuidMO;
            this.eEventType = eEventType;
            this.eState = eState;
            this.lUserId = lUserId;
            this.usSeverity = usSeverity;
            this.nCategoryID = nCategoryID;
            this.nClassID = nClassID;
            this.bIsLegacyEvent = bIsLegacyEvent;
            this.DuplicateInfo = DuplicateInfo;
        }
    }
    
    #line 181 "EventManagementV2.idl"
    /// <summary>
    /// Seventeen fields in the order 0 to 16. The base-info struct comes first, so the receiver
    /// reads its eleven fields, including the nested duplicate info, before any of SEvent's own
    /// fields. The policy info sits inline at position 8.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SEvent:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SEvent : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGEventManagement.SEventBaseInfo EventBase;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public bool bIsDeferred;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public bool bHasAny;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public bool bAnyIsEnclosed;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        public bool bIsEncoded;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public short usPrio;
        
        [ExplicitSerializationOrderNrAttribute(6)]
        public tGAMServer.eEvtSrc EventSource;
        
        [ExplicitSerializationOrderNrAttribute(7)]
        public short usRealSeverity;
        
        [ExplicitSerializationOrderNrAttribute(8)]
        public tGEventManagement.SPolicyInfo PolicyInfo;
        
        [ExplicitSerializationOrderNrAttribute(9)]
        public short usMessageFormatType;
        
        /// <summary>
        /// Marshalled as a wide IDL wstring despite its str prefix, as is wstrAdditionalInfo at
        /// position 11.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(10)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string strMessage;
        
        [ExplicitSerializationOrderNrAttribute(11)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string wstrAdditionalInfo;
        
        [ExplicitSerializationOrderNrAttribute(12)]
        public double dStatValEventValue;
        
        /// <summary>
        /// creationTime and serverTime are 32-bit ints like the other numeric fields, not DateTime
        /// values, so any conversion to a date happens outside this struct.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(13)]
        public int creationTime;
        
        [ExplicitSerializationOrderNrAttribute(14)]
        public int serverTime;
        
        [ExplicitSerializationOrderNrAttribute(15)]
        public short nTimesOccured;
        
        /// <summary>
        /// ObjectIdlType(Any) marshals this object as a CORBA any. The type code sent on the wire
        /// is chosen from the runtime type of the object stored here.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(16)]
        [ObjectIdlType(IdlTypeObject.Any)]
        public object aExtension;
        
        /// <summary>
        /// The parameters follow the wire order 0 to 16. The two nested structs are copied by value
        /// on assignment, while aExtension keeps the caller's object reference.
        /// </summary>
        public SEvent(tGEventManagement.SEventBaseInfo EventBase, bool bIsDeferred, bool bHasAny, bool bAnyIsEnclosed, bool bIsEncoded, short usPrio, tGAMServer.eEvtSrc EventSource, short usRealSeverity, tGEventManagement.SPolicyInfo PolicyInfo, short usMessageFormatType, string strMessage, string wstrAdditionalInfo, double dStatValEventValue, int creationTime, int serverTime, short nTimesOccured, object aExtension)
        {
            this.EventBase = EventBase;
            this.bIsDeferred = bIsDeferred;
            this.bHasAny = bHasAny;
            this.bAnyIsEnclosed = bAnyIsEnclosed;
            this.bIsEncoded = bIsEncoded;
            this.usPrio = usPrio;
            this.EventSource = EventSource;
            this.usRealSeverity = usRealSeverity;
            this.PolicyInfo = PolicyInfo;
            this.usMessageFormatType = usMessageFormatType;
            this.strMessage = strMessage;
            this.wstrAdditionalInfo = wstrAdditionalInfo;
            this.dStatValEventValue = dStatValEventValue;
            this.creationTime = creationTime;
            this.serverTime = serverTime;
            this.nTimesOccured = nTimesOccured;
            this.aExtension = aExtension;
        }
    }
    
    #line 266 "EventManagementV2.idl"
    /// <summary>
    /// Two fields, in the order 0 and 1: an int ID and a short list of ints.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SOpEvCat:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SOpEvCat : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lCatID;
        
        /// <summary>
        /// IdlSequenceAttribute(0, 6) declares a sequence bounded to at most 6 elements, unlike the
        /// unbounded sequences elsewhere in this namespace. Sending more than six elements breaks
        /// the declared contract.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [IdlSequenceAttribute(0, 6)]
        public int[] m_SevList;
        
        public SOpEvCat(int m_lCatID, int[] m_SevList)
        {
            this.m_lCatID = m_lCatID;
            this.m_SevList = m_SevList;
        }
    }
    
    #line 272 "EventManagementV2.idl"
    /// <summary>
    /// Three fields in the order 0 to 2. The narrow uuidMO comes first, then the enum, then the
    /// category list.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SOpEvME:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SOpEvME : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string uuidMO;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public tGEventManagement.EventType eEventType;
        
        /// <summary>
        /// An unbounded sequence of SOpEvCat, each holding its own list of up to six ints. For
        /// example, four categories marshal as a length of 4 followed by four records, each with
        /// its own bounded list.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [IdlSequenceAttribute(0)]
        public tGEventManagement.SOpEvCat[] m_CatList;
        
        public SOpEvME(string uuidMO, tGEventManagement.EventType eEventType, tGEventManagement.SOpEvCat[] m_CatList)
        {
            this.uuidMO = uuidMO;
            this.eEventType = eEventType;
            this.m_CatList = m_CatList;
        }
    }
    
    #line 296 "EventManagementV2.idl"
    /// <summary>
    /// The four ST_ORDER_BY_ values 1, 2, 4 and 8 are distinct single bits, so they can be combined
    /// with bitwise OR without clashing. For example, ST_ORDER_BY_CAT_ID | ST_ORDER_BY_TYPE gives
    /// 6.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/ST_ORDER_BY_UUID:1.0")]
    public sealed class ST_ORDER_BY_UUID : IIdlEntity
    {
        /// <summary>
        ///Constant <c>ST_ORDER_BY_UUID</c> defined in idl.
        /// </summary>
        public const short ConstVal = 1;
        
        private ST_ORDER_BY_UUID()
        {
        }
    }
    
    #line 297 "EventManagementV2.idl"
    [RepositoryIDAttribute("IDL:tGEventManagement/ST_ORDER_BY_CAT_ID:1.0")]
    public sealed class ST_ORDER_BY_CAT_ID : IIdlEntity
    {
        /// <summary>
        ///Constant <c>ST_ORDER_BY_CAT_ID</c> defined in idl.
        /// </summary>
        public const short ConstVal = 2;
        
        private ST_ORDER_BY_CAT_ID()
        {
        }
    }
    
    #line 298 "EventManagementV2.idl"
    [RepositoryIDAttribute("IDL:tGEventManagement/ST_ORDER_BY_TYPE:1.0")]
    public sealed class ST_ORDER_BY_TYPE : IIdlEntity
    {
        /// <summary>
        ///Constant <c>ST_ORDER_BY_TYPE</c> defined in idl.
        /// </summary>
        public const short ConstVal = 4;
        
        private ST_ORDER_BY_TYPE()
        {
        }
    }
    
    #line 299 "EventManagementV2.idl"
    [RepositoryIDAttribute("IDL:tGEventManagement/ST_ORDER_BY_EVENT_NO:1.0")]
    public sealed class ST_ORDER_BY_EVENT_NO : IIdlEntity
    {
        /// <summary>
        ///Constant <c>ST_ORDER_BY_EVENT_NO</c> defined in idl.
        /// </summary>
        public const short ConstVal = 8;
        
        private ST_ORDER_BY_EVENT_NO()
        {
        }
    }
    
    #line 300 "EventManagementV2.idl"
    /// <summary>
    /// 4096 is bit 12, clear of the ORDER_BY bits 1 to 8. So ST_ORDER_BY_EVENT_NO |
    /// ST_ORDER_ASCENDING gives 4104, and masking with 4096 gets the direction back.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/ST_ORDER_ASCENDING:1.0")]
    public sealed class ST_ORDER_ASCENDING : IIdlEntity
    {
        /// <summary>
        ///Constant <c>ST_ORDER_ASCENDING</c> defined in idl.
        /// </summary>
        public const short ConstVal = 4096;
        
        private ST_ORDER_ASCENDING()
        {
        }
    }
    
    #line 301 "EventManagementV2.idl"
    /// <summary>
    /// Being 0, this value adds no bit when OR-ed in. A value without the 4096 bit is therefore the
    /// same as one combined with ST_ORDER_DESCENDING, and the direction can only be tested by
    /// checking that 4096 is absent.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/ST_ORDER_DESCENDING:1.0")]
    public sealed class ST_ORDER_DESCENDING : IIdlEntity
    {
        /// <summary>
        ///Constant <c>ST_ORDER_DESCENDING</c> defined in idl.
        /// </summary>
        public const short ConstVal = 0;
        
        private ST_ORDER_DESCENDING()
        {
        }
    }
    
    #line 317 "EventManagementV2.idl"
    /// <summary>
    /// Five fields in the order 0 to 4. It carries a wide string in m_wStr and a narrow string in
    /// m_Str alongside the int and two enums.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/SSearchCriteria:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SSearchCriteria : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGEventManagement.eSearchType m_SType;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public int m_LongVar;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public tGEventManagement.eOperatorType m_Op;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string m_wStr;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string m_Str;
        
        /// <summary>
        /// Assigns all five fields. Either string can be passed as null here, because the
        /// constructor stores whatever it is given.
        /// </summary>
        public SSearchCriteria(tGEventManagement.eSearchType m_SType, int m_LongVar, tGEventManagement.eOperatorType m_Op, string m_wStr, string m_Str)
        {
            this.m_SType = m_SType;
            this.m_LongVar = m_LongVar;
            this.m_Op = m_Op;
            this.m_wStr = m_wStr;
            this.m_Str = m_Str;
        }
    }
    
    #line 328 "EventManagementV2.idl"
    /// <summary>
    /// The EVENT_CHANGE_OP_ values 1 to 4 are consecutive, not single bits. Combining them with OR
    /// gives wrong results: 1 | 2 is 3, which equals EVENT_CHANGE_OP_CLOSE_ON_OPEN. So each value
    /// has to be used on its own.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_CLOSE_ON_ALL:1.0")]
    public sealed class EVENT_CHANGE_OP_CLOSE_ON_ALL : IIdlEntity
    {
        /// <summary>
        ///Constant <c>EVENT_CHANGE_OP_CLOSE_ON_ALL</c> defined in idl.
        /// </summary>
        public const short ConstVal = 1;
        
        private EVENT_CHANGE_OP_CLOSE_ON_ALL()
        {
        }
    }
    
    #line 329 "EventManagementV2.idl"
    /// <summary>
    /// Value 2, the second of the four consecutive change-operation constants.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_CLOSE_ON_ASSIGNED:1.0")]
    public sealed class EVENT_CHANGE_OP_CLOSE_ON_ASSIGNED : IIdlEntity
    {
        /// <summary>
        ///Constant <c>EVENT_CHANGE_OP_CLOSE_ON_ASSIGNED</c> defined in idl.
        /// </summary>
        public const short ConstVal = 2;
        
        private EVENT_CHANGE_OP_CLOSE_ON_ASSIGNED()
        {
        }
    }
    
    #line 330 "EventManagementV2.idl"
    /// <summary>
    /// Value 3, which is also what OR-ing values 1 and 2 would produce.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_CLOSE_ON_OPEN:1.0")]
    public sealed class EVENT_CHANGE_OP_CLOSE_ON_OPEN : IIdlEntity
    {
        /// <summary>
        ///Constant <c>EVENT_CHANGE_OP_CLOSE_ON_OPEN</c> defined in idl.
        /// </summary>
        public const short ConstVal = 3;
        
        private EVENT_CHANGE_OP_CLOSE_ON_OPEN()
        {
        }
    }
    
    #line 331 "EventManagementV2.idl"
    /// <summary>
    /// Value 4, the highest of the change-operation constants. No value 0 is declared, so a short
    /// left at its default matches none of the four.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_CLOSE_ON_REOPENED:1.0")]
    public sealed class EVENT_CHANGE_OP_CLOSE_ON_REOPENED : IIdlEntity
    {
        /// <summary>
        ///Constant <c>EVENT_CHANGE_OP_CLOSE_ON_REOPENED</c> defined in idl.
        /// </summary>
        public const short ConstVal = 4;
        
        private EVENT_CHANGE_OP_CLOSE_ON_REOPENED()
        {
        }
    }
}
