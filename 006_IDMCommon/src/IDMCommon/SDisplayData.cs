/*
 * Bundles an entity UUID, wide name and description, an IEntity-typed field and name/value
 * properties into one IDL struct. IIOP.NET marshals the fields in ExplicitSerializationOrderNr
 * order from 0 to 4, so that sequence is the wire contract with peers. The constructor copies its
 * arguments without checks.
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
    [RepositoryID("IDL:IDMCommon/SDisplayData:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SDisplayData : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow string, unlike the two wide text fields after it.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(0)]
        public string m_uuidEntity;
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        public string m_wstrName;
        
        /// <summary>
        /// A wide IDL string.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        public string m_wstrDescription;
        
        /// <summary>
        /// Typed as IDMCommon.IEntity and marshalled according to that type's IDL mapping.
        /// </summary>
        [ExplicitSerializationOrderNr(3)]
        public IDMCommon.IEntity m_rEntity;
        
        /// <summary>
        /// An unbounded sequence of SNamedValue pairs.
        /// </summary>
        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(4)]
        public SNamedValue[] m_seqProperties;
        
        /// <summary>
        /// Stores each argument unchanged.
        /// </summary>
        public SDisplayData(string m_uuidEntity, string m_wstrName, string m_wstrDescription, IDMCommon.IEntity m_rEntity, SNamedValue[] m_seqProperties)
        {
            this.m_uuidEntity = m_uuidEntity;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_rEntity = m_rEntity;
            this.m_seqProperties = m_seqProperties;
        }
    }
}
