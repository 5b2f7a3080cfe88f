using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The event type when both masked bits are clear, so (nEventInfo &amp; 12) == 0.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoEventType_Basic:1.0")]
    public sealed class InfoEventType_Basic :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 0;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoEventType_Basic(){
     }
    }
}
