using System;

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Return value of the AppCon: a local code (ACRetCode) or a server code, with its readable text.
    /// Server codes get their text from the session (ResolveCode); derived classes add their own codes
    /// through resolveDerivedText.
    /// </summary>
    public class ACReturn
    {
        protected ACRetCode m_Code = ACRetCode.OK;
        protected long m_RemoteCode = 0;
        protected string m_errText = null;
        protected Exception m_Exception = null;
        private SessionBase m_Session = null;

        public ACReturn()
        {
        }

        public ACReturn(ACRetCode code)
        {
            m_Code = code;
        }

        public ACReturn(ACRetCode code, Exception ex)
        {
            m_Code = code;
            m_Exception = ex;
        }

        public ACReturn(long ErrID, SessionBase session) : this(ErrID, session, false)
        {
        }

        /// <summary>
        /// A server return code; 0 is OK. Unless bLateResolver is set, the text is read from the server now.
        /// </summary>
        public ACReturn(long ErrID, SessionBase session, bool bLateResolver)
        {
            m_RemoteCode = ErrID;
            m_Code = ErrID == 0 ? ACRetCode.OK : ACRetCode.RemoteServerError;
            m_Session = session;
            if (!bLateResolver)
                resolveText();
        }

        /// <summary>
        /// Derived return codes set m_errText here; true if they did.
        /// </summary>
        protected virtual bool resolveDerivedText()
        {
            return false;
        }

        private void resolveText()
        {
            string text = null;
            if (m_Code == ACRetCode.RemoteServerError && m_Session != null)
            {
                string user;
                int msgId, timeStamp;
                m_Session.ResolveCode(SessionBase.WRONG_SID, (int)m_RemoteCode, out text, out user, out msgId, out timeStamp);
                text = text + " (" + m_RemoteCode + ")";
            }
            else if (m_Code >= ACRetCode.DerivedReturnCode && resolveDerivedText())
            {
                text = m_errText;
            }
            if (text == null)
                text = m_Code == ACRetCode.DerivedReturnCode ? CodeAsString : m_Code.ToString();
            if (m_Exception != null)
                text += ": " + m_Exception.Message;
            m_errText = text;
        }

        public virtual bool HasError
        {
            get { return m_Code != ACRetCode.OK; }
        }

        public virtual uint CodeAsNum
        {
            get { return m_Code == ACRetCode.RemoteServerError ? (uint)m_RemoteCode : (uint)m_Code; }
        }

        public virtual string CodeAsString
        {
            get { return m_Code == ACRetCode.RemoteServerError ? m_Code.ToString() + " " + m_RemoteCode : m_Code.ToString(); }
        }

        public ACRetCode Code
        {
            get { return m_Code; }
        }

        public long RemoteCode
        {
            get { return m_RemoteCode; }
        }

        public Exception Exception
        {
            get { return m_Exception; }
        }

        public string Text
        {
            get
            {
                if (m_errText == null)
                    resolveText();
                return m_errText;
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
