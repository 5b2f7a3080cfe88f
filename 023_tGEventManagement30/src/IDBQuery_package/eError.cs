/*
 * Lists eight result codes, sent by ordinal. Same-named codes differ across packages:
 * OUT_OF_MEMORY is 6 here but 14 in IDBProxy_package.
 */
namespace IDBQuery_package {
using System;
using Ch.Elca.Iiop.Idl;

/// <remarks>
/// IDL:IDBQuery/eError:1.0
/// </remarks>
[IdlEnumAttribute()]
[RepositoryIDAttribute("IDL:IDBQuery/eError:1.0")]
[Serializable()]
public enum eError {
    
    OK = 0,
    
    DATABASE_ERROR = 1,
    
    CHECKSUM_ERROR = 2,
    
    ILLEGAL_DB_IDENTIFIER = 3,
    
    FILESYSTEM_ERROR = 4,
    
    OBJECT_NOT_FOUND = 5,
    
    OUT_OF_MEMORY = 6,
    
    PARAMETER_ERROR = 7,
}
}
