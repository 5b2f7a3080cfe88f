namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_PROC_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/ProcProvSchemeLoc</para>
    ///<para>repository id: IDL:XML_tGAM/ProcProvSchemeLoc:1.0</para>
    ///<para>name: ProcProvSchemeLoc</para>
    ///<para>idl name: ProcProvSchemeLoc</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/ProcProvSchemeLoc:1.0")]
    public sealed class ProcProvSchemeLoc : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 7, the top bit of a byte. All PROC flags ORed together give 1|2|64|128 = 195, which
        /// still fits an octet.
        /// </summary>
        public const byte ConstVal = 128;
        
        private ProcProvSchemeLoc() {
        }
    }
}
