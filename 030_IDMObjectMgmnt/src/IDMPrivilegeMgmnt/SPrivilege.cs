/*
 * Holds one privilege as an IDL struct for IIOP.NET. It points to a pattern by uuid and repeats a
 * 64-bit member that also appears in SPattern. It lists management areas and objects as sequences
 * of wide strings and ends with a wide source system string.
 */
using System;

namespace IDMPrivilegeMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/SPrivilege:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SPrivilege : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidPrivilege;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// Narrow string, with the same name as the first field of SPattern.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public string m_uuidPattern;
    

    /// <summary>
    /// The same 64-bit IDL long long type as the member of this name in SPattern.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public long m_nActivities;
    

    /// <summary>
    /// The string attributes apply to each element, so this is an unbounded sequence of wstring,
    /// and no element may be null.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public string[] m_seqManagementAreas;
    

    /// <summary>
    /// Same element mapping as the sequence above. An empty array sends no elements.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public string[] m_seqObjects;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
    public string m_wstrSourceSystem;
    
    /// <summary>
    /// Arrays are stored by reference, so the caller and this value share them until the struct is
    /// marshalled.
    /// </summary>
    public SPrivilege(System.String m_uuidPrivilege, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_uuidPattern, System.Int64 m_nActivities, System.String[] m_seqManagementAreas, System.String[] m_seqObjects, System.String m_wstrSourceSystem) {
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

  #endregion STRUCTS

}
