/*
 * Lists five registration kinds as an IDL enum, DC = 0 through STATVALUE = 4. CORBA marshals each
 * member by its position, so the order must not change.
 */
namespace DCRegistration {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "DCRegistration.idl"
    /// <remarks>
    /// IDL:DCRegistration/RegTypes:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:DCRegistration/RegTypes:1.0")]
    [Serializable()]
    public enum RegTypes {
        
        DC = 0,
        
        MOT = 1,
        
        MO = 2,
        
        EVENT = 3,
        
        STATVALUE = 4,
    }
}
