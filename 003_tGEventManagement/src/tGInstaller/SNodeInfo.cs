/*
 * Describes one node as an IDL struct of nine fields, marshalled in the order 0 to 8. They are
 * four narrow strings, a 32-bit platform number, two update enums, a nested sequence of SDCInfo
 * records and an info string. Because it nests SDCInfo, as SPlatformDCs also does, any change to
 * SDCInfo's fields alters this struct's wire form too.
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
  /// Names IIdlEntity through the imported Ch.Elca.Iiop.Idl namespace. It is the same interface the
  /// other structs spell out in full.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGInstaller/SNodeInfo:1.0")]
  [ExplicitSerializationOrdered]
  public struct SNodeInfo : IIdlEntity
  {
            
    //IDL: string m_strDisplayName;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    [StringValue()]
    public string m_strDisplayName;
            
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
            
    //IDL: string m_strNodeUUID;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(3)]
    [StringValue()]
    public string m_strNodeUUID;
            
    //IDL: long m_lPlatformID;
    [ExplicitSerializationOrderNr(4)]
    public Int32 m_lPlatformID;
            
    //IDL: eAgtUpdate m_eAgtUpdateable;
    [ExplicitSerializationOrderNr(5)]
    public eAgtUpdate m_eAgtUpdateable;
            
    //IDL: eDC_Update m_eDCsUpdateable;
    [ExplicitSerializationOrderNr(6)]
    public eDC_Update m_eDCsUpdateable;
            
    //IDL: sequence<SDCInfo> m_dcs;
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(7)]
    public SDCInfo[] m_dcs;
            
    //IDL: string m_strInfo;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(8)]
    [StringValue()]
    public string m_strInfo;
    
    /// <summary>
    /// m_dcs is stored by reference, and an empty array marshals as a zero-length sequence. The
    /// enum arguments are copied as given, since a C# enum can hold any value of its underlying
    /// type.
    /// </summary>
    public SNodeInfo(string m_strDisplayName, string m_strPlatformName, string m_strVersion, string m_strNodeUUID, int m_lPlatformID, eAgtUpdate m_eAgtUpdateable, eDC_Update m_eDCsUpdateable, SDCInfo[] m_dcs, string m_strInfo)
    {
                this.m_strDisplayName = m_strDisplayName;
                this.m_strPlatformName = m_strPlatformName;
                this.m_strVersion = m_strVersion;
                this.m_strNodeUUID = m_strNodeUUID;
                this.m_lPlatformID = m_lPlatformID;
                this.m_eAgtUpdateable = m_eAgtUpdateable;
                this.m_eDCsUpdateable = m_eDCsUpdateable;
                this.m_dcs = m_dcs;
                this.m_strInfo = m_strInfo;
    }
  }
}
