// Stand-in for the IIOP.NET library (omg.org.CORBA): the CORBA exceptions the contracts and the
// AppCon libraries throw and catch. Written from the callers.
using System;
using System.Runtime.Serialization;

namespace omg.org.CORBA
{
    public enum CompletionStatus { Completed_Yes, Completed_No, Completed_MayBe }

    /// <summary>Base of the CORBA system exceptions (minor code and completion status).</summary>
    [Serializable]
    public abstract class AbstractCORBASystemException : Exception
    {
        private int m_minor;
        private CompletionStatus m_status;

        protected AbstractCORBASystemException(string reason, int minor, CompletionStatus status)
            : base("CORBA system exception : " + reason + ", minor: " + minor + ", completed: " + status)
        {
            m_minor = minor;
            m_status = status;
        }

        protected AbstractCORBASystemException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int Minor { get { return m_minor; } }
        public CompletionStatus Status { get { return m_status; } }
    }

    /// <summary>An operation not valid for the object, e.g. a union member read under another discriminator.</summary>
    [Serializable]
    public class BAD_OPERATION : AbstractCORBASystemException
    {
        public BAD_OPERATION(int minor, CompletionStatus status) : base("BAD_OPERATION", minor, status) { }
        protected BAD_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>An invalid parameter was passed.</summary>
    [Serializable]
    public class BAD_PARAM : AbstractCORBASystemException
    {
        public BAD_PARAM(int minor, CompletionStatus status) : base("BAD_PARAM", minor, status) { }
        protected BAD_PARAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>The target could not be reached (no server at host and port).</summary>
    [Serializable]
    public class TRANSIENT : AbstractCORBASystemException
    {
        public TRANSIENT(int minor, CompletionStatus status) : base("TRANSIENT", minor, status) { }
        protected TRANSIENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>Base of the exceptions declared in IDL.</summary>
    [Serializable]
    public abstract class AbstractUserException : Exception
    {
        protected AbstractUserException() : base() { }
        protected AbstractUserException(string reason) : base(reason) { }
        protected AbstractUserException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

namespace omg.org.CORBA
{
    /// <summary>The servant does not implement the operation called.</summary>
    [Serializable]
    public class NO_IMPLEMENT : AbstractCORBASystemException
    {
        public NO_IMPLEMENT(int minor, CompletionStatus status) : base("NO_IMPLEMENT", minor, status) { }
        protected NO_IMPLEMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
