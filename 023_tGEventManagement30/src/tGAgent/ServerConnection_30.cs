/*
 * Extends the ServerConnection shape in three ways: a server UUID string follows the name, the
 * event-manager field is an IAgtDCEventMgr_30, and an any-typed value comes last. That makes six
 * fields, which IIOP.NET marshals in orders 0 to 5.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGAgent {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/ServerConnection_30:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct ServerConnection_30 : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    public string strServer;
    
    /// <summary>
    /// This field sits at order 1, so every later field is one place further on than in
    /// ServerConnection.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string uuidServer;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public tGCommon.SVersion sVersion;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public bool bDialupUsed;
    
    /// <summary>
    /// This field is marshalled as a CORBA any, so the value carries its own type code and can hold
    /// any IDL type IIOP.NET can map.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any), Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public object additionalInfos;
    
    public ServerConnection_30(string strServer, string uuidServer, tGCommon.SVersion sVersion, tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr, bool bDialupUsed, object additionalInfos) {
      this.strServer = strServer;
      this.uuidServer = uuidServer;
      this.sVersion = sVersion;
      this.orEventMgr = orEventMgr;
      this.bDialupUsed = bDialupUsed;
      this.additionalInfos = additionalInfos;
    }
  }
}
