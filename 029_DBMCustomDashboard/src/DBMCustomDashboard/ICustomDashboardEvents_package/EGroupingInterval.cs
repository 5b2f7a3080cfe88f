/*
 * Bucket sizes for grouped event queries, sent by ordinal: SECOND 0, HOUR 2, QUARTER 6.
 */
namespace DBMCustomDashboard.ICustomDashboardEvents_package{
using System;
using Ch.Elca.Iiop.Idl;



[Serializable]
[IdlEnum()]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboardEvents/EGroupingInterval:1.0")]
public enum EGroupingInterval {
    
    SECOND,
    
    MINUTE,
    
    HOUR,
    
    DAY,
    
    WEEK,
    
    MONTH,
    
    QUARTER,
}

}
