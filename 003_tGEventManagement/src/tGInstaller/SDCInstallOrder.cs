/*
 * Describes an install order as an IDL struct. It holds two narrow strings, an unbounded sequence
 * of narrow strings and a short option word, marshalled in that order.
 */
using System;
using Ch.Elca.Iiop.Idl;
using System.Runtime.InteropServices;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGInstaller
{
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGInstaller/SDCInstallOrder:1.0")]
  [ExplicitSerializationOrdered]
  public struct SDCInstallOrder : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: string m_strDCStatUUID;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    [StringValue()]
    public string m_strDCStatUUID;
            
    //IDL: string m_strDCVersion;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    [StringValue()]
    public string m_strDCVersion;
            
    //IDL: sequence<string> m_seqNodeUUIDs;
    [IdlSequence(0)]
    [WideChar(false)]
    [ExplicitSerializationOrderNr(2)]
    [StringValue()]
    public string[] m_seqNodeUUIDs;
            
    //IDL: short m_sOption;
    [ExplicitSerializationOrderNr(3)]
    public Int16 m_sOption;
    
    /// <summary>
    /// m_sOption is a plain short into which the INST_OPT bits can be ORed: 1 | 128 = 129 carries
    /// both bits, and INST_OPT_CLEARED (0) carries none. The node array is kept by reference.
    /// </summary>
    public SDCInstallOrder(string m_strDCStatUUID, string m_strDCVersion, string[] m_seqNodeUUIDs, short m_sOption)
    {
                this.m_strDCStatUUID = m_strDCStatUUID;
                this.m_strDCVersion = m_strDCVersion;
                this.m_seqNodeUUIDs = m_seqNodeUUIDs;
                this.m_sOption = m_sOption;
    }
  }
}
