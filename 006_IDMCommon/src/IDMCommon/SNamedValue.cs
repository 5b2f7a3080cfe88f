/*
 * Holds one name/value pair of wide strings as an IDL struct, the element type of
 * SDisplayData.m_seqProperties. The name is written before the value.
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
    [RepositoryID("IDL:IDMCommon/SNamedValue:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SNamedValue : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A wide IDL string, written first.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(0)]
        public string m_wstrName;
        
        /// <summary>
        /// A wide IDL string; it is not parsed here.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string m_wstrValue;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SNamedValue(string m_wstrName, string m_wstrValue)
        {
            this.m_wstrName = m_wstrName;
            this.m_wstrValue = m_wstrValue;
        }
    }
}
