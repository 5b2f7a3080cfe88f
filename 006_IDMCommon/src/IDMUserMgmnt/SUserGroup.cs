/*
 * Carries a user group record between IIOP.NET peers as a CORBA IDL struct. Its fields are a
 * narrow identifier string, a wide name, an unbounded description sequence, a wide source-system
 * string and a boolean, written in that order by their order numbers.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop;

namespace IDMUserMgmnt {
  [ExplicitSerializationOrdered]
  [Serializable, IdlStruct, StructLayout(LayoutKind.Auto)]
  [RepositoryID("IDL:IDMUserMgmnt/SUserGroup:1.0")]
  public struct SUserGroup : IIdlEntity {

    [ExplicitSerializationOrderNr(0)]
    [WideChar(false)][StringValue()]
    public System.String m_uuidUserGroup;

    [WideChar(true)][StringValue()]
    [ExplicitSerializationOrderNr(1)]
    public System.String m_wstrName;

    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;

    [ExplicitSerializationOrderNr(3)]
    [WideChar(true)][StringValue()]
    public System.String m_wstrSourceSystem;

    /// <summary>
    /// This is encoded as one IDL boolean and is the last item of the struct.
    /// </summary>
    [ExplicitSerializationOrderNr(4)]
    public System.Boolean m_bIsErased;
    /// <summary>
    /// Assigns each argument to its field unchanged; the descriptions array is kept by reference,
    /// not copied.
    /// </summary>
    public SUserGroup(
      System.String m_uuidUserGroup,
      System.String m_wstrName,
      IDMCommon.SDescription[] m_seqDescriptions,
      System.String m_wstrSourceSystem,
      System.Boolean m_bIsErased) {
        this.m_uuidUserGroup = m_uuidUserGroup;
        this.m_wstrName = m_wstrName;
        this.m_seqDescriptions = m_seqDescriptions;
        this.m_wstrSourceSystem = m_wstrSourceSystem;
        this.m_bIsErased = m_bIsErased;
    }
  }
}
