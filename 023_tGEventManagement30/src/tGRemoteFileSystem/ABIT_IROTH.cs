using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Other read is bit 2, the top of the three other bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IROTH:1.0")]
    public sealed class ABIT_IROTH :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 4;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IROTH(){
     }
    }
}
