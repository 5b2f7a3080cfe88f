using System;
using System.Runtime.Serialization;

namespace Zalvarex.Utils.Appcon.ACException
{
    /// <summary>
    /// An exception carrying an ACReturn, for failures that cannot be returned.
    /// </summary>
    [Serializable]
    public class ACExceptionBase : Exception
    {
        [NonSerialized]
        private ACReturn m_ACReturn;

        public ACExceptionBase(ACReturn retCode) : base(retCode.Text)
        {
            m_ACReturn = retCode;
        }

        public ACExceptionBase(ACReturn retCode, Exception inner) : base(retCode.Text, inner)
        {
            m_ACReturn = retCode;
        }

        protected ACExceptionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ACReturn ACReturn
        {
            get { return m_ACReturn; }
        }
    }

    /// <summary>
    /// Thrown when a call needs a session state (mostly Connected) the session is not in.
    /// </summary>
    [Serializable]
    public class ConnectionStateException : ACExceptionBase
    {
        public ConnectionStateException(ACReturn retCode) : base(retCode) { }

        public ConnectionStateException(ACReturn retCode, Exception inner) : base(retCode, inner) { }

        protected ConnectionStateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
