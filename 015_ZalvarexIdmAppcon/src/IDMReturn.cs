using System;
using System.Text;
using System.Resources;

using Zalvarex.Utils.Appcon;

namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Return value of AC.
    /// Contains a friendly return value, constants are enumerated
    /// A localizable string is resolved into m_errText
    /// </summary>
    internal sealed class IDMReturn : ACReturn {
        #region Members
        /// <summary>
        /// Stores the Return Value
        /// </summary>
        private IDMRetCode m_IdmErr;
        #endregion


        #region Constructors
        /// <summary>
        /// Creates a return value with RET_OK
        /// </summary>
        internal IDMReturn() {
            // OK is the only value for which HasError is false.
            m_IdmErr = IDMRetCode.OK;
        }

        /// <summary>
        /// Creates a return value with the specified IDM API value.
        /// Text is located in the ressource using errCode as ressource string.
        /// </summary>
        /// <param name="errCode">IDM-Code</param>
        internal IDMReturn(IDMRetCode errCode) : base (ACRetCode.Idm) {
            m_IdmErr = errCode;
        }
        /// <summary>
        /// Creates a return value with the specified Remote Error Code.
        /// Text is located in the ressource using errCode as ressource string
        /// Used for remote error code mapping.
        /// </summary>
        /// <param name="ErrID">Error code</param>
        /// <param name="session">Session object for late resolution</param>
        /// <param name="bLateResolver">don't resolve text yet. call resolveText</param>
        internal IDMReturn(long ErrID, SessionBase session, bool bLateResolver) : base (ErrID, session, bLateResolver) {
            // Server codes are always marked RemoteError; the server number itself is kept by the
            // base class for text resolution.
            m_IdmErr = IDMRetCode.RemoteError;
        }

        /// <summary>
        /// Creates a return value with the specified Remote Error Code.
        /// Text is located in the ressource using errCode as ressource string
        /// Used for remote error code mapping.
        /// </summary>
        /// <param name="ErrID">Error code</param>
        /// <param name="session">Session object to do error string resolving</param>
        internal IDMReturn(long ErrID, SessionBase session) : this(ErrID, session, false) { }

        /// <summary>
        /// Creates a return value with the specified Remote Error Code.
        /// Text is located in the ressource using errCode as ressource string
        /// Used for remote error code mapping.
        /// </summary>
        /// <param name="errCode">Error code defined by enum IDMRetCode</param>
        /// <param name="ex">Exception</param>
        internal IDMReturn(IDMRetCode errCode, Exception ex) : base (ACRetCode.Idm, ex) {
            m_IdmErr = errCode;
         }

        #endregion

        /// <summary>
        /// enum to string for lookup in string ressource
        /// </summary>
        /// <returns>true if successful. in this case, text is changed</returns>
        protected override bool resolveDerivedText() {
            // Maps an enum name "Err_X" to the resource key "ErrStr_X", for example Err_BadXml to
            // ErrStr_BadXml. Names without the Err_ prefix, a missing resource or a lookup
            // exception return false, and the text stays unchanged.
            if (m_IdmErr == IDMRetCode.OK) {
                m_errText = "OK";
                return true;
            }
            string rtname = m_IdmErr.ToString();
            if (rtname.StartsWith("Err_")) {
                string rsname = "ErrStr_" + rtname.Substring("Err_".Length);
                try {
                    string str = AppConIdmStrings.ResourceManager.GetString(rsname, AppConIdmStrings.Culture);
                    if (str != null) {
                        m_errText = str;
                        return true;
                    }
                } catch (Exception) {}
            }
            return false;
        }

        #region accessors
        /// <summary>
        /// Return code as number
        /// </summary>
        public override uint CodeAsNum {
            // Uses the enum's own numeric value, for example Err_SSPI gives 14.
            get { return (uint)m_IdmErr; }
        }
        /// <summary>
        /// Return code as html-friendly string for database-lookup
        /// </summary>
        public override string CodeAsString {
            get { return m_IdmErr.ToString(); }
        }
        /// <summary>
        /// Contains Error
        /// </summary>
        public override bool HasError {
            get { return m_IdmErr != IDMRetCode.OK; } 
        }
        #endregion
    } // class
} // namespace
