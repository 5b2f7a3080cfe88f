using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Attribute bit 3, distinct from all the permission bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_HIDE:1.0")]
    public sealed class ABIT_HIDE :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 8;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_HIDE(){
     }
    }
}
