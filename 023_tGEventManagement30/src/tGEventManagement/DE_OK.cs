using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The zero return code. All the other DE_* codes are non-zero.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/DE_OK:1.0")]
    public sealed class DE_OK :IIdlEntity {
    
     //CORBA Constant
		 public const System.Int16 ConstVal = 0;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private DE_OK(){
     }
    }
}
