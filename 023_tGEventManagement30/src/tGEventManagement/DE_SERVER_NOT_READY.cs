using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Return code 3, a sequential value. Compare for equality rather than masking.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/DE_SERVER_NOT_READY:1.0")]
    public sealed class DE_SERVER_NOT_READY :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 3;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private DE_SERVER_NOT_READY(){
     }
    }
}
