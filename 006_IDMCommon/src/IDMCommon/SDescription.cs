/*
 * Attaches wide text to a language ID in one IDL struct, so that SActivity can hold several of
 * these in a sequence. Fields are marshalled in ExplicitSerializationOrderNr order.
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
    [RepositoryID("IDL:IDMCommon/SDescription:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SDescription : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A 16-bit IDL short, the same type as SLanguage.m_nId.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        public System.Int16 m_nLanguageId;
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string m_wstrDescription;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SDescription(System.Int16 m_nLanguageId, string m_wstrDescription)
        {
            this.m_nLanguageId = m_nLanguageId;
            this.m_wstrDescription = m_wstrDescription;
        }
    }
}
