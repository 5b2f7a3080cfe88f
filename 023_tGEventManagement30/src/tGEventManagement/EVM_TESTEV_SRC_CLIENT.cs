using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Test event source value 1, distinct from the agent value 2.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/EVM_TESTEV_SRC_CLIENT:1.0")]
    public sealed class EVM_TESTEV_SRC_CLIENT :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 1;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private EVM_TESTEV_SRC_CLIENT(){
     }
    }
}
