using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Equal to the whole mask, so (nEventInfo &amp; 12) == 12 selects this type.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoEventType_Custom:1.0")]
    public sealed class InfoEventType_Custom :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 12;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoEventType_Custom(){
     }
    }
}
