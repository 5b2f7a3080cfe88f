/*
 * Lists fifteen result codes, 0 to 14. The OBSOLETE entries at 2, 7, 8, 9 and 12 keep their slots,
 * so removing any of them would move later codes such as OBJECT_NOT_FOUND off 10 on the wire.
 */
namespace IDBProxy_package {
using System;
using Ch.Elca.Iiop.Idl;

/// <remarks>
/// IDL:IDBProxy/eError:1.0
/// </remarks>
[IdlEnumAttribute()]
[RepositoryIDAttribute("IDL:IDBProxy/eError:1.0")]
[Serializable()]
public enum eError {
    
    OK = 0,
    
    TRANSFER_IN_PROGRESS = 1,
    
    OBSOLETE2 = 2,
    
    TRANSFER_NOT_STARTED = 3,
    
    DECOMPRESS_FAILED = 4,
    
    CHECKSUM_FAILED = 5,
    
    ILLEGAL_DB_IDENTIFIER = 6,
    
    OBSOLETE7 = 7,
    
    OBSOLETE8 = 8,
    
    OBSOLETE9 = 9,

    OBJECT_NOT_FOUND = 10,

    SESSION_IN_PROGRESS = 11,

    OBSOLETE12 = 12,

    DATABASE_ERROR = 13,

    OUT_OF_MEMORY = 14,
}
}
