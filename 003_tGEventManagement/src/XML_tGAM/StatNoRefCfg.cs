namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatNoRefCfg</para>
    ///<para>repository id: IDL:XML_tGAM/StatNoRefCfg:1.0</para>
    ///<para>name: StatNoRefCfg</para>
    ///<para>idl name: StatNoRefCfg</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatNoRefCfg:1.0")]
    public sealed class StatNoRefCfg : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 5 of the S_D_M mask. Bits 6 to 12 have no constant in these files.
        /// </summary>
        public const short ConstVal = 32;
        
        private StatNoRefCfg() {
        }
    }
}
