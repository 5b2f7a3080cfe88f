namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatNoInfo</para>
    ///<para>repository id: IDL:XML_tGAM/StatNoInfo:1.0</para>
    ///<para>name: StatNoInfo</para>
    ///<para>idl name: StatNoInfo</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatNoInfo:1.0")]
    public sealed class StatNoInfo : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 0 of the S_D_M mask. Only the number is marshalled, so it must stay equal to the
        /// value on the remote side.
        /// </summary>
        public const short ConstVal = 1;
        
        private StatNoInfo() {
        }
    }
}
