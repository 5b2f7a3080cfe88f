/*
 * Pairs a server name with a 32-bit int as an IIOP.NET IDL struct. The name is sent as a narrow
 * IDL string, and ExplicitSerializationOrderNr fixes the wire order of the two fields.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGAgent {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/SConnectInfo:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct SConnectInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strServer;
    
    /// <summary>
    /// This is a .NET int, so it maps to a 32-bit IDL long and is signed here.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public int lCurrentUpTime;
    
    public SConnectInfo(string strServer, int lCurrentUpTime) {
      this.strServer = strServer;
      this.lCurrentUpTime = lCurrentUpTime;
    }
  }
}
