namespace Zalvarex.Am.Appcon
{
    #region "Using Directives"

    using System;
    using Zalvarex.Utils.Appcon;
    using ServerServices;
    using Idl = tGGenericTypes;

    #endregion

    /// <summary>
    /// Values that represent AMRetCode.
    /// </summary>
    public enum AMRetCode
    {
        //======================================================================
        /// <remarks>No error occured.</remarks>
        OK = 0,
        //======================================================================
        /// <remarks>Derivered from tGGenericTypes EResultCode</remarks>
        /// <remarks>Members also defined in Appcon.StaticDotNet.AMReturn.</remarks>
        //======================================================================
        Err_Errors = 10,
        /// <summary>
        /// 11 to 20 match the ErrStr_* resource names, and the numbers 13 and 16 appear as the
        /// support codes in their texts. Do not renumber them.
        /// </summary>
        Err_XmlFormatError = 11,
        Err_WrongRepTreeStructure = 12,
        Err_NoValidIdmSystemObject = 13,
        Err_InvalidTransactionState = 14,
        Err_NoValidMeFound = 15,
        Err_InternalError = 16,
        Err_IdIsUnknown = 17,
        Err_NoValidAssemblyInfo = 18,
        Err_WrongAmServerVersion = 19,
        Err_PleaseReduceCountOfUUIDs = 20,
        // codes the newer AM AppCon (folder 005) uses
        Err_AmServerRegisteredButNotReachable = 21,
        Err_AmServerRegisteredButNotRunning = 22,
        Err_EncryptDecryptFailed = 23,
        Err_MethodOnlyValidForIdmLogins = 24,
        Err_NoValidServerUUID = 25,
        Err_PageDataInvalid = 26,
        Err_WrongType = 27,
        /// <summary>
        /// Shares the value 10000 with Warn_Warnings, so the two cannot be told apart by value.
        /// </summary>
        Err_AmSpecial = 10000,
        Warn_Warnings = 10000,
        Inf_Infos = 20000,
        /// <summary>
        /// A value far above the other ranges, used for errors raised on the remote side.
        /// </summary>
        RemoteError = 9999999,
    }

#if AMRETURN_V12 // a later version of AMReturn (AMReturn.cs), built on another ACReturn: kept, not built
    /// <summary>
    /// AMReturn is the AM specific implementation of the general ACReturn
    /// </summary>
    //
    // @version 1.0  <03.09.2004> (portable version)
    // @version 1.2  <12.02.2015> (desktop version)
    // @since 1.0
    public class AMReturn : ACReturn
    {
        /// <summary>
        /// Constructor with all possible parameters.
        /// </summary>
        /// <param name="retCode">Code to act as return code.</param>
        /// <param name="session">Session from which login data will be asked.</param>
        /// <param name="MsgLine0">Message Line that can be filled by calling method. (optional)</param>
        /// <param name="MsgLine1">Message Line that can be filled by calling method. (optional)</param>
        public AMReturn(AMRetCode retCode, AmSession session, string MsgLine0, 
            string MsgLine1) 
                : this((long)retCode, session, MsgLine0, MsgLine1)
        {}

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AMReturn() : base()
        {}

        /// <summary>
        /// Constructor with all possible parameters.
        /// </summary>
        /// <param name="retCode">Value used as return code.</param>
        /// <param name="session">Session from which login data will be asked.</param>
        /// <param name="MsgLine0">Message Line that can be filled by calling method. (optional)</param>
        /// <param name="MsgLine1">Message Line that can be filled by calling method. (optional)</param>
        public AMReturn(Int64 retCode, SessionBase session, string MsgLine0, 
            string MsgLine1) 
                : base(retCode, session, MsgLine0, MsgLine1)
        {}
        /// <summary>
        /// Constructor that fills the return code with the given value.
        /// </summary>
        /// <param name="retCode">Code to act as return code.</param>
        public AMReturn(AMRetCode retCode) : this((Int64)retCode)
        {}

        /// <summary>
        /// Constructor that sets the return code and the message lines.
        /// </summary>
        /// <param name="retCode">Value that is used as return code.</param>
        /// <param name="MsgLine0">Message Line that can be filled by calling method. (optional)</param>
        /// <param name="MsgLine1">Message Line that can be filled by calling method. (optional)</param>
        public AMReturn(AMRetCode retCode, string MsgLine0, string MsgLine1) : this((long)retCode, MsgLine0, MsgLine1)
        {}

        /// <summary>
        /// Constructor that sets the return code.
        /// </summary>
        /// <param name="retCode">Value that is used as return code.</param>
        public AMReturn(Int64 retCode)
            : this(retCode, null, null)
        {}

        /// <summary>
        /// Constructor with all possible parameters.
        /// </summary>
        /// <param name="retCode">Value that is used as return code.</param>
        /// <param name="session">Used to determine if runtime session or config session. On default runtime
        /// session will be used.</param>
        /// <param name="MsgLine0">Message Line that can be filled by calling method. (optional)</param>
        /// <param name="MsgLine1">Message Line that can be filled by calling method. (optional)</param>
        internal AMReturn(Int64 retCode, AmSession session, string MsgLine0, 
            string MsgLine1) 
                : base(retCode, session, MsgLine0, MsgLine1)
        {}

        /// <summary>
        /// Constructor that sets the return code and the message lines.
        /// </summary>
        /// <param name="retCode">Value that is used as return code.</param>
        /// <param name="MsgLine0">Message Line that can be filled by calling method. (optional)</param>
        /// <param name="MsgLine1">Message Line that can be filled by calling method. (optional)</param>
        internal AMReturn(Int64 retCode, string MsgLine0, string MsgLine1)
        {
            // This path does no session lookup; only the code and the two message lines are set.
            this.Reset();
            this.m_ReturnCode = retCode;
            this.MessageStringsMClear();
            this.MessageStringsM0(MsgLine0);
            this.MessageStringsM1(MsgLine1);
        }

        /// <summary>
        /// Creates an AMReturn instance with the data from the XmlElement.
        ///		XmlElement must have the attributes errCode and errStr.
        /// </summary>
        /// <param name="xmlel">XmlElement with the required attributes.</param>
        /// <param name="session">Session asks to determine if runtime session.</param>
        //
        // @version 1.0  <02.09.2004> (portable version)
        // @version 1.2  <12.02.2015> (desktop version)
        // @since 1.0  
        internal AMReturn(System.Xml.XmlElement xmlel, SessionBase session)
        {
            // Without a session the return keeps its default state and the xml is ignored.
            if (session == null)
            {
                // case no session available.
                return;
            }

            // Convert.ToInt32 throws on a non-numeric errCode, and a missing attribute (empty
            // string) also throws.
            this.m_ReturnCode = (Int64)Convert.ToInt32(xmlel.GetAttribute("errCode"));
            this.m_Description = MapReturnCode(xmlel.GetAttribute("errStr"));
            
            MessageStringsInit();
        }
    }
#endif
}
