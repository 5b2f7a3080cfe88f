/*
 * Holds one module as an IDL struct for IIOP.NET, sent in serialization-number order. It pairs a
 * narrow uuid and a wide name with descriptions, a nested version struct and the uuid of a
 * component type.
 */
using System;

namespace IDMComponentMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMComponentMgmnt/SModule:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SModule : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidModule;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    /// <summary>
    /// IdlSequence with bound 0 marks an unbounded sequence. An empty array sends zero elements,
    /// while the IDL type itself has no null.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// The nested struct is marshalled inline at this position, so its own layout becomes part of
    /// this struct's wire format.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public tGCommon.SVersionEx m_sVersion;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public string m_uuidComponentType;
    
    public SModule(System.String m_uuidModule, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, tGCommon.SVersionEx m_sVersion, System.String m_uuidComponentType) {
      this.m_uuidModule = m_uuidModule;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_sVersion = m_sVersion;
      this.m_uuidComponentType = m_uuidComponentType;
    }
  }

  #endregion STRUCTS

}
