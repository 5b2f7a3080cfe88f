using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// User execute is bit 8. The user bits 256, 512 and 1024 sum to 1792.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IXUSR:1.0")]
    public sealed class ABIT_IXUSR :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 256;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IXUSR(){
     }
    }
}
