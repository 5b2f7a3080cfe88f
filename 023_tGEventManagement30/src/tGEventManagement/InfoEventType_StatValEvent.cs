using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The event type when only bit 3 is set in the masked value, so (nEventInfo &amp; 12) == 8.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoEventType_StatValEvent:1.0")]
    public sealed class InfoEventType_StatValEvent :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 8;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoEventType_StatValEvent(){
     }
    }
}
