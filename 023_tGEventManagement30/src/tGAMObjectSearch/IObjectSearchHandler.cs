/*
 * Declares the enums and remote interface of an object search over the four kinds in
 * eSearchObject. Each kind has its own query-field enum. In all four, members 0 to 8 share names
 * and values, later ordinals mean different fields, and the last three members are reserved slots.
 * IObjectSearchHandler, an extension of tGMisc.IMisc, exposes the outcome: the target kind, a hit
 * count, a range setting, and three result getters. All enums here travel by ordinal, so members
 * must not be reordered.
 */
namespace tGAMObjectSearch {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "TGAMObjectSearch.idl"
    /// <remarks>
    /// IDL:tGAMObjectSearch/eComparatorType:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eComparatorType:1.0")]
    [Serializable()]
    public enum eComparatorType {
        
        /// <summary>
        /// Ordinals differ from THOperator in MoniCntDcDefs_10. Greater-than is CT_GT = 4 here but
        /// THOP_GT = 0 there, so a value cannot be cast between the two enums.
        /// </summary>
        CT_EQ = 0,
        
        CT_NEQ = 1,
        
        CT_LTOREQ = 2,
        
        CT_GTOREQ = 3,
        
        CT_GT = 4,
        
        CT_LT = 5,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eObjectQueryTypeDC:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eObjectQueryTypeDC:1.0")]
    [Serializable()]
    public enum eObjectQueryTypeDC {
        
        OQT_DC_NO_OPERAND = 0,
        
        OQT_DC_ORDER_BY = 1,
        
        OQT_DC_DYN_UUID = 2,
        
        OQT_DC_OBJECT_ID = 3,
        
        OQT_DC_OBJSTATE_ID = 4,
        
        OQT_DC_MONSTATE_ID = 5,
        
        OQT_DC_IDL_MONSTATE_ID = 6,
        
        OQT_DC_ALERTING = 7,
        
        OQT_DC_SYSPOLICY_ID = 8,
        
        OQT_DC_STAT_UUID = 9,
        
        /// <summary>
        /// Ordinal 10 shows why the four query enums cannot be mixed. It is a reserved slot here
        /// and in the MOT enum, but OQT_MN_NAME in the MN enum and OQT_MO_DISPLAYNAME in the MO
        /// enum.
        /// </summary>
        OQT_DC_RESERVED_0 = 10,
        
        OQT_DC_VERSION = 11,
        
        OQT_DC_FRAMEWORKVERSION = 12,
        
        OQT_DC_MANAGEDNODENO = 13,
        
        OQT_DC_RESERVED_1 = 14,
        
        OQT_DC_RESERVED_2 = 15,
        
        OQT_DC_RESERVED_3 = 16,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eObjectQueryTypeMN:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eObjectQueryTypeMN:1.0")]
    [Serializable()]
    public enum eObjectQueryTypeMN {
        
        OQT_MN_NO_OPERAND = 0,
        
        OQT_MN_ORDER_BY = 1,
        
        OQT_MN_DYN_UUID = 2,
        
        OQT_MN_OBJECT_ID = 3,
        
        OQT_MN_OBJSTATE_ID = 4,
        
        OQT_MN_MONSTATE_ID = 5,
        
        OQT_MN_IDL_MONSTATE_ID = 6,
        
        OQT_MN_ALERTING = 7,
        
        OQT_MN_SYSPOLICY_ID = 8,
        
        /// <summary>
        /// Here ordinal 9 is reserved, while the DC, MO and MOT enums use it for STAT_UUID. This MN
        /// enum is the longest, running to 33.
        /// </summary>
        OQT_MN_RESERVED_0 = 9,
        
        OQT_MN_NAME = 10,
        
        OQT_MN_IPADDRESS = 11,
        
        OQT_MN_PORT = 12,
        
        OQT_MN_PLATFORMID = 13,
        
        OQT_MN_AGENTVERSION = 14,
        
        OQT_MN_ACCESSTOKENNO = 15,
        
        OQT_MN_OSVERSION = 16,
        
        OQT_MN_HEARTBEAT = 17,
        
        OQT_MN_DIALUP = 18,
        
        OQT_MN_QUERYINTERVAL = 19,
        
        OQT_MN_PINGTIMEOUT = 20,
        
        OQT_MN_PINGRETRIES = 21,
        
        OQT_MN_CORBATIMEOUT = 22,
        
        OQT_MN_PINGENABLED = 23,
        
        OQT_MN_ALLOWREMOTEEXEC = 24,
        
        OQT_MN_ALLOWREMOTEINSTALL = 25,
        
        OQT_MN_HEARTBEATRETRIES = 26,
        
        OQT_MN_HEARTBEATRETRYINTERVAL = 27,
        
        OQT_MN_CHECKBACKCONNECTION = 28,
        
        OQT_MN_TIMECHECKINTERVAL = 29,
        
        OQT_MN_TIMECHECKCOMPAREVAL = 30,
        
        OQT_MN_RESERVED_1 = 31,
        
        OQT_MN_RESERVED_2 = 32,
        
        OQT_MN_RESERVED_3 = 33,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eObjectQueryTypeMO:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eObjectQueryTypeMO:1.0")]
    [Serializable()]
    public enum eObjectQueryTypeMO {
        
        OQT_MO_NO_OPERAND = 0,
        
        OQT_MO_ORDER_BY = 1,
        
        OQT_MO_DYN_UUID = 2,
        
        OQT_MO_OBJECT_ID = 3,
        
        OQT_MO_OBJSTATE_ID = 4,
        
        OQT_MO_MONSTATE_ID = 5,
        
        OQT_MO_IDL_MONSTATE_ID = 6,
        
        OQT_MO_ALERTING = 7,
        
        OQT_MO_SYSPOLICY_ID = 8,
        
        OQT_MO_STAT_UUID = 9,
        
        OQT_MO_DISPLAYNAME = 10,
        
        OQT_MO_EVENTTPOLICY_ID = 11,
        
        OQT_MO_STATVALPOLICY_ID = 12,
        
        OQT_MO_PARENTNO = 13,
        
        /// <summary>
        /// The MO enum has no RESERVED_0 member; its only reserved slots are 14 to 16.
        /// </summary>
        OQT_MO_RESERVED_1 = 14,
        
        OQT_MO_RESERVED_2 = 15,
        
        OQT_MO_RESERVED_3 = 16,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eObjectQueryTypeMOT:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eObjectQueryTypeMOT:1.0")]
    [Serializable()]
    public enum eObjectQueryTypeMOT {
        
        OQT_MOT_NO_OPERAND = 0,
        
        OQT_MOT_ORDER_BY = 1,
        
        OQT_MOT_DYN_UUID = 2,
        
        OQT_MOT_OBJECT_ID = 3,
        
        OQT_MOT_OBJSTATE_ID = 4,
        
        OQT_MOT_MONSTATE_ID = 5,
        
        OQT_MOT_IDL_MONSTATE_ID = 6,
        
        OQT_MOT_ALERTING = 7,
        
        OQT_MOT_SYSPOLICY_ID = 8,
        
        OQT_MOT_STAT_UUID = 9,
        
        OQT_MOT_RESERVED_0 = 10,
        
        OQT_MOT_AUTODETECTION = 11,
        
        OQT_MOT_AUTODETECTIONINTERVAL = 12,
        
        OQT_MOT_USEGLOBALSETTINGS = 13,
        
        OQT_MOT_USEGLOBALTYPESETTINGS = 14,
        
        OQT_MOT_PARENTNO = 15,
        
        OQT_MOT_DYNDCNO = 16,
        
        OQT_MOT_RESERVED_1 = 17,
        
        OQT_MOT_RESERVED_2 = 18,
        
        OQT_MOT_RESERVED_3 = 19,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eOperatorType:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eOperatorType:1.0")]
    [Serializable()]
    public enum eOperatorType {
        
        /// <summary>
        /// With OT_NONE at 0, an operator field left at its C# default reads as no operator, not as
        /// AND.
        /// </summary>
        OT_NONE = 0,
        
        OT_AND = 1,
        
        OT_OR = 2,
        
        OT_NOT = 3,
        
        OT_NAND = 4,
        
        OT_NOR = 5,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eRangeType:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eRangeType:1.0")]
    [Serializable()]
    public enum eRangeType {
        
        /// <summary>
        /// The same eRangeType goes to all three result getters below. RT_CURRENT is ordinal 0 and
        /// so is also the C# default.
        /// </summary>
        RT_CURRENT = 0,
        
        RT_BEGIN = 1,
        
        RT_END = 2,
        
        RT_NEXT = 3,
        
        RT_PREVIOUS = 4,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/eSearchObject:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/eSearchObject:1.0")]
    [Serializable()]
    public enum eSearchObject {
        
        /// <summary>
        /// The order differs from RegTypes in DCRegistration. DC is 1 here but 0 there, and MOT and
        /// MO are 2 and 3 here but 1 and 2 there, so the two enums cannot be converted by value.
        /// </summary>
        SO_MN = 0,
        
        SO_DC = 1,
        
        SO_MOT = 2,
        
        SO_MO = 3,
    }
    
    /// <remarks>
    /// IDL:tGAMObjectSearch/IObjectSearchHandler:1.0
    /// </remarks>
    [RepositoryIDAttribute("IDL:tGAMObjectSearch/IObjectSearchHandler:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    public interface IObjectSearchHandler : tGMisc.IMisc, IIdlEntity {
        
        /// <summary>
        /// Returns, as an out parameter, the eSearchObject kind that the result set belongs to.
        /// </summary>
        [FromIdlNameAttribute("getTargetType")]
        long getTargetType(int lSessionID, out eSearchObject eTargetType);
        
        [FromIdlNameAttribute("getHitCount")]
        long getHitCount(int lSessionID, out int lHitCount);
        
        [FromIdlNameAttribute("setRange")]
        long setRange(int lSessionID, int lRange);
        
        /// <summary>
        /// Returns only UUIDs, as an unbounded sequence of narrow strings.
        /// </summary>
        [FromIdlNameAttribute("getResultUUIDSet")]
        long getResultUUIDSet(int lSessionID, eRangeType rangeType, [IdlSequenceAttribute(0)] [WideCharAttribute(false)] [StringValueAttribute()] out string[] seqUUIDs);
        
        /// <summary>
        /// Returns an unbounded sequence of SObjectSearchResult structs instead of bare UUIDs.
        /// </summary>
        [FromIdlNameAttribute("getResultSetBase")]
        long getResultSetBase(int lSessionID, eRangeType rangeType, [IdlSequenceAttribute(0)] out SObjectSearchResult[] seqBaseInfo);
        
        /// <summary>
        /// Returns one SearchResultSelector through SearchResultPackage rather than a sequence.
        /// </summary>
        [FromIdlNameAttribute("getResultSet")]
        long getResultSet(int lSessionID, eRangeType rangeType, out SearchResultSelector SearchResultPackage);
    }
}
