/*
 * Defines two IDL enums sent by ordinal: ABType with three members, and THOperator with six
 * comparison operators. THOperator's order differs from eComparatorType: THOP_EQ is 2, but CT_EQ
 * is 0.
 */
namespace MoniCntDcDefs_10 {
using System;
using Ch.Elca.Iiop.Idl;

/// <remarks>
/// IDL:MoniCntDcDefs_10/ABType:1.0
/// </remarks>
[IdlEnumAttribute()]
[RepositoryIDAttribute("IDL:MoniCntDcDefs_10/ABType:1.0")]
[Serializable()]
public enum ABType {
    
    AB_ONLYONCE = 0,
    
    AB_ONCEAGAIN = 1,
    
    AB_AGAINEVERY = 2,
}



/// <remarks>
/// IDL:MoniCntDcDefs_10/THOperator:1.0
/// </remarks>
[IdlEnumAttribute()]
[RepositoryIDAttribute("IDL:MoniCntDcDefs_10/THOperator:1.0")]
[Serializable()]
public enum THOperator {
    
    THOP_GT = 0,
    
    THOP_LT = 1,
    
    THOP_EQ = 2,
    
    THOP_LTOREQ = 3,
    
    THOP_GTOREQ = 4,
    
    THOP_NEQ = 5,
}
}
