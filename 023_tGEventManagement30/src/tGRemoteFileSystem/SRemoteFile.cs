/*
 * Maps the IDL struct SRemoteFile: a narrow name, a directory flag and two Int32 values,
 * marshalled in order 0 to 3; the constructor assigns all four unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered, 
     RepositoryID("IDL:tGRemoteFileSystem/SRemoteFile:1.0")]
    public struct SRemoteFile: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0), StringValue(), WideChar(false)]
     public string m_strName;
     [ExplicitSerializationOrderNr(1)]
     public System.Boolean m_bDirectory;
     [ExplicitSerializationOrderNr(2)]
     public System.Int32 m_lLastAccess;
     /// <summary>
     /// m_lSize is a signed Int32, so a size above 2147483647 cannot be held.
     /// </summary>
     [ExplicitSerializationOrderNr(3)]
     public System.Int32 m_lSize;
    
        //Constructor
        public SRemoteFile(string m_strName, System.Boolean m_bDirectory,System.Int32 m_lLastAccess, System.Int32 m_lSize) {
            this.m_strName = m_strName;
            this.m_bDirectory = m_bDirectory;
            this.m_lLastAccess = m_lLastAccess;
            this.m_lSize = m_lSize;
        }
    
    }
}
