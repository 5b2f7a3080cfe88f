/*
 * Groups a 32-bit platform number and a narrow platform name with an unbounded sequence of SDCInfo
 * records. The three are marshalled in that order.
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
  [RepositoryIDAttribute("IDL:tGInstaller/SPlatformDCs:1.0")]
  [ExplicitSerializationOrdered]
  public struct SPlatformDCs : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: long m_lPlatformId;
    [ExplicitSerializationOrderNr(0)]
    public Int32 m_lPlatformId;
            
    //IDL: string m_strPlatformName;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    [StringValue()]
    public string m_strPlatformName;
            
    //IDL: sequence<SDCInfo> m_dcs;
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(2)]
    public SDCInfo[] m_dcs;
    
    /// <summary>
    /// m_dcs is held by reference, so the same SDCInfo array can also be handed to SNodeInfo
    /// without copying. An empty array marshals as a zero-length sequence.
    /// </summary>
    public SPlatformDCs(int m_lPlatformId, string m_strPlatformName, SDCInfo[] m_dcs)
    {
                this.m_lPlatformId = m_lPlatformId;
                this.m_strPlatformName = m_strPlatformName;
                this.m_dcs = m_dcs;
    }
  }
}
