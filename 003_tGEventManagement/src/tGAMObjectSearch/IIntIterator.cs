namespace tGAMObjectSearch {
    
    
    /// <summary>
    ///<para>The constants of enum OBJ_QUERY_TYPEFLAGS are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///<para>rmiregistry name: IDL:tGAMObjectSearch/OQT_ORDER_BY_OBJ_NO</para>
    ///<para>repository id: IDL:tGAMObjectSearch/OQT_ORDER_BY_OBJ_NO:1.0</para>
    ///<para>name: OQT_ORDER_BY_OBJ_NO</para>
    ///<para>idl name: OQT_ORDER_BY_OBJ_NO</para>
    ///<para>namespace: tGAMObjectSearch</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_OBJ_NO:1.0")]
    public sealed class OQT_ORDER_BY_OBJ_NO : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// These OBJ_QUERY_TYPEFLAGS constants are ints, an IDL long, unlike the short-based sets
        /// elsewhere. Value 0 sets no bit.
        /// </summary>
        public const int ConstVal = 0;

        private OQT_ORDER_BY_OBJ_NO() {
        }
    }
    
    /// <summary>
    ///<para>The constants of enum OBJ_QUERY_TYPEFLAGS are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///<para>rmiregistry name: IDL:tGAMObjectSearch/OQT_ORDER_BY_UUID</para>
    ///<para>repository id: IDL:tGAMObjectSearch/OQT_ORDER_BY_UUID:1.0</para>
    ///<para>name: OQT_ORDER_BY_UUID</para>
    ///<para>idl name: OQT_ORDER_BY_UUID</para>
    ///<para>namespace: tGAMObjectSearch</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_UUID:1.0")]
    public sealed class OQT_ORDER_BY_UUID : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 0. Since OQT_ORDER_BY_OBJ_NO is 0, a mask test cannot detect it, so compare for
        /// equality with 0 instead.
        /// </summary>
        public const int ConstVal = 1;
        
        private OQT_ORDER_BY_UUID() {
        }
    }
}
