/*
 * Declares IIOP.NET mappings for tGEventManagement IDL types: full and short event and system
 * policies, rule and expression records, a policy-to-rules usage record, a category/class set and
 * a series of integer constants. Field order on the wire is fixed by ExplicitSerializationOrderNr,
 * and type identity is fixed by the RepositoryIDAttribute string, so both must stay in step with
 * the peer. Each POCA_ class holds only one ConstVal and cannot be instantiated. Their values are
 * distinct powers of two from 1 to 1024, so they can be OR-ed into one Int32 flag word. Several
 * structs embed types from elsewhere, marshalled in place as part of the enclosing struct.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement{
#pragma warning disable 1591

	/// <summary>
	/// Ten fields in wire order 0 to 9; strUuidMot alone is a narrow string, while name,
	/// description and message template are wide.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SEventPolicy:1.0")]
	[IdlStructAttribute()]
	public struct SEventPolicy : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lPolicyID;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String strUuidMot;
		[ExplicitSerializationOrderNr(2)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrName;
		[ExplicitSerializationOrderNr(3)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrDescription;
		[ExplicitSerializationOrderNr(4)]
		[IdlSequenceAttribute(0)]
		public SMemberIdValuePair[] seqRankingValues;
		/// <summary>
		/// Here timeLastChange (5) comes before usRevision (6), while SSystemPolicy marshals the
		/// same two fields the other way round, so code that copies between them must map by name,
		/// not position.
		/// </summary>
		[ExplicitSerializationOrderNr(5)]
		public Int32 timeLastChange;
		[ExplicitSerializationOrderNr(6)]
		public System.Int16 usRevision;
		/// <summary>
		/// The flag and wstrMessageTemplate are always both sent; nothing here clears or skips the
		/// template when the flag is false.
		/// </summary>
		[ExplicitSerializationOrderNr(7)]
		public bool bUseMessageTemplate;
		[ExplicitSerializationOrderNr(8)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrMessageTemplate;
		[ExplicitSerializationOrderNr(9)]
		public SDupPolicyInfo DupInfo;

		public SEventPolicy(Int32 lPolicyID, String strUuidMot, String wstrName, String wstrDescription, SMemberIdValuePair[] seqRankingValues, Int32 timeLastChange, System.Int16 usRevision, bool bUseMessageTemplate, String wstrMessageTemplate, SDupPolicyInfo DupInfo){
			this.lPolicyID = lPolicyID;
			this.strUuidMot = strUuidMot;
			this.wstrName = wstrName;
			this.wstrDescription = wstrDescription;
			this.seqRankingValues = seqRankingValues;
			this.timeLastChange = timeLastChange;
			this.usRevision = usRevision;
			this.bUseMessageTemplate = bUseMessageTemplate;
			this.wstrMessageTemplate = wstrMessageTemplate;
			this.DupInfo = DupInfo;
		}
	}

	/// <summary>
	/// Short form with id, wide name and bDupCheckEnabled; nothing here derives that flag from a
	/// full SEventPolicy.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SShortEventPolicy:1.0")]
	[IdlStructAttribute()]
	public struct SShortEventPolicy : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lPolicyID;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrName;
		[ExplicitSerializationOrderNr(2)]
		public bool bDupCheckEnabled;

		public SShortEventPolicy(Int32 lPolicyID, String wstrName, bool bDupCheckEnabled){
			this.lPolicyID = lPolicyID;
			this.wstrName = wstrName;
			this.bDupCheckEnabled = bDupCheckEnabled;
		}
	}

	/// <summary>
	/// Two Int32 values, rule id then rank, marshalled in that order with no other payload.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SRuleIdRankPair:1.0")]
	[IdlStructAttribute()]
	public struct SRuleIdRankPair : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lRuleID;
		[ExplicitSerializationOrderNr(1)]
		public Int32 lRank;

		public SRuleIdRankPair(Int32 lRuleID, Int32 lRank){
			this.lRuleID = lRuleID;
			this.lRank = lRank;
		}
	}

	/// <summary>
	/// Only carries an expression and its options to the peer; nothing here evaluates the text or
	/// applies bIsRegEx or bCheckCaseSensitive.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SExpressionMsg:1.0")]
	[IdlStructAttribute()]
	public struct SExpressionMsg : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lID;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrMessage;
		[ExplicitSerializationOrderNr(2)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrFieldName;
		[ExplicitSerializationOrderNr(3)]
		public Int32 lRefCount;
		[ExplicitSerializationOrderNr(4)]
		public bool bIsRegEx;
		[ExplicitSerializationOrderNr(5)]
		public bool bCheckCaseSensitive;

		public SExpressionMsg(Int32 lID, String wstrMessage, String wstrFieldName, Int32 lRefCount, bool bIsRegEx, bool bCheckCaseSensitive){
			this.lID = lID;
			this.wstrMessage = wstrMessage;
			this.wstrFieldName = wstrFieldName;
			this.lRefCount = lRefCount;
			this.bIsRegEx = bIsRegEx;
			this.bCheckCaseSensitive = bCheckCaseSensitive;
		}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SPolicyUsage:1.0")]
	[IdlStructAttribute()]
	public struct SPolicyUsage : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lPolID;
		/// <summary>
		/// A sequence of Int32 with no bound, so an empty array is a valid value and marshals with
		/// length zero.
		/// </summary>
		[ExplicitSerializationOrderNr(1)]
		[IdlSequenceAttribute(0)]
		public Int32[] sqRuleIDs;

		public SPolicyUsage(Int32 lPolID, Int32[] sqRuleIDs){
			this.lPolID = lPolID;
			this.sqRuleIDs = sqRuleIDs;
		}
	}

	/// <summary>
	/// Same fields as SEventPolicy minus strUuidMot and DupInfo, but with usRevision at 4 and
	/// timeLastChange at 5.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SSystemPolicy:1.0")]
	[IdlStructAttribute()]
	public struct SSystemPolicy : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lPolicyID;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrName;
		[ExplicitSerializationOrderNr(2)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrDescription;
		[ExplicitSerializationOrderNr(3)]
		[IdlSequenceAttribute(0)]
		public SMemberIdValuePair[] seqRankingValues;
		[ExplicitSerializationOrderNr(4)]
		public System.Int16 usRevision;
		[ExplicitSerializationOrderNr(5)]
		public Int32 timeLastChange;
		[ExplicitSerializationOrderNr(6)]
		public bool bUseMessageTemplate;
		[ExplicitSerializationOrderNr(7)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrMessageTemplate;

		/// <summary>
		/// Takes usRevision before timeLastChange, the reverse of SEventPolicy's constructor.
		/// Swapped arguments can still compile with small literals, since an int constant in range
		/// converts to Int16 implicitly: passing 7 and 3 the wrong way round raises no error.
		/// </summary>
		public SSystemPolicy(Int32 lPolicyID, String wstrName, String wstrDescription, SMemberIdValuePair[] seqRankingValues, System.Int16 usRevision, Int32 timeLastChange, bool bUseMessageTemplate, String wstrMessageTemplate){
			this.lPolicyID = lPolicyID;
			this.wstrName = wstrName;
			this.wstrDescription = wstrDescription;
			this.seqRankingValues = seqRankingValues;
			this.usRevision = usRevision;
			this.timeLastChange = timeLastChange;
			this.bUseMessageTemplate = bUseMessageTemplate;
			this.wstrMessageTemplate = wstrMessageTemplate;
		}
	}

	/// <summary>
	/// Only id and wide name, the same as SShortEventPolicy without the duplicate-check flag.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SShortSystemPolicy:1.0")]
	[IdlStructAttribute()]
	public struct SShortSystemPolicy : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lPolicyID;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrName;

		public SShortSystemPolicy(Int32 lPolicyID, String wstrName){
			this.lPolicyID = lPolicyID;
			this.wstrName = wstrName;
		}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_IS_V24_COMPATIBLE:1.0")]
	public sealed class POCA_IS_V24_COMPATIBLE : IIdlEntity{
		/// <summary>
		/// Each ConstVal in this series has its own bit: 1, 2, 4 up to 1024. A combined word such
		/// as 1 | 256 | 1024 = 1281 can be tested with (flags &amp; ConstVal) != 0.
		/// </summary>
		public const Int32 ConstVal = 1;
		/// <summary>
		/// The private constructor prevents instances, so the class only carries the constant under
		/// its repository id.
		/// </summary>
		private POCA_IS_V24_COMPATIBLE(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_IS_V30_COMPATIBLE:1.0")]
	public sealed class POCA_IS_V30_COMPATIBLE : IIdlEntity{
		public const Int32 ConstVal = 2;
		private POCA_IS_V30_COMPATIBLE(){}
	}

	/// <summary>
	/// Values 4 through 128 sit under the NOT_USED names; giving one a meaning must keep its value
	/// so existing flag words still decode the same way.
	/// </summary>
	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_1:1.0")]
	public sealed class POCA_NOT_USED_1 : IIdlEntity{
		public const Int32 ConstVal = 4;
		private POCA_NOT_USED_1(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_2:1.0")]
	public sealed class POCA_NOT_USED_2 : IIdlEntity{
		public const Int32 ConstVal = 8;
		private POCA_NOT_USED_2(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_3:1.0")]
	public sealed class POCA_NOT_USED_3 : IIdlEntity{
		public const Int32 ConstVal = 16;
		private POCA_NOT_USED_3(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_4:1.0")]
	public sealed class POCA_NOT_USED_4 : IIdlEntity{
		public const Int32 ConstVal = 32;
		private POCA_NOT_USED_4(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_5:1.0")]
	public sealed class POCA_NOT_USED_5 : IIdlEntity{
		public const Int32 ConstVal = 64;
		private POCA_NOT_USED_5(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_NOT_USED_6:1.0")]
	public sealed class POCA_NOT_USED_6 : IIdlEntity{
		public const Int32 ConstVal = 128;
		private POCA_NOT_USED_6(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_HAS_XML_INPORT:1.0")]
	public sealed class POCA_HAS_XML_INPORT : IIdlEntity{
		public const Int32 ConstVal = 256;
		private POCA_HAS_XML_INPORT(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_HAS_XML_EXPORT:1.0")]
	public sealed class POCA_HAS_XML_EXPORT : IIdlEntity{
		public const Int32 ConstVal = 512;
		private POCA_HAS_XML_EXPORT(){}
	}

	[RepositoryIDAttribute("IDL:tGEventManagement/POCA_HAS_DUP_DETECT:1.0")]
	public sealed class POCA_HAS_DUP_DETECT : IIdlEntity{
		public const Int32 ConstVal = 1024;
		private POCA_HAS_DUP_DETECT(){}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGEventManagement/SCustomCatClsSet:1.0")]
	[IdlStructAttribute()]
	public struct SCustomCatClsSet : IIdlEntity{
		/// <summary>
		/// One category followed by its classes as a sequence with no bound, both of
		/// tGCommon.SIdWNamePair.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public tGCommon.SIdWNamePair sCategory;
		[ExplicitSerializationOrderNr(1)]
		[IdlSequenceAttribute(0)]
		public tGCommon.SIdWNamePair[] seqClasses;

		public SCustomCatClsSet(tGCommon.SIdWNamePair sCategory, tGCommon.SIdWNamePair[] seqClasses){
			this.sCategory = sCategory;
			this.seqClasses = seqClasses;
		}
	}

} // end module tGEventManagement
