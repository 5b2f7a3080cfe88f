using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Return code 1, which is a plain value rather than a bit flag.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/DE_SERVER_OVERLOAD:1.0")]
    public sealed class DE_SERVER_OVERLOAD :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 1;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private DE_SERVER_OVERLOAD(){
     }
    }
}
