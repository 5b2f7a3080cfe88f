using System;
using Ch.Elca.Iiop.Idl;
namespace tGRemoteFileSystem{
    /// <summary>
    /// Group read is bit 6, the top of the three group bits.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_IRGRP:1.0")]
    public sealed class ABIT_IRGRP :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 64;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private ABIT_IRGRP(){
     }
    }
}
