/*
 * Defines two code tables. ACRetCode holds the result codes that ACReturn values are built from,
 * grouped by numeric band. ClientType numbers the kinds of client.
 */
namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// return codes
    /// </summary>
    public enum ACRetCode
    {
        /// <summary>
        /// Zero is the only success value; 1 stands apart from the error band that starts at 10.
        /// </summary>
        OK = 0,

        RemoteServerError = 1,

        /// <summary>
        /// Err_Errors (10) opens the error band, and the specific errors follow it from 11 up to
        /// ACRC_WRONG_CATEGORY_ID at 40.
        /// </summary>
        Err_Errors = 10,
        Err_LoginNotImplemented = 11,
        Err_NoSessionManagerFound = 12,
        Err_LoginFailed = 13,
        Err_FirstLoginAlreadyDone = 14,
        Err_SessionIsNotLoggedOff = 15,
        Err_SessionIsNotPending = 16,
        Err_UnknownLoginType = 17,
        Err_InvalidLoginStructure = 18,
        Err_UnknownClientType = 19,
        Err_NoValidConnection = 20,
        Err_SessionLost = 21,
        Err_AppConFatal = 22,
        Err_CommonRemotingError = 23,
        Err_XmlFormatError = 24,
        Err_WrongArgument = 25,
        Err_InternalRepTreeError = 26,
        Err_NameServiceNotFound = 27,
        Err_NameServiceGeneral = 28,
        Err_NotImplemented = 29,
        Err_Connectionfault = 30,
        Err_Internal = 31,
        Err_AppconSysError = 32,
        Err_InvalidServerInstanceSpecifier = 33,
        Err_NSNotFound = 34,
        Err_SessionManagerObjectNotFound = 35,
        Err_UnknownHost = 36,
        InvalidLoginMethod = 37,
        InvalidSessionState = 38,
        UnknownError = 39,
        ACRC_WRONG_CATEGORY_ID = 40,

        /// <summary>
        /// Warnings and infos each get their own base value, 10000 and 20000, with no further
        /// members under them.
        /// </summary>
        Warn_Warnings = 10000,

        Inf_Infos = 20000,

        /// <summary>
        /// Idm is an alias with the same value, 100000, so both names compare equal.
        /// </summary>
        DerivedReturnCode = 100000,
        // the return codes of the IDM AppCon are derived ones
        Idm = DerivedReturnCode

    }

    /// <summary>
    /// The values are not contiguous: only 0, 1, 4, 7 and 8 exist, and 3 has no member either.
    /// </summary>
    public enum ClientType
    {
        NoValidClientType = 0,         // 0
        CmdClientType = 1,         // 1
                                   // 2 not used (text client is location driven)
        EventClientType = 4,
        // 5 unused
        // 6 unused
        InstallerType = 7,         // 7
        AppConType = 8,         // 8
    }
}
