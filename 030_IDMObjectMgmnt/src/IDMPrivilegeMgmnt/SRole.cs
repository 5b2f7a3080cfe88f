/*
 * Holds one role as an IDL struct for IIOP.NET, sent in serialization-number order. It uses narrow
 * uuids for the role and its component type, wide strings for its name and source system, and a
 * description sequence.
 */
using System;

namespace IDMPrivilegeMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/SRole:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SRole : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidRole;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// Narrow string, like the member of the same name in SModule.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public string m_uuidComponentType;
    

    /// <summary>
    /// A wide string, unlike the uuids. It is last on the wire, so new members need order number 5
    /// and a matching change to the peer's IDL.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public string m_wstrSourceSystem;

    /// <summary>
    /// A default SRole leaves all five references null. IDL strings and sequences have no null, so
    /// fill every field through this constructor.
    /// </summary>
    public SRole(System.String m_uuidRole, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_uuidComponentType, System.String m_wstrSourceSystem) {
      this.m_uuidRole = m_uuidRole;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidComponentType = m_uuidComponentType;
      this.m_wstrSourceSystem = m_wstrSourceSystem;
    }
  }

  #endregion STRUCTS

}
