/*
 * Declares two IIOP.NET data structs, SObject and SObjectGroup, each marshaled as an IDL struct
 * whose public fields go out in ExplicitSerializationOrderNr order. Both begin with a narrow
 * identifier, a wide name and an unbounded SDescription sequence, then add two narrow identifier
 * strings. The constructors only copy their arguments into the fields.
 */
namespace IDMObjectMgmnt
{
	using Ch.Elca.Iiop.Idl;

	#region Payload

	#region Structs

  /// <summary>
  /// The fields are declared before the constructor; with ExplicitSerializationOrdered, their slot
  /// numbers fix the wire order.
  /// </summary>
  [System.Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto), IdlStructAttribute,
    RepositoryIDAttribute("IDL:IDMObjectMgmnt/SObject:1.0"),
    ExplicitSerializationOrdered()]
  public struct SObject : IIdlEntity {

    [ WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(0)] public string m_uuidObject;
    [WideCharAttribute(true), StringValueAttribute(), ExplicitSerializationOrderNr(1)] public string m_wstrName;
    [IdlSequenceAttribute(0L), ExplicitSerializationOrderNr(2)] public IDMCommon.SDescription[] m_seqDescriptions;
    [ WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(3)] public string m_uuidObjectType;
    /// <summary>
    /// Slot 4 is the last member of SObject, a narrow string like the other identifiers.
    /// </summary>
    [ WideCharAttribute(false), StringValueAttribute(), ExplicitSerializationOrderNr(4)] public string m_uuidComponentInstance;
    /// <summary>
    /// Parameters share the field names, so this. keeps each field from being left at its default.
    /// </summary>
    public SObject(string m_uuidObject, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, string m_uuidObjectType, string m_uuidComponentInstance) {
      this.m_uuidObject = m_uuidObject;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidObjectType = m_uuidObjectType;
      this.m_uuidComponentInstance = m_uuidComponentInstance;
    }
  }
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:IDMObjectMgmnt/SObjectGroup:1.0")]
  [ExplicitSerializationOrdered]
  public struct SObjectGroup : IIdlEntity
  {
    #region Constructors

    /// <summary>
    /// The arguments follow slots 0 to 4; the description array is kept by reference.
    /// </summary>
    public SObjectGroup(string m_uuidObjectGroup, string m_wstrName, global::IDMCommon.SDescription[] m_seqDescriptions, string m_uuidUser, string m_uuidCompanyGroup)
    {
      this.m_uuidObjectGroup = m_uuidObjectGroup;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidUser = m_uuidUser;
      this.m_uuidCompanyGroup = m_uuidCompanyGroup;
    }
    #endregion // Constructors

    #region Attributes
    [StringValueAttribute]
    [WideCharAttribute(false)]
    [ExplicitSerializationOrderNr(0)]
    public string m_uuidObjectGroup;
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
    public string m_uuidUser;
    /// <summary>
    /// The final slot; changing any slot number breaks decoding against peers built from the
    /// current IDL.
    /// </summary>
    [StringValueAttribute]
    [WideCharAttribute(false)]
    [ExplicitSerializationOrderNr(4)]
    public string m_uuidCompanyGroup;
    #endregion // Attributes

    #region Operations
    #endregion // Operations
  }

  #endregion // Structs

  #endregion // Payload
}
