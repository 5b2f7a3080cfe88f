/*
 * Holds the credentials and language for one login and checks that they are complete for the
 * chosen login type. The password is stored in encrypted form: the Password setter runs it through
 * TGenWrapper.encrypt, while PasswordEncrypt stores a value as given. Validate is called before a
 * login to reject incomplete data. SetupCorbaLogin then copies the fields, plus the local host
 * name, into the remote LoginStruct.
 */
using Zalvarex.Utils.Rtcryptography.Cryptography;

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Log in parameters according to AppCon-C++
    /// </summary>
    public sealed class LoginParams
    {
        private int m_Language;
        private eLoginType m_ConType;
        private string m_Username = "";
        private string m_Password = "";
        private string m_Domain = "";

        /// <summary>
        /// The login type is fixed here; ConType has no setter.
        /// </summary>
        public LoginParams(eLoginType ConType)
		{
			m_ConType = ConType;
		}

        public string GetConnectionString()
        {
            // The password is left out; for Domain "d1" and Username "u1" the result is
            // "DMN:d1#USR:u1".
            string connStr = "DMN:" + m_Domain + "#USR:" + m_Username;
            return connStr;
        }

        internal ACReturn Validate()
        {
            // SSO always passes. IDM, LEGACY and WINDOWS pass only when username, password and
            // domain are all non-null, and otherwise fall through to Err_InvalidLoginStructure.
            // The aliases share these cases because they have the same values.
            switch (m_ConType)
            {
                case eLoginType.IDM:
                    {
                        if (m_Username != null &&
                            m_Password != null &&
                            m_Domain != null)
                        {
                            return new ACReturn();
                        }

                    } break;
                case eLoginType.LEGACY:
                    {
                        if (m_Username != null &&
                            m_Password != null &&
                            m_Domain != null)
                        {
                            return new ACReturn();
                        }
                    } break;
                case eLoginType.SSO:
                    {
                        return new ACReturn();
                    }
                case eLoginType.WINDOWS:
                    {
                        if (m_Username != null &&
                            m_Password != null &&
                            m_Domain != null)
                        {
                            return new ACReturn();
                        }
                    } break;
                default:
                    {
                        // idm_dn (4) and idm_uuid (5) have no case, so they end here with
                        // Err_UnknownLoginType.
                        return new ACReturn(ACRetCode.Err_UnknownLoginType);
                    }
            }
            return new ACReturn(ACRetCode.Err_InvalidLoginStructure);
        }

        #region access methods

        public string Username
        {
            get { return m_Username; }
            set { m_Username = value; }
        }
        /// <summary>
        /// Stores the value unchanged, for a password that is already encrypted; reading it gives
        /// the same stored string as Password.
        /// </summary>
        public string PasswordEncrypt
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        /// <summary>
        /// Reading returns the encrypted form, not what was assigned.
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { EncryptPW(value); }
        }
        public string Domain
        {
            get { return m_Domain; }
            set { m_Domain = value; }
        }
        public int Language
        {
            get { return m_Language; }
            set { m_Language = value; }
        }
        public eLoginType ConType
        {
            get { return m_ConType; }
        }

        #endregion

        #region internal
        private void EncryptPW(string strPW)
        {
            // The field is cleared before encrypting so that it never keeps the previous password;
            // a null result is turned back into "".
            m_Password = "";
            Rtcryptography.Cryptography.TGenWrapper.encrypt(strPW, ref m_Password);
            if (m_Password == null)
                m_Password = "";
        }
        #endregion

        internal void SetupCorbaLogin(ref ClientServices.LoginStruct CorbaLoginStruct)
		{
			CorbaLoginStruct.lLanguage = this.Language;
			CorbaLoginStruct.strHostName = System.Net.Dns.GetHostName();
			// The stored, already encrypted password goes into the struct.
			CorbaLoginStruct.strPassword = m_Password;
			CorbaLoginStruct.wstrDomain = this.Domain;
			CorbaLoginStruct.wstrUserName = this.Username;
		}
	}

    # region public enums

    /// <summary>
    /// SSO, IDM, WINDOWS and LEGACY take 0 to 3. The lower-case names are aliases of these, while
    /// idm_dn and idm_uuid have their own values, 4 and 5.
    /// </summary>
    public enum eLoginType
    {
        SSO = 0,
        IDM,
        WINDOWS,
        LEGACY,
        // names the AM and IDM AppCon use
        Legacy = LEGACY,
        Idm = IDM,
        WinAut = WINDOWS,
        am_si = LEGACY,
        idm_si = IDM,
        idm_dn = 4,
        idm_uuid = 5
    }

    # endregion

}
