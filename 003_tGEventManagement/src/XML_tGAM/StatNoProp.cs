namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatNoProp</para>
    ///<para>repository id: IDL:XML_tGAM/StatNoProp:1.0</para>
    ///<para>name: StatNoProp</para>
    ///<para>idl name: StatNoProp</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatNoProp:1.0")]
    public sealed class StatNoProp : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 2 of the S_D_M mask. Each option owns one bit, so flags can be ORed without
        /// clashing.
        /// </summary>
        public const short ConstVal = 4;
        
        private StatNoProp() {
        }
    }
}
