/*
 * Carries an object type record between IIOP.NET peers as a CORBA IDL struct. The serializer
 * writes its four fields in order-number order: a narrow identifier string, a wide name, and then
 * two unbounded sequences.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop;

namespace IDMObjectMgmnt {
  /// <summary>
  /// LayoutKind.Auto lets the runtime rearrange the fields in memory, so the wire order depends
  /// only on the order numbers.
  /// </summary>
  [ExplicitSerializationOrdered]
  [Serializable, IdlStruct, StructLayout(LayoutKind.Auto)]
  [RepositoryID("IDL:IDMObjectMgmnt/SObjectType:1.0")]
  public struct SObjectType : IIdlEntity {

    [ExplicitSerializationOrderNr(0)]
    [StringValue()][WideChar(false)]
    public System.String m_uuidObjectType;

    [WideChar(true)]
    [StringValue()]
    [ExplicitSerializationOrderNr(1)]
    public System.String m_wstrName;

    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;

    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(3)]
    public System.Byte[] m_seqIcon;
    public SObjectType(
      System.String m_uuidObjectType,
      System.String m_wstrName,
      IDMCommon.SDescription[] m_seqDescriptions,
      System.Byte[] m_seqIcon) {
        this.m_uuidObjectType = m_uuidObjectType;
        this.m_wstrName = m_wstrName;
        this.m_seqDescriptions = m_seqDescriptions;
        this.m_seqIcon = m_seqIcon;
    }
  }
}
