/*
 * Groups three wide strings for one user into an IDL struct. IIOP.NET writes them in
 * ExplicitSerializationOrderNr order 0, 1, 2, which fixes the wire layout.
 */
namespace IDMCommon
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [IdlStruct()]
    [RepositoryID("IDL:IDMCommon/SDomainUser:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SDomainUser : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A wide IDL string, sent first.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(0)]
        public string m_wstrName;
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string m_wstrFullName;
        
        /// <summary>
        /// A wide IDL string, sent last.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        public string m_wstrComment;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SDomainUser(string m_wstrName, string m_wstrFullName, string m_wstrComment)
        {
            this.m_wstrName = m_wstrName;
            this.m_wstrFullName = m_wstrFullName;
            this.m_wstrComment = m_wstrComment;
        }
    }
}
