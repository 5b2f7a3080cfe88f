namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_PROC_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/ProcDefault</para>
    ///<para>repository id: IDL:XML_tGAM/ProcDefault:1.0</para>
    ///<para>name: ProcDefault</para>
    ///<para>idl name: ProcDefault</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/ProcDefault:1.0")]
    public sealed class ProcDefault : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The PROC_D_M constants are bytes, an IDL octet, unlike the short-based S_D_M and DYN_D_M
        /// sets. Value 0 sets no flag.
        /// </summary>
        public const byte ConstVal = 0;
        
        private ProcDefault() {
        }
    }
}
