/*
 * Pairs a counter id with a buffer size, both 32-bit ints, as an IDL struct marshalled id first,
 * then size.
 */
namespace tGAMServer.IManagedObject_package {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedObject/SCounterSpec</para>
    ///<para>repository id: IDL:tGAMServer/IManagedObject/SCounterSpec:1.0</para>
    ///<para>name: SCounterSpec</para>
    ///<para>idl name: SCounterSpec</para>
    ///<para>namespace: tGAMServer.IManagedObject_package</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedObject/SCounterSpec:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SCounterSpec : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// This field has the same name and int type as lCntID in SSamplerInfo.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lCntID;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int lBufferSize;
        
        /// <summary>
        /// There is no range check, so zero or negative buffer sizes pass through unchanged.
        /// default(SCounterSpec) carries 0 in both fields.
        /// </summary>
        public SCounterSpec(int lCntID, int lBufferSize) {
            this.lCntID = lCntID;
            this.lBufferSize = lBufferSize;
        }
    }
}
