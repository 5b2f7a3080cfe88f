/*
 * Declares an IDL enum sent by ordinal over IIOP, so both ends must list these three members in
 * the same order.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGEventManagement;

namespace tGEventManagement {
    [Serializable()]
    [RepositoryID("IDL:tGEventManagement/ABType:1.0")]
    [IdlEnum()]
    public enum ABType {
        AB_ONLYONCE = 0,
        AB_ONCEAGAIN = 1,
        AB_AGAINEVERY = 2,
    }
}
