namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatNoCnfg</para>
    ///<para>repository id: IDL:XML_tGAM/StatNoCnfg:1.0</para>
    ///<para>name: StatNoCnfg</para>
    ///<para>idl name: StatNoCnfg</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatNoCnfg:1.0")]
    public sealed class StatNoCnfg : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 1 of the S_D_M mask, so it combines with StatNoInfo to give 3.
        /// </summary>
        public const short ConstVal = 2;
        
        private StatNoCnfg() {
        }
    }
}
