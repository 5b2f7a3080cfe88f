namespace tGAMServer {
    
    
    /// <summary>
    ///<para>The constants of enum ModifyActionOptions are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///<para>rmiregistry name: IDL:tGAMServer/MAO_NONE</para>
    ///<para>repository id: IDL:tGAMServer/MAO_NONE:1.0</para>
    ///<para>name: MAO_NONE</para>
    ///<para>idl name: MAO_NONE</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_NONE:1.0")]
    public sealed class MAO_NONE : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Value 0, so no option bit is set. ModifyActionOptions values combine with a bitwise OR.
        /// </summary>
        public const short ConstVal = 0;
        
        private MAO_NONE() {
        }
    }
    
    /// <summary>
    ///<para>The constants of enum ModifyActionOptions are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///<para>rmiregistry name: IDL:tGAMServer/MAO_ASYNCRONICAL</para>
    ///<para>repository id: IDL:tGAMServer/MAO_ASYNCRONICAL:1.0</para>
    ///<para>name: MAO_ASYNCRONICAL</para>
    ///<para>idl name: MAO_ASYNCRONICAL</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_ASYNCRONICAL:1.0")]
    public sealed class MAO_ASYNCRONICAL : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 0 of the ModifyActionOptions mask. Only the number crosses the wire.
        /// </summary>
        public const short ConstVal = 1;
        
        private MAO_ASYNCRONICAL() {
        }
    }
    
    /// <summary>
    ///<para>The constants of enum ModifyActionOptions are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///<para>rmiregistry name: IDL:tGAMServer/MAO_APPLY_ADSETS</para>
    ///<para>repository id: IDL:tGAMServer/MAO_APPLY_ADSETS:1.0</para>
    ///<para>name: MAO_APPLY_ADSETS</para>
    ///<para>idl name: MAO_APPLY_ADSETS</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_APPLY_ADSETS:1.0")]
    public sealed class MAO_APPLY_ADSETS : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 1, so MAO_ASYNCRONICAL | MAO_APPLY_ADSETS gives 3.
        /// </summary>
        public const short ConstVal = 2;
        
        private MAO_APPLY_ADSETS() {
        }
    }
    
    /// <summary>
    ///<para>The constants of enum ModifyActionOptions are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///<para>rmiregistry name: IDL:tGAMServer/MAO_DISABLE_ALERTING</para>
    ///<para>repository id: IDL:tGAMServer/MAO_DISABLE_ALERTING:1.0</para>
    ///<para>name: MAO_DISABLE_ALERTING</para>
    ///<para>idl name: MAO_DISABLE_ALERTING</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_DISABLE_ALERTING:1.0")]
    public sealed class MAO_DISABLE_ALERTING : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 2. All three options ORed together give 7.
        /// </summary>
        public const short ConstVal = 4;
        
        private MAO_DISABLE_ALERTING() {
        }
    }
}
