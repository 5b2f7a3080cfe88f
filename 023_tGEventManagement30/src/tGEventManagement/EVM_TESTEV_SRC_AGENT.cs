using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Test event source value 2, distinct from the client value 1.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/EVM_TESTEV_SRC_AGENT:1.0")]
    public sealed class EVM_TESTEV_SRC_AGENT :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 2;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private EVM_TESTEV_SRC_AGENT(){
     }
    }
}
