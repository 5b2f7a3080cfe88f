/*
 * Lists three kinds of task as a CORBA enum mapped by IIOP.NET.
 */
namespace tGDC {
    using System;
    using Ch.Elca.Iiop;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// IdlEnum marshals members by position, so the explicit values must keep matching their
    /// declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGDC/TaskType:1.0")]
    [Ch.Elca.Iiop.Idl.IdlEnum()]
    public enum TaskType {
        
        ThreadedTask = 0,
        
        OneShotTask = 1,
        
        PeriodicalTask = 2,
    }
}
