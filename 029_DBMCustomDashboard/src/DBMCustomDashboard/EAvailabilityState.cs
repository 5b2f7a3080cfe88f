/*
 * IDL availability states, marshalled by ordinal: DOWN 0, NOT_MONITORED 1, UP 2.
 */
namespace DBMCustomDashboard{
using System;
using Ch.Elca.Iiop.Idl;



[Serializable]
[RepositoryID("IDL:DBMCustomDashboard/EAvailabilityState:1.0")]
[IdlEnum()]
public enum EAvailabilityState {
    
    DOWN,
    
    NOT_MONITORED,
    
    UP,
}

}
