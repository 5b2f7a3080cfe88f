/*
 * Holds one component instance as an IDL struct for IIOP.NET: three narrow uuid strings, a wide
 * name, a description sequence and a remote object reference. They go on the wire in the order of
 * their serialization numbers, not their declaration order.
 */
using System;

namespace IDMComponentMgmnt {

  #region STRUCTS

  /// <summary>
  /// The repository ID names this struct on the wire and must match the peer's IDL. Renumbering or
  /// inserting a member changes the format for both sides.
  /// </summary>
  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMComponentMgmnt/SComponentInstance:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SComponentInstance : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidComponentInstance;
    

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
    public string m_uuidComponent;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public string m_uuidFactoryCalendar;
    

    /// <summary>
    /// A MarshalByRefObject is sent as an object reference rather than by value, so the receiver
    /// gets a proxy to the remote object.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public System.MarshalByRefObject m_orObject;
    
    /// <summary>
    /// IDL strings have no null value, so pass empty strings rather than null for any uuid that has
    /// no value.
    /// </summary>
    public SComponentInstance(System.String m_uuidComponentInstance, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_uuidComponent, System.String m_uuidFactoryCalendar, System.MarshalByRefObject m_orObject) {
      this.m_uuidComponentInstance = m_uuidComponentInstance;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidComponent = m_uuidComponent;
      this.m_uuidFactoryCalendar = m_uuidFactoryCalendar;
      this.m_orObject = m_orObject;
    }
  }

  #endregion STRUCTS

}
