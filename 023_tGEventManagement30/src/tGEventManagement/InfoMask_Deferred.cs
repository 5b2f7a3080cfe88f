using System;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// Bit 0 of SRawEvent.nEventInfo.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/InfoMask_Deferred:1.0")]
    public sealed class InfoMask_Deferred : IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 1;

     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private InfoMask_Deferred(){
     }
    }
}
