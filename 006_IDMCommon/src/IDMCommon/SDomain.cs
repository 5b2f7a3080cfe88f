/*
 * Pairs a wide name with a boolean flag in one IDL struct. Fields are marshalled in
 * ExplicitSerializationOrderNr order, name first.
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
    [RepositoryID("IDL:IDMCommon/SDomain:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SDomain : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(0)]
        public string m_wstrName;
        
        /// <summary>
        /// Marshalled as an IDL boolean.
        /// </summary>
        [ExplicitSerializationOrderNr(1)]
        public bool m_bLocalHostName;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SDomain(string m_wstrName, bool m_bLocalHostName)
        {
            this.m_wstrName = m_wstrName;
            this.m_bLocalHostName = m_bLocalHostName;
        }
    }
}
