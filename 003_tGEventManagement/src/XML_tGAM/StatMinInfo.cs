namespace XML_tGAM {
    
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatMinInfo</para>
    ///<para>repository id: IDL:XML_tGAM/StatMinInfo:1.0</para>
    ///<para>name: StatMinInfo</para>
    ///<para>idl name: StatMinInfo</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatMinInfo:1.0")]
    public sealed class StatMinInfo : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 15 is the sign bit of a short, so the value is negative. Test it with a mask such as
        /// (v &amp; StatMinInfo) != 0, because a comparison like v &gt; 0 gives the wrong answer.
        /// </summary>
        public const short ConstVal = -32768;
        
        private StatMinInfo() {
        }
    }
}
