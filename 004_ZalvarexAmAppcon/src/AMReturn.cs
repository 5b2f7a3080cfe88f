/*
 * Return value that keeps an AMRetCode next to the base ACReturn. For local codes the base gets
 * c_RetCodeDerived. For server errors the base keeps the server's ID and RemoteError is recorded
 * here. HasError, CodeAsNum and CodeAsString read only the AMRetCode.
 */
using Zalvarex.Utils.Appcon;
using IfAppCon = Zalvarex.Am.AppConStrings;

namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// AMReturn derived from ACReturn
    /// </summary>
    sealed class AMReturn : ACReturn
    {
        public const int c_RetCodeLocalErrorStart = 10;
        public const int c_RetCodeLocalWarningStart = 10000;
        public const int c_RetCodeLocalInfoStart = 20000;	// reserved, not used at the moment
        public const int c_RetCodeDerived = 100000;

        private AMRetCode m_AmErr;

        internal AMReturn() { m_AmErr = AMRetCode.OK; }

        internal AMReturn(AMRetCode errCode) : base((ACRetCode)c_RetCodeDerived)
        {
            m_AmErr = errCode;			// additional error code
        }

        internal AMReturn(long ErrID, SessionBase session, bool bLateResolver)
            : base(ErrID, session, bLateResolver)
        {
            // Every server error ID is recorded locally as RemoteError, so HasError is true for
            // every instance built this way.
            m_AmErr = AMRetCode.RemoteError;			// additional error code
        }

        internal AMReturn(long ErrID, SessionBase session)
            : this(ErrID, session, false) { }

        internal AMReturn(AMRetCode errCode, System.Exception ex) : base((ACRetCode)c_RetCodeDerived, ex)
        {
            m_AmErr = errCode;			// additional error code
        }

        /// <summary>
        /// Maps the enum name to a resource key by replacing the Err_ prefix with ErrStr_. For
        /// example, Err_PleaseReduceCountOfUUIDs looks up ErrStr_PleaseReduceCountOfUUIDs. Returns
        /// true only when the code is OK or a resource was found. Otherwise the text is the default
        /// text followed by the enum name.
        /// </summary>
        protected override bool resolveDerivedText()
        {
            if (m_AmErr == AMRetCode.OK)
            {
                m_errText = AppConStrings.ErrStr_AM_OK;
                return true;
            }

            string retStr = m_AmErr.ToString();
            if (retStr.StartsWith("Err_"))
            {
                string resId = "ErrStr_" + retStr.Substring("Err_".Length);
                try
                {
                    // A lookup that throws is treated like a missing resource and falls through to
                    // the default text.
                    string resStr = AppConStrings.ResourceManager.GetString(resId, AppConStrings.Culture);
                    if (resStr != null)
                    {
                        m_errText = resStr;
                        return true;
                    }
                }
                catch (System.Exception) { }
            }
            m_errText = AppConStrings.ErrStr_DefaultText + m_AmErr.ToString();
            return false;
        }

        public override uint CodeAsNum
        {
            get
            {
                // Returns the enum value itself rather than the base code, so a local error never
                // reports c_RetCodeDerived here.
                return (uint)m_AmErr;
            }
        }

        public override string CodeAsString
        {
            get
            {
                return m_AmErr.ToString();
            }
        }

        /// <summary>
        /// hasError
        /// </summary>
        public override bool HasError
        {
            get
            {
                bool bErr = m_AmErr == AMRetCode.OK ? false : true;
                return bErr;
            }
        }
    }
}
