/*
 * Wraps a value of any type in a versioned IDL struct. The version is written first, then the
 * value as a CORBA any, which carries its own TypeCode so the receiver can find out what type it
 * holds.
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
    [RepositoryID("IDL:IDMCommon/SEnvelope:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SEnvelope : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNr(0)]
        public System.Int32 m_nVersion;
        
        /// <summary>
        /// IdlTypeObject.Any marshals this field as a CORBA any.
        /// </summary>
        [ObjectIdlType(IdlTypeObject.Any)]
        [ExplicitSerializationOrderNr(1)]
        public System.Object m_anyData;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SEnvelope(System.Int32 m_nVersion, System.Object m_anyData)
        {
            this.m_nVersion = m_nVersion;
            this.m_anyData = m_anyData;
        }
    }
}
