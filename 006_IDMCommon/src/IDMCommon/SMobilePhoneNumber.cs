/*
 * Holds two wide strings, a phone number and a provider, as one IDL struct. IIOP.NET writes them
 * in ExplicitSerializationOrderNr order.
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
    [RepositoryID("IDL:IDMCommon/SMobilePhoneNumber:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SMobilePhoneNumber : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A wide IDL string; its format is not checked here.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(0)]
        public string m_wstrPhoneNumber;
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string m_wstrProvider;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SMobilePhoneNumber(string m_wstrPhoneNumber, string m_wstrProvider)
        {
            this.m_wstrPhoneNumber = m_wstrPhoneNumber;
            this.m_wstrProvider = m_wstrProvider;
        }
    }
}
