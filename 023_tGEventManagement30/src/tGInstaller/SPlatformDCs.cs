/*
 * Maps the IDL struct SPlatformDCs: an Int32 id, a narrow name and an unbounded sequence of
 * SDCInfo, in that wire order; the first two fields match the first two of SPlatformAgent in type
 * and order.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered,
     RepositoryID("IDL:tGInstaller/SPlatformDCs:1.0")]
    public struct SPlatformDCs: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public System.Int32 m_lPlatformId;
     [ExplicitSerializationOrderNr(1), StringValue(), WideChar(false)]
     public string m_strPlatformName;
     [ExplicitSerializationOrderNr(2), IdlSequence(0)]
     public SDCInfo[] m_dcs;
     
     //Constructor
     public SPlatformDCs(System.Int32 m_lPlatformId, string m_strPlatformName, SDCInfo[] m_dcs) {
      this.m_lPlatformId = m_lPlatformId;
      this.m_strPlatformName = m_strPlatformName;
      // The array reference is stored as passed.
      this.m_dcs = m_dcs;
     }
    
    }
}
