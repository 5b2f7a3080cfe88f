/*
 * Lists seven result codes with OK at 0. As an IDL enum each code travels by ordinal, so member
 * order is part of the wire contract.
 */
namespace IDBProxyBCP_package {
using System;
using Ch.Elca.Iiop.Idl;

/// <remarks>
/// IDL:IDBProxyBCP/eError:1.0
/// </remarks>
[IdlEnumAttribute()]
[RepositoryIDAttribute("IDL:IDBProxyBCP/eError:1.0")]
[Serializable()]
public enum eError {
    
    OK = 0,
    
    TRANSFER_IN_PROGRESS = 1,
    
    FILESYSTEM_ERROR = 2,
    
    TRANSFER_NOT_STARTED = 3,
    
    BULK_INSERT_FAILED = 4,
    
    BULK_INSERT_FILE_CORRUPT = 5,
    
    OUT_OF_MEMORY = 6,
}
}
