namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatDefault</para>
    ///<para>repository id: IDL:XML_tGAM/StatDefault:1.0</para>
    ///<para>name: StatDefault</para>
    ///<para>idl name: StatDefault</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatDefault:1.0")]
    public sealed class StatDefault : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Value 0, so it sets no flag among the XML_tGAM_ReturnCreateMO_S_D_M values. It means "no
        /// option" when combined with a bitwise OR.
        /// </summary>
        public const short ConstVal = 0;
        
        private StatDefault() {
        }
    }
}
