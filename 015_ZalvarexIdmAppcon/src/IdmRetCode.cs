namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Contains return values of all methods throughout the entire IDM-API
    /// </summary>
    public enum IDMRetCode : int {
        #region General
        // No error.
        OK = 0,

        // General errors.
        Err_Errors = 10,
        /// <summary>
        /// Numbers 10 to 17 are the known errors with text; each needs a matching ErrStr_ resource
        /// to resolve.
        /// </summary>
        Err_Keberors = 11,
        Err_SecurityContext = 12,
        Err_SecurityFailed = 13,
        Err_SSPI = 14,
        Err_FileTransfer = 15,
        Err_BadXml = 16,
        Err_NoValidAssemblyInfo = 17,

        // Idm special errors.
        Err_IdmSpecial = 10000,

        // General warnings.
        Warn_Warnings = 10000,

        // General informations.
        Inf_Infos = 20000,

        // General remote error
        RemoteError = 9999999,

        #endregion

    }
}
