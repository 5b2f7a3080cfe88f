using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The event type when only bit 2 is set in the masked value, so (nEventInfo &amp; 12) == 4.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoEventType_System:1.0")]
    public sealed class InfoEventType_System : IIdlEntity {
    
    //CORBA Constant
     public const System.Int16 ConstVal = 4;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoEventType_System(){
     }
    }
}
