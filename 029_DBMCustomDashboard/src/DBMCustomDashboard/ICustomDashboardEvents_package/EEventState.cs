/*
 * Event lifecycle states used as filters, marshalled by ordinal: OPEN 0 through DELETED 5.
 */
namespace DBMCustomDashboard.ICustomDashboardEvents_package{
using System;
using Ch.Elca.Iiop.Idl;



[Serializable]
[IdlEnum()]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboardEvents/EEventState:1.0")]
public enum EEventState {
    
    OPEN,
    
    ASSIGNED,
    
    REOPENED,
    
    CLOSED,
    
    IGNORED,
    
    DELETED,
}

}
