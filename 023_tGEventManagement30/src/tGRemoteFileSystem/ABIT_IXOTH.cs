using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Other execute is bit 0. The other bits 1, 2 and 4 sum to 7.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IXOTH:1.0")]
    public sealed class ABIT_IXOTH :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 1;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IXOTH(){
     }
    }
}
