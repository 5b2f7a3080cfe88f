/*
 * Classifies events into seven kinds as a CORBA enum, with ET_UNKNOWN at zero;
 * IClientEventManager.changeEventStatesOnServer takes one as an argument.
 */
namespace tGEventManagement {
    using System;
    using Ch.Elca.Iiop;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// The numbers must track declaration order because the enum is marshalled by position.
    /// </summary>
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.IdlEnum()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EventType:1.0")]
    public enum EventType {
        
        ET_UNKNOWN = 0,
        
        ET_SYS_EVENT = 1,
        
        ET_CUSTOM_EVENT = 2,
        
        ET_STD_EVENT = 3,
        
        ET_STATVAL_EVENT = 4,
        
        ET_SYNC_EVENT = 5,
        
        ET_CONTROL_EVENT = 6,
    }
}
