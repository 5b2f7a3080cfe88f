using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Bit 1 of nEventInfo, presumably tied to the any field aExtension.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoMask_HasAny:1.0")]
    public sealed class InfoMask_HasAny : IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 2;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoMask_HasAny(){
     }
    }
}
