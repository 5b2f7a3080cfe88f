namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_DYN_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/DynaDefault</para>
    ///<para>repository id: IDL:XML_tGAM/DynaDefault:1.0</para>
    ///<para>name: DynaDefault</para>
    ///<para>idl name: DynaDefault</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/DynaDefault:1.0")]
    public sealed class DynaDefault : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Value 0 in the XML_tGAM_ReturnCreateMO_DYN_D_M set, so it sets no bit. The DYN values
        /// form their own numbering, separate from the S_D_M constants.
        /// </summary>
        public const short ConstVal = 0;
        
        private DynaDefault() {
        }
    }
}
