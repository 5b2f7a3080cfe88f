/*
 * IDL weekday enum sent by ordinal, SUNDAY 0 through SATURDAY 6, so member order must match the
 * IDL.
 */
namespace DBMCustomDashboard{
using System;
using Ch.Elca.Iiop.Idl;



[Serializable]
[RepositoryID("IDL:DBMCustomDashboard/EStartOfWeek:1.0")]
[IdlEnum()]
public enum EStartOfWeek {
    
    SUNDAY,
    
    MONDAY,
    
    TUESDAY,
    
    WEDNESDAY,
    
    THURSDAY,
    
    FRIDAY,
    
    SATURDAY,
}

}
