/*
 * Maps the IDL struct SPlatformAgent: an Int32 platform id followed by two narrow strings,
 * marshalled in order 0, 1, 2; the constructor only assigns its three arguments.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered, 
     RepositoryID("IDL:tGInstaller/SPlatformAgent:1.0")]
    public struct SPlatformAgent: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public System.Int32 m_lPlatformId;
     /// <summary>
     /// WideChar(false) sends these strings as IDL string, not wstring.
     /// </summary>
     [ExplicitSerializationOrderNr(1), StringValue(), WideChar(false)]
     public string m_strPlatformName;
     [ExplicitSerializationOrderNr(2), StringValue(), WideChar(false)]
     public string m_strVersion;
     
     //Constructor
     public SPlatformAgent(System.Int32 m_lPlatformId, string m_strPlatformName, string m_strVersion){
        this.m_lPlatformId = m_lPlatformId;
        this.m_strPlatformName = m_strPlatformName;
        this.m_strVersion = m_strVersion;
     }
    
    }
}
