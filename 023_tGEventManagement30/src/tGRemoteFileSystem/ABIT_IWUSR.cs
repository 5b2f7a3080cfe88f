using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// User write is bit 9, the middle of the three user bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IWUSR:1.0")]
    public sealed class ABIT_IWUSR :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 512;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IWUSR(){
     }
    }
}
