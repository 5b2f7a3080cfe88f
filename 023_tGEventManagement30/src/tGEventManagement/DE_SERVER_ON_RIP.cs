using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Return code 2, which is a plain value and not meant to be combined.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/DE_SERVER_ON_RIP:1.0")]
    public sealed class DE_SERVER_ON_RIP :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 2;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private DE_SERVER_ON_RIP(){
     }
    }
}
