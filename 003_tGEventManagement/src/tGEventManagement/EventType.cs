/*
 * Declares the IDL enum of event kinds, marshalled by ordinal. It also travels as a parameter of
 * changeEventStatesOnServer, so both ends must agree on all eight members in this order.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGEventManagement;

namespace tGEventManagement {
    [Serializable()]
    [RepositoryID("IDL:tGEventManagement/EventType:1.0")]
    [IdlEnum()]
    public enum EventType {
        ET_UNKNOWN = 0,
        ET_SYS_EVENT = 1,
        ET_CUSTOM_EVENT = 2,
        ET_STD_EVENT = 3,
        ET_STATVAL_EVENT = 4,
        ET_SYNC_EVENT = 5,
        ET_CONTROL_EVENT = 6,
        ET_ALIVE = 7, // keep-alive event the AM AppCon skips (004 AmEvents.ProcessEvent)
    }
}
