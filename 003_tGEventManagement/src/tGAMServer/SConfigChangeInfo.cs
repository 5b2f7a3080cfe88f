/*
 * Pairs a 16-bit index with a sequence of member names, marshalled index first. SConfigurationInfo
 * carries an array of these in seqToAdjust.
 */
namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SConfigChangeInfo</para>
    ///<para>repository id: IDL:tGAMServer/SConfigChangeInfo:1.0</para>
    ///<para>name: SConfigChangeInfo</para>
    ///<para>idl name: SConfigChangeInfo</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SConfigChangeInfo:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SConfigChangeInfo : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Declared as a short, so values run from -32768 to 32767 and a larger index cannot be
        /// represented.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public short index;
        
        /// <summary>
        ///<para>IDL type: sequence {@link value string}</para>
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [global::Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [global::Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public string[] seqMembername;
        
        /// <summary>
        /// The name array is kept by reference. Its strings are marked WideCharAttribute(false), so
        /// they go on the wire as narrow IDL strings, unlike the wide filter and policy names
        /// elsewhere.
        /// </summary>
        public SConfigChangeInfo(short index, string[] seqMembername) {
            this.index = index;
            this.seqMembername = seqMembername;
        }
    }
}
