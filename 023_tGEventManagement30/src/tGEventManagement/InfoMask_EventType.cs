using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The mask 12 covers bits 2 and 3 (4 + 8). AND nEventInfo with it before comparing against
    /// InfoEventType_*.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoMask_EventType:1.0")]
    public sealed class InfoMask_EventType :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 12;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoMask_EventType(){
     }
    }
}
