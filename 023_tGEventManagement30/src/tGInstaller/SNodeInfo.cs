/*
 * Maps the IDL struct SNodeInfo for IIOP transfer: five narrow strings, an Int32, two enum values
 * and an unbounded sequence of SDCInfo, marshalled in the order 0 to 8 that
 * ExplicitSerializationOrderNr assigns. The constructor copies each argument into the field of the
 * same name without checks, and a struct made with the default constructor leaves all strings and
 * m_dcs null.
 */
using System;
using Ch.Elca.Iiop.Idl;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
namespace tGInstaller{
    [Serializable(),IdlStruct(),ExplicitSerializationOrdered, 
     StructLayout(LayoutKind.Auto), RepositoryID("IDL:tGInstaller/SNodeInfo:1.0")]
    public struct SNodeInfo: IIdlEntity {
    
        //CORBA Struct
        [ExplicitSerializationOrderNr(0), StringValue(), WideChar(false)]
        public string m_strDisplayName;
        [ExplicitSerializationOrderNr(1), StringValue(), WideChar(false)]
        public string m_strPlatformName;
        [ExplicitSerializationOrderNr(2), StringValue(), WideChar(false)]
        public string m_strVersion;
        [ExplicitSerializationOrderNr(3), StringValue(), WideChar(false)]
        public string m_strNodeUUID;
        /// <summary>
        /// m_lPlatformID is a signed Int32; the constructor accepts any value.
        /// </summary>
        [ExplicitSerializationOrderNr(4)]
        public Int32 m_lPlatformID;
        [ExplicitSerializationOrderNr(5)]
        public eAgtUpdate m_eAgtUpdateable;
        [ExplicitSerializationOrderNr(6)]
        public eDC_Update m_eDCsUpdateable;
        /// <summary>
        /// m_dcs comes after the two enums in the wire order, so m_strInfo is marshalled last.
        /// </summary>
        [ExplicitSerializationOrderNr(7), IdlSequence(0)]
        public SDCInfo[] m_dcs;
        [ExplicitSerializationOrderNr(8), StringValue(), WideChar(false)]
        public string m_strInfo;
        
        //Constructor
        public SNodeInfo(string m_strDisplayName, string m_strPlatformName, 
                         string m_strVersion, string m_strNodeUUID, 
                         Int32 m_lPlatformID, eAgtUpdate m_eAgtUpdateable, 
                         eDC_Update m_eDCsUpdateable, SDCInfo[] m_dcs, 
                         string m_strInfo) {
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
