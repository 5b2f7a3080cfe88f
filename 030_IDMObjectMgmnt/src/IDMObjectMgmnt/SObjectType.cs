/*
 * Holds one object type as an IDL struct for IIOP.NET: a narrow uuid, a wide name, a description
 * sequence and an icon as raw bytes, sent in serialization-number order.
 */
using System;

namespace IDMObjectMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/SObjectType:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SObjectType : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidObjectType;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// A byte array with the sequence attribute becomes an unbounded IDL sequence of octets. CORBA
    /// passes octets without code set conversion, so the icon bytes arrive unchanged.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public byte[] m_seqIcon;
    
    /// <summary>
    /// The icon array is kept by reference, not copied.
    /// </summary>
    public SObjectType(System.String m_uuidObjectType, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.Byte[] m_seqIcon) {
      this.m_uuidObjectType = m_uuidObjectType;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_seqIcon = m_seqIcon;
    }
  }

  #endregion STRUCTS

}
