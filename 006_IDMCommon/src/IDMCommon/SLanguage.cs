/*
 * Pairs a 16-bit ID with a wide name in one IDL struct. Fields are marshalled in
 * ExplicitSerializationOrderNr order.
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
    [RepositoryID("IDL:IDMCommon/SLanguage:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SLanguage : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A 16-bit IDL short, the same type as the m_nLanguageId fields of SName and SDescription.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        public System.Int16 m_nId;
        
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
        public SLanguage(System.Int16 m_nId, string m_wstrName)
        {
            this.m_nId = m_nId;
            this.m_wstrName = m_wstrName;
        }
    }
}
