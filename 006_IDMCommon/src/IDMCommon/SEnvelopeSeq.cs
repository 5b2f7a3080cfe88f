/*
 * Has the same layout as SEnvelope, a version and a CORBA any, but a separate repository ID, so
 * peers treat the two as different types.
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
    [RepositoryID("IDL:IDMCommon/SEnvelopeSeq:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SEnvelopeSeq : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNr(0)]
        public System.Int32 m_nVersion;
        
        /// <summary>
        /// Marshalled as an any; the type does not restrict what it holds, so a receiver must check
        /// the contained type.
        /// </summary>
        [ObjectIdlType(IdlTypeObject.Any)]
        [ExplicitSerializationOrderNr(1)]
        public System.Object m_seqAnyData;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SEnvelopeSeq(System.Int32 m_nVersion, System.Object m_seqAnyData)
        {
            this.m_nVersion = m_nVersion;
            this.m_seqAnyData = m_seqAnyData;
        }
    }
}
