/*
 * Declares one CORBA-marshalled struct pairing two narrow strings, plus two uninstantiable holder
 * classes that each expose a fixed string constant through ConstVal.
 */
#pragma warning disable 1591

namespace tGDC
{
    using System;
    using System.Runtime.InteropServices;
    using Ch.Elca.Iiop.Idl;
    
    
    #line 485 "Dynamic.idl"
    /// <summary>
    /// The repository ID plus the explicit order numbers 0 and 1 fix the wire contract: id is
    /// always marshalled before value, and both are narrow IDL strings. A default instance leaves
    /// both strings null.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGDC/NamedValue:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct NamedValue : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string id;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string value;
        
        public NamedValue(string id, string value)
        {
            this.id = id;
            this.value = value;
        }
    }
    
    #line 500 "Dynamic.idl"
    /// <summary>
    /// Being sealed with a private constructor, this class cannot be created or derived from, so
    /// its only use is the compile-time constant ConstVal. Because ConstVal is const, its text is
    /// copied into callers when they are compiled.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGDC/NVID_NAME:1.0")]
    public sealed class NVID_NAME : IIdlEntity
    {
        /// <summary>
        ///Constant <c>NAME</c> defined in idl.
        /// </summary>
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public const string ConstVal = "NAME";
        
        private NVID_NAME()
        {
        }
    }
    
    #line 502 "Dynamic.idl"
    [RepositoryIDAttribute("IDL:tGDC/NVID_VERSION:1.0")]
    public sealed class NVID_VERSION : IIdlEntity
    {
        /// <summary>
        ///Constant <c>VERSION</c> defined in idl.
        /// </summary>
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public const string ConstVal = "VERSION";
        
        private NVID_VERSION()
        {
        }
    }
}
