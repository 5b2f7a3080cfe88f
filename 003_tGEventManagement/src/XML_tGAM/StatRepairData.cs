namespace XML_tGAM {
    
    
    ///<summary>
    ///<para>The constants of enum XML_tGAM_ReturnCreateMO_S_D_M are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:XML_tGAM/StatRepairData</para>
    ///<para>repository id: IDL:XML_tGAM/StatRepairData:1.0</para>
    ///<para>name: StatRepairData</para>
    ///<para>idl name: StatRepairData</para>
    ///<para>namespace: XML_tGAM</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/StatRepairData:1.0")]
    public sealed class StatRepairData : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 14, the highest positive bit a short can hold.
        /// </summary>
        public const short ConstVal = 16384;
        
        private StatRepairData() {
        }
    }
}
