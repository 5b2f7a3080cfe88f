using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Other write is bit 1, the middle of the three other bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IWOTH:1.0")]
    public sealed class ABIT_IWOTH :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 2;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IWOTH(){
     }
    }
}
