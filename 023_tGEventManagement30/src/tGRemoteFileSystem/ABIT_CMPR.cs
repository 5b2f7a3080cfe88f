using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Attribute bit 7, which shares no bits with the other ABIT values.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_CMPR:1.0")]
    public sealed class ABIT_CMPR :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 128;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_CMPR(){
     }
    }
}
