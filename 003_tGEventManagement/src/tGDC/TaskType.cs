/*
 * Declares an IDL enum of task kinds. CORBA marshals enums by declaration position, so these
 * members must keep their order.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [Serializable()]
    [RepositoryID("IDL:tGDC/TaskType:1.0")]
    [IdlEnum()]
    public enum TaskType {
        ThreadedTask = 0,
        OneShotTask = 1,
        PeriodicalTask = 2,
    }
}
