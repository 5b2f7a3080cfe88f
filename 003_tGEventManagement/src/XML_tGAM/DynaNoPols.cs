namespace XML_tGAM {
    
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_DYN_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/DynaNoPols</para>
    ///<para>repository id: IDL:XML_tGAM/DynaNoPols:1.0</para>
    ///<para>name: DynaNoPols</para>
    ///<para>idl name: DynaNoPols</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/DynaNoPols:1.0")]
    public sealed class DynaNoPols : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 1 of the DYN_D_M mask, so DynaNoInfo | DynaNoPols is 3.
        /// </summary>
        public const short ConstVal = 2;
        
        private DynaNoPols() {
        }
    }
}
