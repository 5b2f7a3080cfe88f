/*
 * Describes one platform agent by a 32-bit platform number and three narrow strings. They are
 * marshalled in the order number, name, version, info.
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
  [RepositoryIDAttribute("IDL:tGInstaller/SPlatformAgent:1.0")]
  [ExplicitSerializationOrdered]
  public struct SPlatformAgent : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: long m_lPlatformId;
    [ExplicitSerializationOrderNr(0)]
    public Int32 m_lPlatformId;
            
    //IDL: string m_strPlatformName;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    [StringValue()]
    public string m_strPlatformName;
            
    //IDL: string m_strVersion;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(2)]
    [StringValue()]
    public string m_strVersion;
            
    //IDL: string m_strInfo;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(3)]
    [StringValue()]
    public string m_strInfo;
    
    /// <summary>
    /// m_lPlatformId has the same type as SNodeInfo.m_lPlatformID and SPlatformDCs.m_lPlatformId.
    /// The differing capitalisation is only in the C# names, because CDR writes struct fields by
    /// position.
    /// </summary>
    public SPlatformAgent(int m_lPlatformId, string m_strPlatformName, string m_strVersion, string m_strInfo)
    {
                this.m_lPlatformId = m_lPlatformId;
                this.m_strPlatformName = m_strPlatformName;
                this.m_strVersion = m_strVersion;
                this.m_strInfo = m_strInfo;
    }
  }
}
