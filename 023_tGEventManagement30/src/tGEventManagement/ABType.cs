/*
 * Defines a three-member CORBA enum mapped by IIOP.NET.
 */
namespace tGEventManagement {
    using System;
    using Ch.Elca.Iiop;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// The enum travels as its ordinal, so inserting or reordering members changes what the other
    /// side reads.
    /// </summary>
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.IdlEnum()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/ABType:1.0")]
    public enum ABType {
        
        AB_ONLYONCE = 0,
        
        AB_ONCEAGAIN = 1,
        
        AB_AGAINEVERY = 2,
    }
}
