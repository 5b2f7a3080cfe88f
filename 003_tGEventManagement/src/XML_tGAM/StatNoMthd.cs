namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatNoMthd</para>
    ///<para>repository id: IDL:XML_tGAM/StatNoMthd:1.0</para>
    ///<para>name: StatNoMthd</para>
    ///<para>idl name: StatNoMthd</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatNoMthd:1.0")]
    public sealed class StatNoMthd : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 3 of the S_D_M mask, for example StatNoInfo | StatNoMthd is 9.
        /// </summary>
        public const short ConstVal = 8;
        
        private StatNoMthd() {
        }
    }
}
