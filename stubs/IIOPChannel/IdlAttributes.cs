// Stand-in for the IIOP.NET library (IIOPChannel.dll, namespace Ch.Elca.Iiop.Idl): the IDL mapping
// attributes and IIdlEntity the generated CORBA contracts carry. Written from the callers; the
// attributes only hold their values, nothing reads them without the real IIOP channel.
using System;

namespace Ch.Elca.Iiop.Idl
{
    /// <summary>Marks a type generated from IDL.</summary>
    public interface IIdlEntity { }

    public enum IdlTypeInterface { ConcreteInterface, AbstractInterface, Standard, SimpleInterface, IdlInterface, Remote, Local }

    public enum IdlTypeObject { Any, downTypeCode }

    [AttributeUsage(AttributeTargets.All)]
    public class RepositoryIDAttribute : Attribute
    {
        private string m_id;
        public RepositoryIDAttribute(string id) { m_id = id; }
        public string Id { get { return m_id; } }
    }

    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class IdlStructAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Enum)]
    public class IdlEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class IdlUnionAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class StringValueAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class WideCharAttribute : Attribute
    {
        private bool m_isAllowed;
        public WideCharAttribute(bool isAllowed) { m_isAllowed = isAllowed; }
        public bool IsAllowed { get { return m_isAllowed; } }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class FromIdlNameAttribute : Attribute
    {
        private string m_idlName;
        public FromIdlNameAttribute(string idlName) { m_idlName = idlName; }
        public string IdlName { get { return m_idlName; } }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class IdlSequenceAttribute : Attribute
    {
        private long m_orderNr;
        private long m_bound;
        public IdlSequenceAttribute() { }
        public IdlSequenceAttribute(long orderNr) { m_orderNr = orderNr; }
        public IdlSequenceAttribute(long orderNr, long bound) { m_orderNr = orderNr; m_bound = bound; }
        public long OrderNr { get { return m_orderNr; } }
        public long Bound { get { return m_bound; } }
    }

    // The generated code writes both [ExplicitSerializationOrdered] and
    // [ExplicitSerializationOrderedAttribute]: declaring the short name and the doubled suffix
    // lets both spellings resolve to one attribute each, without ambiguity.
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class ExplicitSerializationOrdered : Attribute { }

    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class ExplicitSerializationOrderedAttributeAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class ExplicitSerializationOrderNr : Attribute
    {
        private int m_orderNr;
        public ExplicitSerializationOrderNr(int orderNr) { m_orderNr = orderNr; }
        public int OrderNr { get { return m_orderNr; } }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ExplicitSerializationOrderNrAttributeAttribute : Attribute
    {
        private int m_orderNr;
        public ExplicitSerializationOrderNrAttributeAttribute(int orderNr) { m_orderNr = orderNr; }
        public int OrderNr { get { return m_orderNr; } }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public class InterfaceTypeAttribute : Attribute
    {
        private IdlTypeInterface m_type;
        public InterfaceTypeAttribute(IdlTypeInterface type) { m_type = type; }
        public IdlTypeInterface IdlType { get { return m_type; } }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ObjectIdlTypeAttribute : Attribute
    {
        private IdlTypeObject m_type;
        public ObjectIdlTypeAttribute(IdlTypeObject type) { m_type = type; }
        public IdlTypeObject IdlType { get { return m_type; } }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class ThrowsIdlExceptionAttribute : Attribute
    {
        private Type m_exceptionType;
        public ThrowsIdlExceptionAttribute(Type exceptionType) { m_exceptionType = exceptionType; }
        public Type ExceptionType { get { return m_exceptionType; } }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class SupportedInterfaceAttribute : Attribute
    {
        private Type m_fromType;
        public SupportedInterfaceAttribute(Type fromType) { m_fromType = fromType; }
        public Type FromType { get { return m_fromType; } }
    }
}
