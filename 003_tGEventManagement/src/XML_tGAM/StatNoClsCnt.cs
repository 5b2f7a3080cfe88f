namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatNoClsCnt</para>
    ///<para>repository id: IDL:XML_tGAM/StatNoClsCnt:1.0</para>
    ///<para>name: StatNoClsCnt</para>
    ///<para>idl name: StatNoClsCnt</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatNoClsCnt:1.0")]
    public sealed class StatNoClsCnt : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 4 of the S_D_M mask, so it does not overlap any of the lower options.
        /// </summary>
        public const short ConstVal = 16;
        
        private StatNoClsCnt() {
        }
    }
}
