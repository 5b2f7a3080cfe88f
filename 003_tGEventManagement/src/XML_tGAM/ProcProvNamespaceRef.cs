namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_PROC_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/ProcProvNamespaceRef</para>
    ///<para>repository id: IDL:XML_tGAM/ProcProvNamespaceRef:1.0</para>
    ///<para>name: ProcProvNamespaceRef</para>
    ///<para>idl name: ProcProvNamespaceRef</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/ProcProvNamespaceRef:1.0")]
    public sealed class ProcProvNamespaceRef : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 6 of the octet mask. Bits 2 to 5 have no constant in these files.
        /// </summary>
        public const byte ConstVal = 64;
        
        private ProcProvNamespaceRef() {
        }
    }
}
