using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Attribute bit 11, the highest ABIT bit in use. It is still positive in Int16.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_SYS:1.0")]
    public sealed class ABIT_SYS :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 2048;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_SYS(){
     }
    }
}
