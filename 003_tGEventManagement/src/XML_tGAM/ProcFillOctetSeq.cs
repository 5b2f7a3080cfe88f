namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_PROC_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/ProcFillOctetSeq</para>
    ///<para>repository id: IDL:XML_tGAM/ProcFillOctetSeq:1.0</para>
    ///<para>name: ProcFillOctetSeq</para>
    ///<para>idl name: ProcFillOctetSeq</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/ProcFillOctetSeq:1.0")]
    public sealed class ProcFillOctetSeq : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 1 of the PROC_D_M mask, so ProcCompressed | ProcFillOctetSeq is 3.
        /// </summary>
        public const byte ConstVal = 2;
        
        private ProcFillOctetSeq() {
        }
    }
}
