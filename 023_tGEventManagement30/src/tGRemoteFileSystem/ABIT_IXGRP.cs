using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Group execute is bit 4. The group bits 16, 32 and 64 sum to 112.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IXGRP:1.0")]
    public sealed class ABIT_IXGRP :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 16;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IXGRP(){
     }
    }
}
