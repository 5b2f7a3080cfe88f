/*
 * Attaches a wide name to a language ID in one IDL struct. It has the same field types as
 * SDescription but its own repository ID.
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
    [RepositoryID("IDL:IDMCommon/SName:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SName : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A 16-bit IDL short.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        public System.Int16 m_nLanguageId;
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string m_wstrName;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SName(System.Int16 m_nLanguageId, string m_wstrName)
        {
            this.m_nLanguageId = m_nLanguageId;
            this.m_wstrName = m_wstrName;
        }
    }
}
