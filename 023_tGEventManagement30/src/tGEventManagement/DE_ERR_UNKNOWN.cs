using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Return code 4, the last of the sequential DE_* codes.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/DE_ERR_UNKNOWN:1.0")]
    public sealed class DE_ERR_UNKNOWN :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 4;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private DE_ERR_UNKNOWN(){
     }
    }
}
