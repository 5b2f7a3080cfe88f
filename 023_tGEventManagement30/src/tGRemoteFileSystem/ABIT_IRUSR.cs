using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// User read is bit 10, the top of the three user bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IRUSR:1.0")]
    public sealed class ABIT_IRUSR :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 1024;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IRUSR(){
     }
    }
}
