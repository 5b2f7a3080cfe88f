/*
 * Packs a version, a count and a raw byte buffer into one IDL struct. Fields are marshalled in
 * ExplicitSerializationOrderNr order, so the numbers fix the wire layout.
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
    [RepositoryID("IDL:IDMCommon/SArgument:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SArgument : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Sent first on the wire.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        public System.Int32 ulVersion;
        
        /// <summary>
        /// Set independently of seqBuf; nothing here ties it to the buffer's length.
        /// </summary>
        [ExplicitSerializationOrderNr(1)]
        public System.Int32 ulCnt;
        
        /// <summary>
        /// An unbounded sequence of octets.
        /// </summary>
        [IdlSequence(0L)]
        [ExplicitSerializationOrderNr(2)]
        public byte[] seqBuf;
        
        /// <summary>
        /// Assigns the fields as given; ulCnt is not checked against seqBuf.
        /// </summary>
        public SArgument(System.Int32 ulVersion, System.Int32 ulCnt, byte[] seqBuf)
        {
            this.ulVersion = ulVersion;
            this.ulCnt = ulCnt;
            this.seqBuf = seqBuf;
        }
    }
}
