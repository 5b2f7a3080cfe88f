/*
 * Lists result codes with OK at 0. The obsolete members at 1, 4 and 5 still occupy their ordinals,
 * and IDL enums travel by position. Removing them would shift every later code; OUT_OF_MEMORY, for
 * example, would move away from 8.
 */
namespace IDBProxyFactory_package {
using System;
using Ch.Elca.Iiop.Idl;

/// <remarks>
/// IDL:IDBProxyFactory/eError:1.0
/// </remarks>
[IdlEnumAttribute()]
[RepositoryIDAttribute("IDL:IDBProxyFactory/eError:1.0")]
[Serializable()]
public enum eError {
    
    OK = 0,
    
#region DO_NOT_USE
    // Do not use!
    OBSOLETE3 = 1,
#endregion DO_NOT_USE
    
    DATABASE_NOT_FOUND = 2,
    
    PARAMETER_ERROR = 3,
    
#region OBSOLETE
    // Obsolete!
    OBSOLETE1 = 4,
    
    // Obsolete!
    OBSOLETE2 = 5,
#endregion OBSOLETE
    
    CREATE_INTERFACE_FAILED = 6,
    
    UNKNOWN_CONFIG = 7,
    
    OUT_OF_MEMORY = 8,
}
}
