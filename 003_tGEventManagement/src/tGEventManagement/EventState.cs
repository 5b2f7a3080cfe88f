/*
 * Declares the IDL enum of event states from open through duplicate. It crosses the wire as its
 * ordinal, so reordering or inserting a member shifts every later value on the other side.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGEventManagement;

namespace tGEventManagement {
    [Serializable()]
    [RepositoryID("IDL:tGEventManagement/EventState:1.0")]
    [IdlEnum()]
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
