/*
 * Declares the .NET side of CORBA IDL types from the tGEventManagement and tGAMServer modules, so
 * IIOP.NET can marshal them over IIOP. Each struct numbers its fields with
 * ExplicitSerializationOrderNr, and the library writes and reads them in that order, so both ends
 * must agree field for field. Structs nest: SEventPolicy embeds SDupPolicyInfo, which embeds
 * SDupRuleInfo, and several structs carry sequences of other IDL structs. The sealed classes with
 * a private constructor and a ConstVal hold IDL constants whose values are distinct powers of two,
 * so they combine into bit masks.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement {

    /// <summary>
    /// RepositoryID gives the IDL name IIOP uses for the type in type codes, and IdlStruct marks it
    /// as an IDL struct. LayoutKind.Auto leaves memory layout to the runtime, because the wire
    /// order comes only from the ExplicitSerializationOrderNr numbers.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SRuleEx:1.0")]
    [IdlStruct()]
    public struct SRuleEx : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Numbers 0 to 11 set the marshalling order; changing one, or adding a field, moves every
        /// later field in the CDR stream, so the peer would decode wrong values.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        public int lRuleID;

        [ExplicitSerializationOrderNr(1)]
        public int lRanking;

        [ExplicitSerializationOrderNr(2)]
        public bool bManualRanking;

        [ExplicitSerializationOrderNr(3)]
        public bool bEscalation;

        [ExplicitSerializationOrderNr(4)]
        public short sSendcriteria;

        /// <summary>
        /// WideChar(true) sends this as an IDL wstring, and StringValue makes it travel as a plain
        /// IDL string type.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(5)]
        public string wstrExpression;

        /// <summary>
        /// IdlSequence(0L) makes this an unbounded IDL sequence: the array length goes out first as
        /// the element count, so an empty array sends a count of zero and no elements.
        /// </summary>
        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(6)]
        public SMemberIdValuePair[] seqExprValues;

        /// <summary>
        /// Held in a signed 16-bit short, so in .NET it ranges from -32768 to 32767.
        /// </summary>
        [ExplicitSerializationOrderNr(7)]
        public short usMappedSev;

        [ExplicitSerializationOrderNr(8)]
        public short sActionType;

        [ExplicitSerializationOrderNr(9)]
        public int Remarks;

        [ExplicitSerializationOrderNr(10)]
        public int lActionSetID;

        /// <summary>
        /// Unbounded sequence of wide strings: the count is written first, then each element as a
        /// wstring.
        /// </summary>
        [IdlSequence(0L)]
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(11)]
        public string[] KbEntries;
        
        /// <summary>
        /// Copies each argument straight into the field of the same name; arrays keep the caller's
        /// reference, so editing the passed array afterwards also changes seqExprValues or
        /// KbEntries here. default(SRuleEx) instead leaves every string and array null.
        /// </summary>
        public SRuleEx(int lRuleID, int lRanking, bool bManualRanking, bool bEscalation, short sSendcriteria, string wstrExpression, SMemberIdValuePair[] seqExprValues, short usMappedSev, short sActionType,int Remarks,int lActionSetID,String[] KbEntries) {
            this.lRuleID = lRuleID;
            this.lRanking = lRanking;
            this.bManualRanking = bManualRanking;
            this.bEscalation = bEscalation;
            this.sSendcriteria = sSendcriteria;
            this.wstrExpression = wstrExpression;
            this.seqExprValues = seqExprValues;
            this.usMappedSev = usMappedSev;
            this.sActionType = sActionType;
            this.Remarks = Remarks;
            this.lActionSetID = lActionSetID;
            this.KbEntries = KbEntries;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// IDL constant mapped to a class; the private constructor blocks instances, so the value is
    /// read only as POL_DUP_APPLY_TO_OPEN_EVENTS.ConstVal.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/POL_DUP_APPLY_TO_OPEN_EVENTS:1.0")]
    public sealed class POL_DUP_APPLY_TO_OPEN_EVENTS : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Value 1 is bit 0; with 2 and 4 from the two classes below, each setting owns one bit, so
        /// open plus closed gives 1 | 4 = 5, and (5 &amp; 2) == 0 shows the assigned bit is not
        /// set.
        /// </summary>
        public const short ConstVal = (short)1;

        private POL_DUP_APPLY_TO_OPEN_EVENTS() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POL_DUP_APPLY_TO_ASSIGNED_EVENTS:1.0")]
    public sealed class POL_DUP_APPLY_TO_ASSIGNED_EVENTS : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Bit 1 of the same short value set.
        /// </summary>
        public const short ConstVal = (short)2;

        private POL_DUP_APPLY_TO_ASSIGNED_EVENTS() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POL_DUP_APPLY_TO_CLOSED_EVENTS:1.0")]
    public sealed class POL_DUP_APPLY_TO_CLOSED_EVENTS : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Bit 2; all three together give 1 | 2 | 4 = 7.
        /// </summary>
        public const short ConstVal = (short)4;

        private POL_DUP_APPLY_TO_CLOSED_EVENTS() {
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// As a struct it is copied whole on assignment, for example when stored into
    /// SEventPolicy.DupInfo, so changing the copy leaves the source unchanged.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [IdlStruct()]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SDupPolicyInfo:1.0")]
    public struct SDupPolicyInfo : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public bool bDetectionEnabled;

        /// <summary>
        /// Nested struct marshalled inline at position 1, so its own fields go on the wire between
        /// bDetectionEnabled and usSlidingWindowSec.
        /// </summary>
        [ExplicitSerializationOrderNr(1)]
        public SDupRuleInfo DupInfo;

        [ExplicitSerializationOrderNr(2)]
        public short usSlidingWindowSec;

        [ExplicitSerializationOrderNr(3)]
        public short usTimeFrameSec;

        [ExplicitSerializationOrderNr(4)]
        public bool bSaveDuplicates;

        /// <summary>
        /// A short, the same type as ConstVal in the POL_DUP_APPLY_TO_* classes above.
        /// </summary>
        [ExplicitSerializationOrderNr(5)]
        public short ApplyType;

        [ExplicitSerializationOrderNr(6)]
        public short usAlertingThreshold;

        /// <summary>
        /// Assigns every field from its argument; DupInfo is a struct, so the caller's value is
        /// copied rather than shared.
        /// </summary>
        public SDupPolicyInfo(bool bDetectionEnabled, SDupRuleInfo DupInfo, short usSlidingWindowSec, short usTimeFrameSec, bool bSaveDuplicates, short ApplyType, short usAlertingThreshold) {
            this.bDetectionEnabled = bDetectionEnabled;
            this.DupInfo = DupInfo;
            this.usSlidingWindowSec = usSlidingWindowSec;
            this.usTimeFrameSec = usTimeFrameSec;
            this.bSaveDuplicates = bSaveDuplicates;
            this.ApplyType = ApplyType;
            this.usAlertingThreshold = usAlertingThreshold;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Besides its own fields, this embeds a complete SDupPolicyInfo at position 11, so that whole
    /// nested record is sent last.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [IdlStruct()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SEventPolicy:1.0")]
    public struct SEventPolicy : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lPolicyID;

        /// <summary>
        /// WideChar(false) sends strUuidMot as a narrow IDL string, unlike the wide name and
        /// description that follow.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(1)]
        public string strUuidMot;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        public string wstrName;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(3)]
        public string wstrDescription;

        [ExplicitSerializationOrderNr(4)]
        public bool bIsPolicySet;

        /// <summary>
        /// Each element of this struct sequence is written inline, in its own field order, after
        /// the element count.
        /// </summary>
        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(5)]
        public SPolicyWithOpMode[] PolicyList;

        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(6)]
        public SMemberIdValuePair[] seqRankingValues;

        /// <summary>
        /// timeLastChange is at position 7 and usRevision at 8 here, the reverse of SSystemPolicy,
        /// so values copied between the two types must be matched by name, not by position or
        /// constructor argument order.
        /// </summary>
        [ExplicitSerializationOrderNr(7)]
        public int timeLastChange;

        [ExplicitSerializationOrderNr(8)]
        public short usRevision;

        [ExplicitSerializationOrderNr(9)]
        public bool bUseMessageTemplate;

        /// <summary>
        /// The order of attributes in the list has no effect; WideChar(true) with StringValue still
        /// makes this a wstring.
        /// </summary>
        [WideChar(true)]
        [StringValue()]
        [ExplicitSerializationOrderNr(10)]
        public string wstrMessageTemplate;

        [ExplicitSerializationOrderNr(11)]
        public SDupPolicyInfo DupInfo;

        /// <summary>
        /// Twelve parameters in wire order; arrays are stored by reference, while DupInfo is copied
        /// by value.
        /// </summary>
        public SEventPolicy(int lPolicyID, string strUuidMot, string wstrName, string wstrDescription, bool bIsPolicySet, SPolicyWithOpMode[] PolicyList, SMemberIdValuePair[] seqRankingValues, int timeLastChange, short usRevision, bool bUseMessageTemplate, string wstrMessageTemplate,SDupPolicyInfo DupInfo) {
            this.lPolicyID = lPolicyID;
            this.strUuidMot = strUuidMot;
            this.wstrName = wstrName;
            this.wstrDescription = wstrDescription;
            this.bIsPolicySet = bIsPolicySet;
            this.PolicyList = PolicyList;
            this.seqRankingValues = seqRankingValues;
            this.timeLastChange = timeLastChange;
            this.usRevision = usRevision;
            this.bUseMessageTemplate = bUseMessageTemplate;
            this.wstrMessageTemplate = wstrMessageTemplate;
            this.DupInfo = DupInfo;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Five fields only; the identifier string here is uuidMot at position 2, after the name,
    /// whereas SEventPolicy sends strUuidMot before the name.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [IdlStruct()]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SShortEventPolicy:1.0")]
    public struct SShortEventPolicy : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lPolicyID;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string wstrName;

        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(2)]
        public string uuidMot;

        [ExplicitSerializationOrderNr(3)]
        public bool bDupCheckEnabled;

        [ExplicitSerializationOrderNr(4)]
        public bool isPolicySet;

        public SShortEventPolicy(int lPolicyID, string wstrName, string uuidMot, bool bDupCheckEnabled, bool isPolicySet) {
            this.lPolicyID = lPolicyID;
            this.wstrName = wstrName;
            this.uuidMot = uuidMot;
            this.bDupCheckEnabled = bDupCheckEnabled;
            this.isPolicySet = isPolicySet;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Two ints marshalled as lRuleID then lRank; swapping the order numbers would swap the values
    /// the peer reads.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [IdlStruct()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SRuleIdRankPair:1.0")]
    public struct SRuleIdRankPair : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lRuleID;

        [ExplicitSerializationOrderNr(1)]
        public int lRank;

        public SRuleIdRankPair(int lRuleID, int lRank) {
            this.lRuleID = lRuleID;
            this.lRank = lRank;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// The two bools at positions 4 and 5 each travel as a single CDR octet.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [IdlStruct()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SExpressionMsg:1.0")]
    public struct SExpressionMsg : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lID;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string wstrMessage;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        public string wstrFieldName;

        [ExplicitSerializationOrderNr(3)]
        public int lRefCount;

        [ExplicitSerializationOrderNr(4)]
        public bool bIsRegEx;

        [ExplicitSerializationOrderNr(5)]
        public bool bCheckCaseSensitive;

        public SExpressionMsg(int lID, string wstrMessage, string wstrFieldName, int lRefCount, bool bIsRegEx, bool bCheckCaseSensitive) {
            this.lID = lID;
            this.wstrMessage = wstrMessage;
            this.wstrFieldName = wstrFieldName;
            this.lRefCount = lRefCount;
            this.bIsRegEx = bIsRegEx;
            this.bCheckCaseSensitive = bCheckCaseSensitive;
        }
    }
}

namespace tGEventManagement {

    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [IdlStruct()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SPolicyUsage:1.0")]
    public struct SPolicyUsage : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lPolID;

        /// <summary>
        /// The count goes first, then each int, so an array of three ids sends a count of 3
        /// followed by three 32-bit values.
        /// </summary>
        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(1)]
        public int[] sqRuleIDs;

        public SPolicyUsage(int lPolID, int[] sqRuleIDs) {
            this.lPolID = lPolID;
            this.sqRuleIDs = sqRuleIDs;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Same shape as SEventPolicy but without strUuidMot and the embedded SDupPolicyInfo, and with
    /// usRevision and timeLastChange in swapped order.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [IdlStruct()]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SSystemPolicy:1.0")]
    public struct SSystemPolicy : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lPolicyID;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string wstrName;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        public string wstrDescription;

        [ExplicitSerializationOrderNr(3)]
        public bool bIsPolicySet;

        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(4)]
        public SPolicyWithOpMode[] PolicyList;

        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(5)]
        public SMemberIdValuePair[] seqRankingValues;

        [ExplicitSerializationOrderNr(6)]
        public short usRevision;

        [ExplicitSerializationOrderNr(7)]
        public int timeLastChange;

        [ExplicitSerializationOrderNr(8)]
        public bool bUseMessageTemplate;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(9)]
        public string wstrMessageTemplate;

        /// <summary>
        /// Parameter order follows the wire order, so usRevision comes before timeLastChange,
        /// unlike the SEventPolicy constructor.
        /// </summary>
        public SSystemPolicy(int lPolicyID, string wstrName, string wstrDescription, bool bIsPolicySet, SPolicyWithOpMode[] PolicyList, SMemberIdValuePair[] seqRankingValues, short usRevision, int timeLastChange, bool bUseMessageTemplate, string wstrMessageTemplate) {
            this.lPolicyID = lPolicyID;
            this.wstrName = wstrName;
            this.wstrDescription = wstrDescription;
            this.bIsPolicySet = bIsPolicySet;
            this.PolicyList = PolicyList;
            this.seqRankingValues = seqRankingValues;
            this.usRevision = usRevision;
            this.timeLastChange = timeLastChange;
            this.bUseMessageTemplate = bUseMessageTemplate;
            this.wstrMessageTemplate = wstrMessageTemplate;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Three fields: an int id, a wide name and a bool, marshalled in that order.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [IdlStruct()]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SShortSystemPolicy:1.0")]
    public struct SShortSystemPolicy : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lPolicyID;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string wstrName;

        [ExplicitSerializationOrderNr(2)]
        public bool isPolicySet;

        public SShortSystemPolicy(int lPolicyID, string wstrName, bool isPolicySet) {
            this.lPolicyID = lPolicyID;
            this.wstrName = wstrName;
            this.isPolicySet = isPolicySet;
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// The int constants from here down, 1 through 1024, each take one bit, bits 0 to 10, so any
    /// combination fits in an int; for example POCA_IS_V30_COMPATIBLE with POCA_HAS_DUP_DETECT
    /// gives 2 | 1024 = 1026.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_IS_V24_COMPATIBLE:1.0")]
    public sealed class POCA_IS_V24_COMPATIBLE : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 1;

        private POCA_IS_V24_COMPATIBLE() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_IS_V30_COMPATIBLE:1.0")]
    public sealed class POCA_IS_V30_COMPATIBLE : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 2;

        private POCA_IS_V30_COMPATIBLE() {
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Values 4 through 128 in the classes from here fill bits 2 to 7, so the next class starts at
    /// 256.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_1:1.0")]
    public sealed class POCA_NOT_USED_1 : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 4;

        private POCA_NOT_USED_1() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_2:1.0")]
    public sealed class POCA_NOT_USED_2 : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 8;

        private POCA_NOT_USED_2() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_3:1.0")]
    public sealed class POCA_NOT_USED_3 : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 16;

        private POCA_NOT_USED_3() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_4:1.0")]
    public sealed class POCA_NOT_USED_4 : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 32;

        private POCA_NOT_USED_4() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_5:1.0")]
    public sealed class POCA_NOT_USED_5 : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 64;

        private POCA_NOT_USED_5() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_6:1.0")]
    public sealed class POCA_NOT_USED_6 : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 128;

        private POCA_NOT_USED_6() {
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Bit 8; for a mask m, (m &amp; 256) != 0 tests this flag.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_HAS_XML_INPORT:1.0")]
    public sealed class POCA_HAS_XML_INPORT : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 256;

        private POCA_HAS_XML_INPORT() {
        }
    }
}

namespace tGEventManagement {

    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_HAS_XML_EXPORT:1.0")]
    public sealed class POCA_HAS_XML_EXPORT : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Bit 9, one step above the previous class.
        /// </summary>
        public const int ConstVal = 512;

        private POCA_HAS_XML_EXPORT() {
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Bit 10, the highest in this set; all eleven values together sum to 2047.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGEventManagement/POCA_HAS_DUP_DETECT:1.0")]
    public sealed class POCA_HAS_DUP_DETECT : Ch.Elca.Iiop.Idl.IIdlEntity {

        public const int ConstVal = 1024;

        private POCA_HAS_DUP_DETECT() {
        }
    }
}

namespace tGEventManagement {

    /// <summary>
    /// Pairs one tGCommon.SIdWNamePair with an unbounded sequence of the same type; the single
    /// value is marshalled inline first, then the element count and each element.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGEventManagement/SCustomCatClsSet:1.0")]
    [IdlStruct()]
    public struct SCustomCatClsSet : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public tGCommon.SIdWNamePair sCategory;

        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(1)]
        public tGCommon.SIdWNamePair[] seqClasses;

        /// <summary>
        /// Stores the caller's seqClasses array by reference, not a copy.
        /// </summary>
        public SCustomCatClsSet(tGCommon.SIdWNamePair sCategory, tGCommon.SIdWNamePair[] seqClasses) {
            this.sCategory = sCategory;
            this.seqClasses = seqClasses;
        }
    }
}
namespace tGAMServer {

    /// <summary>
    /// From here the types belong to the tGAMServer module, matching the IDL:tGAMServer/ prefix of
    /// their repository IDs.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [IdlStruct()]
    [RepositoryIDAttribute("IDL:tGAMServer/SUser:1.0")]
    public struct SUser : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lUserID;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string wstrUsername;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        public string wstrDomain;

        [ExplicitSerializationOrderNr(3)]
        public bool bIsLogedIn;

        /// <summary>
        /// Assigns the four fields in their wire order.
        /// </summary>
        public SUser(int lUserID, string wstrUsername, string wstrDomain, bool bIsLogedIn) {
            this.lUserID = lUserID;
            this.wstrUsername = wstrUsername;
            this.wstrDomain = wstrDomain;
            this.bIsLogedIn = bIsLogedIn;
        }
    }
}

namespace tGAMServer {

    /// <summary>
    /// This attribute order differs from the neighbouring structs but has no effect on marshalling.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAMServer/SMEStatusInfo:1.0")]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [IdlStruct()]
    [ExplicitSerializationOrdered()]
    public struct SMEStatusInfo : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lStatusID;

        /// <summary>
        /// Narrow string, since WideChar is false, while lSeverity after it is an int.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(1)]
        public string strAlias;

        [ExplicitSerializationOrderNr(2)]
        public int lSeverity;

        public SMEStatusInfo(int lStatusID, string strAlias, int lSeverity) {
            this.lStatusID = lStatusID;
            this.strAlias = strAlias;
            this.lSeverity = lSeverity;
        }
    }
}

namespace tGAMServer {

    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [ExplicitSerializationOrdered()]
    [IdlStruct()]
    [RepositoryIDAttribute("IDL:tGAMServer/SClassCounterInfo:1.0")]
    public struct SClassCounterInfo : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lClsCntId;

        /// <summary>
        /// This str-prefixed name still travels as a wide IDL string, because WideChar(true)
        /// decides the wire type.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string strClsCntName;

        /// <summary>
        /// A signed short: if bit 15 is set, the value reads as negative in .NET; for example
        /// 0x8000 is -32768.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        public short usBitMask;

        public SClassCounterInfo(int lClsCntId, string strClsCntName, short usBitMask) {
            this.lClsCntId = lClsCntId;
            this.strClsCntName = strClsCntName;
            this.usBitMask = usBitMask;
        }
    }
}

namespace tGAMServer {

    /// <summary>
    /// Holds a category id and wide name, followed by a sequence of SClassCounterInfo, each
    /// marshalled inline with its three fields in order.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    [IdlStruct()]
    [ExplicitSerializationOrdered()]
    [RepositoryIDAttribute("IDL:tGAMServer/SCatClassCounterInfo:1.0")]
    public struct SCatClassCounterInfo : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int lCatID;

        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string strCatName;

        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(2)]
        public SClassCounterInfo[] seqClsCntInfo;

        /// <summary>
        /// Stores the caller's seqClsCntInfo array by reference, so later edits to that array show
        /// here.
        /// </summary>
        public SCatClassCounterInfo(int lCatID, string strCatName, SClassCounterInfo[] seqClsCntInfo) {
            this.lCatID = lCatID;
            this.strCatName = strCatName;
            this.seqClsCntInfo = seqClsCntInfo;
        }
    }
}
