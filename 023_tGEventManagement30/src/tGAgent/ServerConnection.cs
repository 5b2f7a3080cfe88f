/*
 * Holds a server name, a tGCommon.SVersion, an IAgtDCEventMgr and a flag, marshalled by IIOP.NET
 * as one IDL struct in orders 0 to 3. ServerConnection_30 is a separate struct with its own
 * repository ID and layout.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGAgent {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/ServerConnection:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct ServerConnection : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strServer;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public tGCommon.SVersion sVersion;
    
    /// <summary>
    /// The type comes from tGEventManagement. ServerConnection_30 uses IAgtDCEventMgr_30 from
    /// tGEventManagement_30 at this point instead, so the two structs cannot be swapped for each
    /// other.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public tGEventManagement.IAgtDCEventMgr orEventMgr;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public bool bDialupUsed;
    
    public ServerConnection(string strServer, tGCommon.SVersion sVersion, tGEventManagement.IAgtDCEventMgr orEventMgr, bool bDialupUsed) {
      this.strServer = strServer;
      this.sVersion = sVersion;
      this.orEventMgr = orEventMgr;
      this.bDialupUsed = bDialupUsed;
    }
  }
}
