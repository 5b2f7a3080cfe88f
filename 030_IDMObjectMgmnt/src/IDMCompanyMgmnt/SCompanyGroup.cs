/*
 * Holds one company group as an IDL struct that IIOP.NET marshals member by member, in the order
 * the serialization numbers give. The constructor copies its arguments in as given.
 */
using System;

namespace IDMCompanyMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMCompanyMgmnt/SCompanyGroup:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SCompanyGroup : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// This is a narrow IDL string, sent with the connection's char code set. The name below is a
    /// wide string, so text outside that set belongs there.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidCompanyGroup;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// An IDL boolean, sent last, after the unbounded description sequence.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public bool m_bIsErased;
    
    /// <summary>
    /// Arrays are stored by reference, so later changes the caller makes to the array show in this
    /// value.
    /// </summary>
    public SCompanyGroup(System.String m_uuidCompanyGroup, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.Boolean m_bIsErased) {
      this.m_uuidCompanyGroup = m_uuidCompanyGroup;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_bIsErased = m_bIsErased;
    }
  }

  #endregion STRUCTS

}
