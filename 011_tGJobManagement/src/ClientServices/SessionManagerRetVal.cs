using System;
using Ch.Elca.Iiop.Idl;

namespace ClientServices
{
    /// <summary>
    /// Return value of the session manager calls (missing from the IDL files; 021 compares
    /// isAliveTest's status with RET_OK). Every operation answers 0 on success.
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:ClientServices/SessionManagerRetVal:1.0")]
    public enum SessionManagerRetVal
    {
        RET_OK = 0,
    }
}
