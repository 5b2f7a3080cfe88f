/*
 * Logs into IDM by one of several login methods and then hands out the IDM session manager and
 * client services interfaces. Login casts the base session manager to the IDM interface and
 * dispatches on the login type. On success it publishes the client services to the base class and
 * runs InitInterfaces, which also fetches the server UUID. The login methods fill m_SID and
 * m_IdmClientServices through out parameters. The accessors refuse access unless the base session
 * state is Connected, and InvalidateInterfaces clears the IDM references after the base clears its
 * own.
 */
using System;

using Zalvarex.Utils.Appcon;

using Zalvarex.Utils.Appcon.ACException;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils.Rtcryptography.Authentication;
using Zalvarex.Utils.Rtcryptography.Cryptography;


namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// do login
    /// </summary>
    public class IdmSession : SessionBase {
        private IDMClientServices.IIDMSessionManager m_IdmSessionManager;
        private IDMClientServices.IIDMClientServices m_IdmClientServices;

        public IdmSession(ConnectionParams conParams) : base(conParams) { }

        ~IdmSession() { }

        #region Login-Methods

        protected internal override ACReturn Login() {
            ACReturn acRet = new ACReturn();

            try {
                // A manager that is not an IIDMSessionManager throws InvalidCastException here,
                // which the catch turns into ACRetCode.UnknownError.
                m_IdmSessionManager = (IDMClientServices.IIDMSessionManager)m_SessionManager;

                // A login type without a case leaves acRet as the default ACReturn, the same value
                // the login methods return on success.
                switch (m_LoginParams.ConType) {
                case eLoginType.Legacy:
                    acRet = Login_Legacy();
                    break;
                case eLoginType.SSO:
                    acRet = Login_SSO();
                    break;
                case eLoginType.Idm:
                    acRet = Login_Idm();
                    break;
                case eLoginType.WinAut:
                    acRet = Login_Windows();
                    break;
                }

                if (acRet.HasError == false) {
                    // This is published to the base class even when null, but InitInterfaces runs
                    // only when a client services object was obtained; its error replaces the
                    // login result.
                    m_ClientServicesBase = m_IdmClientServices;
                    if (m_IdmClientServices != null) {
                        Logger.Information(Priority.Normal, "Successfully connected to IDM! Logon Info: " + m_LoginParams.GetConnectionString());
                        ACReturn acRetIm = InitInterfaces();
                        if (acRetIm.HasError)
                            return acRetIm;
                    }
                }
            } catch(Exception ex) {
                // Any exception from the login methods or InitInterfaces is logged and reported as
                // UnknownError carrying the exception.
                Logger.Exception(ex);
                return new ACReturn(ACRetCode.UnknownError, ex);
            }
            return acRet;
        }

        /// <summary>
        /// Windows authentication
        /// </summary>
        private ACReturn Login_Windows() { 
            ClientServices.LoginStruct logStruct = new ClientServices.LoginStruct();
            m_LoginParams.SetupCorbaLogin(ref logStruct);

            tGCommon.SVersion pVersion = new tGCommon.SVersion();
            pVersion.iMajor = 4;
            pVersion.iMinor = 0;
            pVersion.iBuild = 0;

            // Fills m_SID and m_IdmClientServices directly, and a nonzero result is wrapped with
            // this session as a remote error code.
            long i = m_IdmSessionManager.windowsAuthentication(logStruct, new Zalvarex.Utils.Appcon.PingerBaseImpl(this), out m_SID, out m_IdmClientServices);
            if (i != 0)
                return new ACReturn(i, this, false);
            return new ACReturn();
        }

        /// <summary>
        /// Idm login
        /// </summary>
        private ACReturn Login_Idm() {
            tGCommon.SVersion pVersion = new tGCommon.SVersion();
            pVersion.iMajor = 4;
            pVersion.iMinor = 0;
            pVersion.iBuild = 0;

            IDMClientServices.IIdmAuthentication idm_pauth;
            // This is a challenge-response login: get an authentication object for the user and
            // server, then a nonce, then send a response built from the password and the nonce.
            long i = m_IdmSessionManager.idmAuthentication(m_LoginParams.Username, m_ConnectionParams.Servername, new Zalvarex.Utils.Appcon.PingerBaseImpl(this), out idm_pauth);
            if (i != 0)
                return new ACReturn(i, this, false);

            // Negotiate: get cnonce
            IdmAuthenticationClient idmAuthClient = new IdmAuthenticationClient();
            Int64 cNonce;
            i = idm_pauth.negotiate(out cNonce);
            if (i != 0)
                return new ACReturn(i, this, false);

            // create the response for a negotiated login
            byte[] response = new byte[0];
            string password = "";
            // The stored password is decrypted into a local string only to build the response.
            TGenWrapper.decrypt(m_LoginParams.Password, ref  password);
            // The signed nonce is reinterpreted as unsigned, so -1 becomes 18446744073709551615; a
            // failed response build has no remote code and becomes UnknownError.
            if (idmAuthClient.createResponse(password, (ulong)cNonce, out response) == false)
                return new ACReturn(ACRetCode.UnknownError);
            i = idm_pauth.response(response, out m_SID, out m_IdmClientServices);
            if (i != 0)
                return new ACReturn(i, this, false);
            return new ACReturn();
        }

        /// <summary>
        /// Legacy login
        /// </summary>
        private ACReturn Login_Legacy() {
            ClientServices.LoginStruct logStruct = new ClientServices.LoginStruct();
            m_LoginParams.SetupCorbaLogin(ref logStruct);

            tGCommon.SVersion pVersion = new tGCommon.SVersion();
            pVersion.iMajor = 4;
            pVersion.iMinor = 0;
            pVersion.iBuild = 0;

            ClientServices.IClientServices cs;
            long i = m_SessionManager.login(logStruct, (int)eConnectionType.Normal, new Zalvarex.Utils.Appcon.PingerBaseImpl(this), pVersion, out m_SID, out cs);
            if (i != 0)
                return new ACReturn(i, this, false);
            // The generic client services must also be IIDMClientServices; otherwise the cast
            // throws and Login reports UnknownError.
            m_IdmClientServices = (IDMClientServices.IIDMClientServices)cs;
            return new ACReturn();
        }
        protected internal ACReturn Login_SSO() {
            return new ACReturn(ACRetCode.InvalidLoginMethod);
        }

        #endregion

        #region Connect/Disconnect -Methods
        protected internal override ACReturn InitInterfaces() {
            // The base interfaces are set up first, and any error there stops the method before
            // the server UUID is requested.
            ACReturn acRet = base.InitInterfaces();
            if (acRet.HasError)
                return acRet;

            Int64 i;
            i = m_IdmClientServices.getServerUuid(m_SID, out m_DynUuidServer);
            // A failure to read the server UUID is only logged with its text, and the method still
            // returns success.
            if (i != 0) {
                ACReturn acRetIm = new ACReturn(i, this, false);
                Logger.Error("getServerUUID returned error: " + acRetIm.Text);
            }
            return new ACReturn();
        }

        protected internal override void InvalidateInterfaces() {
            // The base class is invalidated first, then the IDM references are dropped; the
            // accessors below check SessionState, not these fields.
            base.InvalidateInterfaces();
            m_IdmSessionManager = null;
            m_IdmClientServices = null;
        }
        #endregion

        #region accessors
        internal IDMClientServices.IIDMSessionManager IDMSessionManager {
            get {
                // Each accessor returns its interface only while SessionState is Connected and
                // otherwise throws ConnectionStateException with InvalidSessionState, which
                // ComponentManager catches around its query.
                if (SessionState == SessionState.Connected)
                    return m_IdmSessionManager;
                throw new ConnectionStateException(new ACReturn(ACRetCode.InvalidSessionState));
            }
        }
        internal IDMClientServices.IIDMClientServices IDMClientServices {
            get {
                if (SessionState == SessionState.Connected)
                    return m_IdmClientServices;
                throw new ConnectionStateException(new ACReturn(ACRetCode.InvalidSessionState));
            }
        }
        /// <summary>
        /// Overrides the base accessor so base-class code receives the IDM client services object
        /// under the same connected-state check.
        /// </summary>
        internal override ClientServices.IClientServices ClientServicesBase {
            get {
                if (SessionState == SessionState.Connected)
                    return m_IdmClientServices;
                throw new ConnectionStateException(new ACReturn(ACRetCode.InvalidSessionState));
            }
        }

        #endregion
    } // class
} // namespace
