/*
 * Groups one configuration entry, written in this order: an ordinal, a value sent as a CORBA any,
 * an int index sequence, an array of SConfigChangeInfo adjustments and a short action selector.
 * SMOWhiteFilter carries arrays of these in seqConfigurations.
 */
namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SConfigurationInfo</para>
    ///<para>repository id: IDL:tGAMServer/SConfigurationInfo:1.0</para>
    ///<para>name: SConfigurationInfo</para>
    ///<para>idl name: SConfigurationInfo</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SConfigurationInfo:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SConfigurationInfo : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lOrdinal;
        
        /// <summary>
        /// ObjectIdlTypeAttribute(Any) marshals config as a CORBA any, which carries a type code
        /// along with the value. Any type the IIOP.NET mapping can describe may therefore be stored
        /// here.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [global::Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(global::Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
        public object config;
        /// <summary>
        ///<para>IDL type: sequence {@link value long}</para>
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public int[] seqIdx2Set;
        
        /// <summary>
        ///<para>IDL type: sequence {@link value SConfigChangeInfo}</para>
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public SConfigChangeInfo[] seqToAdjust;
        
        /// <summary>
        /// Stored as a raw short rather than an enum type, so no value range is enforced.
        /// default(SConfigurationInfo) holds zero here.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public short eActionSelector;
        
        public SConfigurationInfo(int lOrdinal, object config, int[] seqIdx2Set, SConfigChangeInfo[] seqToAdjust, short eActionSelector) {
            this.lOrdinal = lOrdinal;
            this.config = config;
            this.seqIdx2Set = seqIdx2Set;
            this.seqToAdjust = seqToAdjust;
            this.eActionSelector = eActionSelector;
        }
    }
}
