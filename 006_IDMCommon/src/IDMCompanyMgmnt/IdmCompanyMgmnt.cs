/*
 * Declares three CORBA data structs (company groups, company types and companies) that IIOP.NET
 * marshals as IDL structs under the repository IDs in their attributes. Each struct is plain data:
 * the constructor copies its arguments into public fields, and the serializer writes and reads
 * those fields in the order set by ExplicitSerializationOrderNr. That order matters because CDR
 * encodes struct members by position, with no names. Identifier fields travel as narrow IDL
 * strings, while names and address text travel as wide strings. Descriptions go as unbounded
 * sequences of IDMCommon.SDescription, and every struct ends with an erased flag sent as an IDL
 * boolean.
 */
namespace IDMCompanyMgmnt
{
	using Ch.Elca.Iiop.Idl;

	#region Structs
	/// <summary>
	/// The repository ID names the IDL type this struct maps to; ExplicitSerializationOrdered makes
	/// the order numbers on the fields, not their declaration order, decide the member order on the
	/// wire.
	/// </summary>
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMCompanyMgmnt/SCompanyGroup:1.0")]
	[ExplicitSerializationOrdered]
	public struct SCompanyGroup : IIdlEntity {
		#region Constructors

		/// <summary>
		/// Parameters share the field names, so each assignment needs this.; without it the
		/// parameter is assigned to itself and the field keeps its default. The array is stored by
		/// reference, so a copy of the struct shares it.
		/// </summary>
		public SCompanyGroup(string m_uuidCompanyGroup, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, bool m_bIsErased) {
			this.m_uuidCompanyGroup = m_uuidCompanyGroup;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
			this.m_bIsErased = m_bIsErased;
		}
		#endregion // Constructors

		#region Attributes
		/// <summary>
		/// Slot 0 is sent first. WideChar(false) marks this as a narrow IDL string, and StringValue
		/// marks it as a plain string rather than a boxed string value type.
		/// </summary>
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidCompanyGroup;
		/// <summary>
		/// Slot 1 is a wide string (IDL wstring), unlike the narrow identifier before it.
		/// </summary>
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		/// <summary>
		/// A bound of 0 makes this an unbounded IDL sequence of SDescription.
		/// </summary>
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		/// <summary>
		/// The last member, marshaled as an IDL boolean.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public bool m_bIsErased;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}

	/// <summary>
	/// Has the same member layout as SCompanyGroup under its own repository ID; the two are
	/// separate .NET types and cannot be assigned to each other.
	/// </summary>
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMCompanyMgmnt/SCompanyType:1.0")]
	[ExplicitSerializationOrdered]
	public struct SCompanyType : IIdlEntity {
		#region Constructors

		public SCompanyType(string m_uuidCompanyType, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, bool m_bIsErased) {
			this.m_uuidCompanyType = m_uuidCompanyType;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
			this.m_bIsErased = m_bIsErased;
		}
		#endregion // Constructors

		#region Attributes
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidCompanyType;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		[ExplicitSerializationOrderNr(3)]
		public bool m_bIsErased;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}

	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMCompanyMgmnt/SCompany:1.0")]
	[ExplicitSerializationOrdered]
	public struct SCompany : IIdlEntity {
		#region Constructors

		/// <summary>
		/// The fourteen parameters follow the serialization slots 0 to 13 one for one, so reading
		/// the signature gives the wire order.
		/// </summary>
		public SCompany(string m_uuidCompany, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, string m_uuidCompanyType, string m_wstrSector, string m_wstrCompanyNumber, string m_wstrCountry, string m_wstrCity, string m_wstrZipCode, string m_wstrStreet, string m_wstrCustomerNumber, string m_wstrSapCustomerNumber, string m_wstrBranchOfTrade, bool m_bIsErased) {
			this.m_uuidCompany = m_uuidCompany;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
			this.m_uuidCompanyType = m_uuidCompanyType;
			this.m_wstrSector = m_wstrSector;
			this.m_wstrCompanyNumber = m_wstrCompanyNumber;
			this.m_wstrCountry = m_wstrCountry;
			this.m_wstrCity = m_wstrCity;
			this.m_wstrZipCode = m_wstrZipCode;
			this.m_wstrStreet = m_wstrStreet;
			this.m_wstrCustomerNumber = m_wstrCustomerNumber;
			this.m_wstrSapCustomerNumber = m_wstrSapCustomerNumber;
			this.m_wstrBranchOfTrade = m_wstrBranchOfTrade;
			this.m_bIsErased = m_bIsErased;
		}
		#endregion // Constructors

		#region Attributes
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidCompany;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		/// <summary>
		/// Slot 3 is a narrow string like m_uuidCompany, while the text fields from slot 4 onward
		/// are wide.
		/// </summary>
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(3)]
		public string m_uuidCompanyType;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(4)]
		public string m_wstrSector;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(5)]
		public string m_wstrCompanyNumber;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(6)]
		public string m_wstrCountry;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(7)]
		public string m_wstrCity;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(8)]
		public string m_wstrZipCode;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(9)]
		public string m_wstrStreet;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(10)]
		public string m_wstrCustomerNumber;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(11)]
		public string m_wstrSapCustomerNumber;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(12)]
		public string m_wstrBranchOfTrade;
		/// <summary>
		/// Slot 13, the final member; any new field must take a new number, and the peer's IDL must
		/// change with it, or both ends read misaligned data.
		/// </summary>
		[ExplicitSerializationOrderNr(13)]
		public bool m_bIsErased;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}
	#endregion // Structs
}
