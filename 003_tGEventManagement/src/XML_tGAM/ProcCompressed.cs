namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_PROC_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/ProcCompressed</para>
    ///<para>repository id: IDL:XML_tGAM/ProcCompressed:1.0</para>
    ///<para>name: ProcCompressed</para>
    ///<para>idl name: ProcCompressed</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/ProcCompressed:1.0")]
    public sealed class ProcCompressed : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 0 of the octet PROC_D_M mask. It must match the number the remote side uses.
        /// </summary>
        public const byte ConstVal = 1;
        
        private ProcCompressed() {
        }
    }
}
