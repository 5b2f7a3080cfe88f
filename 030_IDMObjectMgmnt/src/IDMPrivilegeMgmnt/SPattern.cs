/*
 * Holds one pattern as an IDL struct for IIOP.NET, sent in serialization-number order. It links to
 * an object type and a module through narrow uuid strings and carries two numeric members of
 * different widths.
 */
using System;

namespace IDMPrivilegeMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/SPattern:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SPattern : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidPattern;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public string m_uuidObjectType;
    

    /// <summary>
    /// C# int maps to IDL long, a 32-bit value.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public int m_nType;
    

    /// <summary>
    /// C# long maps to IDL long long, 64 bits, twice the width of the member above. Changing either
    /// C# type changes the wire format.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public long m_nActivities;
    

    /// <summary>
    /// Last on the wire, so a member added after it needs order number 7 and a matching IDL change
    /// on the peer.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public string m_uuidModule;

    /// <summary>
    /// The parameters share the field names, so each assignment needs this. to reach the field.
    /// </summary>
    public SPattern(System.String m_uuidPattern, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_uuidObjectType, System.Int32 m_nType, System.Int64 m_nActivities, System.String m_uuidModule) {
      this.m_uuidPattern = m_uuidPattern;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidObjectType = m_uuidObjectType;
      this.m_nType = m_nType;
      this.m_nActivities = m_nActivities;
      this.m_uuidModule = m_uuidModule;
    }
  }

  #endregion STRUCTS

}
