/*
 * Defines seven event states as a CORBA enum, running from ST_OPEN at zero to ST_DUPLICATE at six.
 */
namespace tGEventManagement {
    using System;
    using Ch.Elca.Iiop;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// Values are sent by position, so the numbers given here must stay in declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.IdlEnum()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EventState:1.0")]
    public enum EventState {
        
        ST_OPEN = 0,
        
        ST_ASSIGNED = 1,
        
        ST_REOPENED = 2,
        
        ST_CLOSED = 3,
        
        ST_IGNORED = 4,
        
        ST_DELETED = 5,
        
        ST_DUPLICATE = 6,
    }
}
