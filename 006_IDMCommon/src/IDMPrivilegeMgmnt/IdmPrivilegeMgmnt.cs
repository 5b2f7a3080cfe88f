/*
 * Declares three IIOP.NET data structs for privileges, roles and patterns, each marshaled as an
 * IDL struct in ExplicitSerializationOrderNr order. All share a narrow identifier, a wide name and
 * an unbounded SDescription sequence as slots 0 to 2. SPrivilege then adds a pattern identifier, a
 * 64-bit activity value, two wide-string sequences and a source-system string. SRole adds a
 * component-type identifier and a source system, and SPattern adds an object-type identifier, a
 * 32-bit type code, a 64-bit activity value and a module identifier. The constructors only copy
 * their arguments.
 */
namespace IDMPrivilegeMgmnt
{
	using Ch.Elca.Iiop.Idl;

	#region Structs
  [System.Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto), IdlStructAttribute,
    RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/SPrivilege:1.0"),
    ExplicitSerializationOrdered()]
  public struct SPrivilege : IIdlEntity {
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(0)] public string m_uuidPrivilege;
    [WideCharAttribute(true), StringValueAttribute(), ExplicitSerializationOrderNr(1)] public string m_wstrName;
    [IdlSequenceAttribute(0L), ExplicitSerializationOrderNr(2)] public IDMCommon.SDescription[] m_seqDescriptions;
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(3)] public string m_uuidPattern;
    /// <summary>
    /// A C# long is 64 bits, so this goes out as IDL long long; the peer must declare it that way,
    /// or the following members are read from the wrong offset.
    /// </summary>
    [ExplicitSerializationOrderNr(4)] public long m_nActivities;
    /// <summary>
    /// The string attributes apply to each element, so this is an unbounded sequence of wide
    /// strings; the array is kept by reference.
    /// </summary>
    [WideCharAttribute(true), StringValueAttribute(), IdlSequenceAttribute(0L), ExplicitSerializationOrderNr(5)] public string[] m_seqManagementAreas;
    [WideCharAttribute(true), StringValueAttribute(), IdlSequenceAttribute(0L), ExplicitSerializationOrderNr(6)] public string[] m_seqObjects;
    /// <summary>
    /// Slot 7, the last member, is a wide string unlike the narrow identifiers in slots 0 and 3.
    /// </summary>
    [WideCharAttribute(true), StringValueAttribute(), ExplicitSerializationOrderNr(7)] public string m_wstrSourceSystem;
    /// <summary>
    /// The eight parameters follow slots 0 to 7; this. is needed because they shadow the fields.
    /// </summary>
    public SPrivilege(string m_uuidPrivilege, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, string m_uuidPattern, long m_nActivities, string[] m_seqManagementAreas, string[] m_seqObjects, string m_wstrSourceSystem) {
      this.m_uuidPrivilege = m_uuidPrivilege;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidPattern = m_uuidPattern;
      this.m_nActivities = m_nActivities;
      this.m_seqManagementAreas = m_seqManagementAreas;
      this.m_seqObjects = m_seqObjects;
      this.m_wstrSourceSystem = m_wstrSourceSystem;
    }
  }
  [System.Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto), IdlStructAttribute,
    RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/SRole:1.0"),
    ExplicitSerializationOrdered()]
  public struct SRole : IIdlEntity {
    /// <summary>
    /// The fields come before the constructor here; only their slot numbers decide the wire order.
    /// </summary>
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(0)] public string m_uuidRole;
    [WideCharAttribute(true), StringValueAttribute(), ExplicitSerializationOrderNr(1)] public string m_wstrName;
    [IdlSequenceAttribute(0L), ExplicitSerializationOrderNr(2)] public IDMCommon.SDescription[] m_seqDescriptions;
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(3)] public string m_uuidComponentType;
    [WideCharAttribute(true), StringValueAttribute(), ExplicitSerializationOrderNr(4)] public string m_wstrSourceSystem;
    /// <summary>
    /// The five parameters map to slots 0 to 4 and are copied as given.
    /// </summary>
    public SRole(string m_uuidRole, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, string m_uuidComponentType, string m_wstrSourceSystem) {
      this.m_uuidRole = m_uuidRole;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidComponentType = m_uuidComponentType;
      this.m_wstrSourceSystem = m_wstrSourceSystem;
    }
  }
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/SPattern:1.0")]
	[ExplicitSerializationOrdered]
	public struct SPattern : IIdlEntity {
		#region Constructors

		/// <summary>
		/// The seven parameters match slots 0 to 6; m_nType is a 32-bit int and m_nActivities a
		/// 64-bit long.
		/// </summary>
		public SPattern(string m_uuidPattern, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, string m_uuidObjectType, int m_nType, long m_nActivities, string m_uuidModule) {
			this.m_uuidPattern = m_uuidPattern;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
			this.m_uuidObjectType = m_uuidObjectType;
			this.m_nType = m_nType;
			this.m_nActivities = m_nActivities;
			this.m_uuidModule = m_uuidModule;
		}
		#endregion // Constructors

		#region Attributes
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidPattern;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(3)]
		public string m_uuidObjectType;
		/// <summary>
		/// A C# int maps to 32-bit IDL long, half the width of m_nActivities in the next slot.
		/// </summary>
		[ExplicitSerializationOrderNr(4)]
		public int m_nType;
		/// <summary>
		/// A 64-bit IDL long long, the same width as SPrivilege.m_nActivities.
		/// </summary>
		[ExplicitSerializationOrderNr(5)]
		public long m_nActivities;
		/// <summary>
		/// The final slot, a narrow identifier string.
		/// </summary>
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(6)]
		public string m_uuidModule;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}

	#endregion // Structs
}
