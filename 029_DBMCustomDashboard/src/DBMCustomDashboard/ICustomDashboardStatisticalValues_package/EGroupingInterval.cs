/*
 * Coarser bucket sizes for grouped statistics, sent by ordinal: HOUR 0, DAY 1, WEEK 2, MONTH 3,
 * QUARTER 4.
 */
namespace DBMCustomDashboard.ICustomDashboardStatisticalValues_package{
using System;
using Ch.Elca.Iiop.Idl;



[Serializable]
[IdlEnum()]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboardStatisticalValues/EGroupingInterval:1.0")]
public enum EGroupingInterval {
    
    HOUR,
    
    DAY,
    
    WEEK,
    
    MONTH,
    
    QUARTER,
}

}
