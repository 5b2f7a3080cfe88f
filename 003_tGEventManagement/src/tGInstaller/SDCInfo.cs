/*
 * Describes one item by five narrow strings, marshalled in the order 0 to 4: display name,
 * version, identifier, minimum agent version and info.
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
  /// <summary>
  /// SNodeInfo and SPlatformDCs embed arrays of this struct. Changing its fields or order numbers
  /// therefore changes their wire layout too.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGInstaller/SDCInfo:1.0")]
  [ExplicitSerializationOrdered]
  public struct SDCInfo : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: string m_strDisplayName;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    [StringValue()]
    public string m_strDisplayName;
            
    //IDL: string m_strVersion;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    [StringValue()]
    public string m_strVersion;
            
    //IDL: string m_strUUID;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(2)]
    [StringValue()]
    public string m_strUUID;
            
    //IDL: string m_strMinAgentVersion;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(3)]
    [StringValue()]
    public string m_strMinAgentVersion;
            
    //IDL: string m_strInfo;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(4)]
    [StringValue()]
    public string m_strInfo;
    
    /// <summary>
    /// Each argument is copied into the field of the same name. No format is checked on the version
    /// or identifier strings.
    /// </summary>
    public SDCInfo(string m_strDisplayName, string m_strVersion, string m_strUUID, string m_strMinAgentVersion, string m_strInfo)
    {
                this.m_strDisplayName = m_strDisplayName;
                this.m_strVersion = m_strVersion;
                this.m_strUUID = m_strUUID;
                this.m_strMinAgentVersion = m_strMinAgentVersion;
                this.m_strInfo = m_strInfo;
    }
  }
}
