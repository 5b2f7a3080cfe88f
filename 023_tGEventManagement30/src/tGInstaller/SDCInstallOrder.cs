/*
 * Maps the IDL struct SDCInstallOrder for IIOP: two narrow strings, an unbounded sequence of
 * narrow strings and an Int16 option, marshalled in order 0 to 3.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered,
     RepositoryID("IDL:tGInstaller/SDCInstallOrder:1.0")]
    public struct SDCInstallOrder: IIdlEntity {
    
        //CORBA Struct
        [ExplicitSerializationOrderNr(0), StringValue(), WideChar(false)]
        public string m_strDCStatUUID;
        [ExplicitSerializationOrderNr(1), StringValue(), WideChar(false)]
        public string m_strDCVersion;
        [ExplicitSerializationOrderNr(2), IdlSequence(0), StringValue(), WideChar(false)]
        public string[] m_seqNodeUUIDs;
        /// <summary>
        /// The INST_OPT_ constants in tGInstaller share this Int16 type, with values 0, 1, 64 and
        /// 128; the constructor stores whatever value it is given.
        /// </summary>
        [ExplicitSerializationOrderNr(3)]
        public System.Int16 m_sOption;
        
        //Constructor
        public SDCInstallOrder(string m_strDCStatUUID, string m_strDCVersion, string[] m_seqNodeUUIDs, System.Int16 m_sOption){
            this.m_strDCStatUUID = m_strDCStatUUID;
            this.m_strDCVersion = m_strDCVersion;
            this.m_seqNodeUUIDs= m_seqNodeUUIDs;
            this.m_sOption = m_sOption;
        }
    
    }
}
