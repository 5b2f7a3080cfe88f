using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Group write is bit 5, the middle of the three group bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IWGRP:1.0")]
    public sealed class ABIT_IWGRP :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 32;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IWGRP(){
     }
    }
}
