/*
 * Holds one user group as an IDL struct for IIOP.NET. It is laid out like SCompanyGroup but has a
 * wide source system string between the descriptions and the erased flag.
 */
using System;

namespace IDMUserMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/SUserGroup:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SUserGroup : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidUserGroup;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// Order number 3 puts this string before the flag, so the flag sits at 4 rather than 3 as in
    /// SCompanyGroup. The two structs are therefore not interchangeable on the wire.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public string m_wstrSourceSystem;
    

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public bool m_bIsErased;
    
    /// <summary>
    /// Stores each argument as given, with the description array kept by reference.
    /// </summary>
    public SUserGroup(System.String m_uuidUserGroup, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_wstrSourceSystem, System.Boolean m_bIsErased) {
      this.m_uuidUserGroup = m_uuidUserGroup;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_wstrSourceSystem = m_wstrSourceSystem;
      this.m_bIsErased = m_bIsErased;
    }
  }

  #endregion STRUCTS

}
