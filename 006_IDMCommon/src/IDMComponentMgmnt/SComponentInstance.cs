/*
 * Declares four IIOP.NET data structs for component instances, components, component types and
 * modules, each marshaled as an IDL struct whose members go out in ExplicitSerializationOrderNr
 * order. All four start with a narrow identifier string, a wide name and an unbounded SDescription
 * sequence in slots 0 to 2. SComponent and SModule then embed a tGCommon.SVersionEx and a
 * component-type identifier, and SComponentType stops after the descriptions. SComponentInstance
 * instead adds two identifiers and a MarshalByRefObject field, so a remote object reference
 * travels inside the struct. The constructors only copy their arguments.
 */
namespace IDMComponentMgmnt
{
	using Ch.Elca.Iiop.Idl;

	#region Structs
  /// <summary>
  /// The attributes are combined into one list here; their meaning is the same as the separate
  /// lists used by the other structs.
  /// </summary>
  [System.Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto), IdlStructAttribute,
    RepositoryIDAttribute("IDL:IDMComponentMgmnt/SComponentInstance:1.0"),
    ExplicitSerializationOrdered()]
  public struct SComponentInstance : IIdlEntity {
    /// <summary>
    /// The fields come before the constructor in this struct; their slot numbers, not their
    /// position in the source, fix the wire order.
    /// </summary>
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(0)] public string m_uuidComponentInstance;
    [WideCharAttribute(true), StringValueAttribute(), ExplicitSerializationOrderNr(1)] public string m_wstrName;
    [IdlSequenceAttribute(0L), ExplicitSerializationOrderNr(2)] public IDMCommon.SDescription[] m_seqDescriptions;
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(3)] public string m_uuidComponent;
    [WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(4)] public string m_uuidFactoryCalendar;
    /// <summary>
    /// Slot 5: IIOP.NET marshals a MarshalByRefObject field as a CORBA object reference, so the
    /// receiver gets a proxy rather than a copy of the object.
    /// </summary>
    [ExplicitSerializationOrderNr(5)] public System.MarshalByRefObject m_orObject;
    /// <summary>
    /// Parameters shadow the fields, so this. is required; the object reference and the array are
    /// stored as given, not copied.
    /// </summary>
    public SComponentInstance(string m_uuidComponentInstance, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, string m_uuidComponent, string m_uuidFactoryCalendar, System.MarshalByRefObject m_orObject) {
      this.m_uuidComponentInstance = m_uuidComponentInstance;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidComponent = m_uuidComponent;
      this.m_uuidFactoryCalendar = m_uuidFactoryCalendar;
      this.m_orObject = m_orObject;
    }
  }
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMComponentMgmnt/SComponent:1.0")]
	[ExplicitSerializationOrdered]
	public struct SComponent : IIdlEntity {
		#region Constructors

		/// <summary>
		/// The five parameters match slots 0 to 4; m_sVersion is stored as given.
		/// </summary>
		public SComponent(string m_uuidComponent, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, global::tGCommon.SVersionEx m_sVersion, string m_uuidComponentType) {
			this.m_uuidComponent = m_uuidComponent;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
			this.m_sVersion = m_sVersion;
			this.m_uuidComponentType = m_uuidComponentType;
		}
		#endregion // Constructors

		#region Attributes
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidComponent;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		/// <summary>
		/// Slot 3 is written in place between the description sequence and the type identifier,
		/// using SVersionEx's own mapping.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public global::tGCommon.SVersionEx m_sVersion;
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(4)]
		public string m_uuidComponentType;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}

	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMComponentMgmnt/SComponentType:1.0")]
	[ExplicitSerializationOrdered]
	public struct SComponentType : IIdlEntity {
		#region Constructors

		/// <summary>
		/// Only three members, slots 0 to 2, which is the common prefix the other structs here
		/// share.
		/// </summary>
		public SComponentType(string m_uuidComponentType, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions) {
			this.m_uuidComponentType = m_uuidComponentType;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
		}
		#endregion // Constructors

		#region Attributes
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidComponentType;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}

	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[IdlStructAttribute()]
	[RepositoryIDAttribute("IDL:IDMComponentMgmnt/SModule:1.0")]
	[ExplicitSerializationOrdered]
	public struct SModule : IIdlEntity {
		#region Constructors

		/// <summary>
		/// Has the same shape as SComponent, with a module identifier in slot 0; it also carries a
		/// component-type identifier in slot 4.
		/// </summary>
		public SModule(string m_uuidModule, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, global::tGCommon.SVersionEx m_sVersion, string m_uuidComponentType) {
			this.m_uuidModule = m_uuidModule;
			this.m_wstrName = m_wstrName;
			this.m_seqDescriptions = m_seqDescriptions;
			this.m_sVersion = m_sVersion;
			this.m_uuidComponentType = m_uuidComponentType;
		}
		#endregion // Constructors

		#region Attributes
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(0)]
		public string m_uuidModule;
		[StringValueAttribute]
		[WideCharAttribute(true)]
		[ExplicitSerializationOrderNr(1)]
		public string m_wstrName;
		[IdlSequenceAttribute(0L)]
		[ExplicitSerializationOrderNr(2)]
		public global::IDMCommon.SDescription[] m_seqDescriptions;
		[ExplicitSerializationOrderNr(3)]
		public global::tGCommon.SVersionEx m_sVersion;
		/// <summary>
		/// The final member; adding a field means a new slot number and a matching change to the
		/// IDL on the other side.
		/// </summary>
		[StringValueAttribute]
		[WideCharAttribute(false)]
		[ExplicitSerializationOrderNr(4)]
		public string m_uuidComponentType;
		#endregion // Attributes

		#region Operations
		#endregion // Operations
	}
	#endregion // Structs
}
