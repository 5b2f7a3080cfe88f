/*
 * Defines value types that mirror IDL structs so IIOP.NET can send them over CORBA IIOP as plain
 * data; their only code is constructors that copy fields. The RepositoryIDAttribute string on each
 * struct is the type's identity on the wire. ExplicitSerializationOrderNr fixes the order fields
 * are marshalled in, apart from memory layout, which LayoutKind.Auto leaves to the runtime.
 * Strings marked WideCharAttribute(true) travel as IDL wstring, and strings marked false as narrow
 * string. SCatClassCounterInfo nests SClassCounterInfo entries as a sequence with no bound.
 * SapInfoNutShell pairs an untyped any payload with a numeric tag.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAMServer{
#pragma warning disable 1591

	/// <summary>
	/// Field order numbers 0 to 3 set the wire order, so renumbering or inserting a field changes
	/// what the peer reads, and any edit must match the IDL on both ends.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGAMServer/SUser:1.0")]
	[IdlStructAttribute()]
	public struct SUser : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lUserID;
		/// <summary>
		/// Username and domain both travel as wide strings, one after the other, after the Int32
		/// id.
		/// </summary>
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrUsername;
		[ExplicitSerializationOrderNr(2)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrDomain;
		[ExplicitSerializationOrderNr(3)]
		public bool bIsLogedIn;

		/// <summary>
		/// Assigns all four fields, whereas default(SUser) leaves both strings null, the id 0 and
		/// bIsLogedIn false.
		/// </summary>
		public SUser(Int32 lUserID, String wstrUsername, String wstrDomain, bool bIsLogedIn){
			this.lUserID = lUserID;
			this.wstrUsername = wstrUsername;
			this.wstrDomain = wstrDomain;
			this.bIsLogedIn = bIsLogedIn;
		}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGAMServer/SMEStatusInfo:1.0")]
	[IdlStructAttribute()]
	public struct SMEStatusInfo : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lStatusID;
		/// <summary>
		/// strAlias is the only narrow string in these structs (WideChar false), so the peer must
		/// declare it as string rather than wstring.
		/// </summary>
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String strAlias;
		[ExplicitSerializationOrderNr(2)]
		public Int32 lSeverity;

		public SMEStatusInfo(Int32 lStatusID, String strAlias, Int32 lSeverity){
			this.lStatusID = lStatusID;
			this.strAlias = strAlias;
			this.lSeverity = lSeverity;
		}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGAMServer/SClassCounterInfo:1.0")]
	[IdlStructAttribute()]
	public struct SClassCounterInfo : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lClsCntId;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String strClsCntName;
		/// <summary>
		/// Declared as signed Int16, so a mask with the high bit set, such as 0x8000, reads here as
		/// -32768; test its bits with &amp; rather than by numeric comparison.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		public System.Int16 usBitMask;

		public SClassCounterInfo(Int32 lClsCntId, String strClsCntName, System.Int16 usBitMask){
			this.lClsCntId = lClsCntId;
			this.strClsCntName = strClsCntName;
			this.usBitMask = usBitMask;
		}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGAMServer/SCatClassCounterInfo:1.0")]
	[IdlStructAttribute()]
	public struct SCatClassCounterInfo : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public Int32 lCatID;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String strCatName;
		/// <summary>
		/// The array is stored by reference and the constructor does not copy it, so later writes
		/// to the caller's array show through here.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		[IdlSequenceAttribute(0)]
		public SClassCounterInfo[] seqClsCntInfo;

		public SCatClassCounterInfo(Int32 lCatID, String strCatName, SClassCounterInfo[] seqClsCntInfo){
			this.lCatID = lCatID;
			this.strCatName = strCatName;
			this.seqClsCntInfo = seqClsCntInfo;
		}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGAMServer/SapInfoNutShell:1.0")]
	[IdlStructAttribute()]
	public struct SapInfoNutShell : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		public System.Int16 TypeID;
		/// <summary>
		/// Marshalled as a CORBA any that carries its own type code; nothing here ties TypeID to
		/// that content, so a reader must check the runtime type before casting.
		/// </summary>
		[ExplicitSerializationOrderNr(1)]
		[ObjectIdlType(IdlTypeObject.Any)]
		public Object ConcreteSapInfoSeq;

		public SapInfoNutShell(System.Int16 TypeID, Object ConcreteSapInfoSeq){
			this.TypeID = TypeID;
			this.ConcreteSapInfoSeq = ConcreteSapInfoSeq;
		}
	}

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGAMServer/SapInfo_V1:1.0")]
	[IdlStructAttribute()]
	public struct SapInfo_V1 : IIdlEntity{
		[ExplicitSerializationOrderNr(0)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrSystemHostName;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrSapTimestamp;
		[ExplicitSerializationOrderNr(2)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrSapSID;
		[ExplicitSerializationOrderNr(3)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrSapRel;
		[ExplicitSerializationOrderNr(4)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrSapInstance;
		[ExplicitSerializationOrderNr(5)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrSapType;
		[ExplicitSerializationOrderNr(6)]
		public System.Int16 sStatus;
		[ExplicitSerializationOrderNr(7)]
		[WideCharAttribute(true)]
		[StringValueAttribute()]
		public String wstrJobClass;
		[ExplicitSerializationOrderNr(8)]
		public Int32 lBtcTotal;
		[ExplicitSerializationOrderNr(9)]
		public Int32 lBtcFree;
		[ExplicitSerializationOrderNr(10)]
		public Int32 lRating;
		[ExplicitSerializationOrderNr(11)]
		public Int32 lResonseTime;

		/// <summary>
		/// Parameters follow wire order 0 to 11; all seven strings are wide, and wstrSapTimestamp
		/// stays text rather than a numeric time.
		/// </summary>
		public SapInfo_V1(String wstrSystemHostName, String wstrSapTimestamp, String wstrSapSID, String wstrSapRel, String wstrSapInstance, String wstrSapType, System.Int16 sStatus, String wstrJobClass, Int32 lBtcTotal, Int32 lBtcFree, Int32 lRating, Int32 lResonseTime){
			this.wstrSystemHostName = wstrSystemHostName;
			this.wstrSapTimestamp = wstrSapTimestamp;
			this.wstrSapSID = wstrSapSID;
			this.wstrSapRel = wstrSapRel;
			this.wstrSapInstance = wstrSapInstance;
			this.wstrSapType = wstrSapType;
			this.sStatus = sStatus;
			this.wstrJobClass = wstrJobClass;
			this.lBtcTotal = lBtcTotal;
			this.lBtcFree = lBtcFree;
			this.lRating = lRating;
			this.lResonseTime = lResonseTime;
		}
	}

} // end module tGAMServer
