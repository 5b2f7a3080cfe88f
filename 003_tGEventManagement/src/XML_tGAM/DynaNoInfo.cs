namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_DYN_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/DynaNoInfo</para>
    ///<para>repository id: IDL:XML_tGAM/DynaNoInfo:1.0</para>
    ///<para>name: DynaNoInfo</para>
    ///<para>idl name: DynaNoInfo</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/DynaNoInfo:1.0")]
    public sealed class DynaNoInfo : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 0 of the DYN_D_M mask. It shares the number 1 with StatNoInfo, so never mix
        /// constants from the two sets.
        /// </summary>
        public const short ConstVal = 1;
        
        private DynaNoInfo() {
        }
    }
}
