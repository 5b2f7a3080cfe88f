/*
 * Carries a named value with localized descriptions between CORBA peers as an IDL struct. IIOP.NET
 * marshals the fields by their ExplicitSerializationOrderNr, not by declaration order, so
 * renumbering them changes the wire layout that peers expect.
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
    [RepositoryID("IDL:IDMCommon/SActivity:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SActivity : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A wide IDL string (wstring), because WideChar is true.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(0)]
        public string m_wstrName;
        
        /// <summary>
        /// An unbounded IDL sequence; IdlSequence(0L) sets no length limit.
        /// </summary>
        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(1)]
        public SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// A 64-bit IDL long long.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        public System.Int64 m_nValue;
        
        /// <summary>
        /// Copies each argument straight into its field, with no validation.
        /// </summary>
        public SActivity(string m_wstrName, SDescription[] m_seqDescriptions, System.Int64 m_nValue)
        {
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_nValue = m_nValue;
        }
    }
}
