namespace XML_tGAM {

    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatDescClsCnt</para>
    ///<para>repository id: IDL:XML_tGAM/StatDescClsCnt:1.0</para>
    ///<para>name: StatDescClsCnt</para>
    ///<para>idl name: StatDescClsCnt</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatDescClsCnt:1.0")]
    public sealed class StatDescClsCnt : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Bit 13 of the S_D_M mask, well above the low option group, so it can be tested on its
        /// own.
        /// </summary>
        public const short ConstVal = 8192;

        private StatDescClsCnt() {
        }
    }
}
