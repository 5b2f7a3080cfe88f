namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SMOUniqueFilter</para>
    ///<para>repository id: IDL:tGAMServer/SMOUniqueFilter:1.0</para>
    ///<para>name: SMOUniqueFilter</para>
    ///<para>idl name: SMOUniqueFilter</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SMOUniqueFilter:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SMOUniqueFilter : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        ///<para>IDL type: any : object</para>
        ///<para>The mapping type of IDL is: <see cref="object">Object</see></para>
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [global::Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(global::Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
        public object aUniqueMO;
        
        /// <summary>
        ///<para>IDL type: sequence {@link value long}</para>
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public int[] seqIdx2Use;
        
        /// <summary>
        /// Both fields are stored by reference as given, with no validation.
        /// </summary>
        public SMOUniqueFilter(object aUniqueMO, int[] seqIdx2Use) {
            this.aUniqueMO = aUniqueMO;
            this.seqIdx2Use = seqIdx2Use;
        }
    }
}
