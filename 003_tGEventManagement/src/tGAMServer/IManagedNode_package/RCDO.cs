namespace tGAMServer.IManagedNode_package {
    
    
    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_BASIC_VIEW</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_BASIC_VIEW:1.0</para>
    ///<para>name: RCDO_BASIC_VIEW</para>
    ///<para>idl name: RCDO_BASIC_VIEW</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_BASIC_VIEW:1.0")]
    public sealed class RCDO_BASIC_VIEW : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit value 0, so this mode sets no flag and cannot be tested with a bitwise AND. The
        /// other RETURN_CDO_MODE values are distinct powers of two and can be OR-combined into one
        /// short.
        /// </summary>
        public const short ConstVal = 0;
        
        private RCDO_BASIC_VIEW() {
        }
    }
    
    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_FILL_INFO</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_FILL_INFO:1.0</para>
    ///<para>name: RCDO_FILL_INFO</para>
    ///<para>idl name: RCDO_FILL_INFO</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_FILL_INFO:1.0")]
    public sealed class RCDO_FILL_INFO : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 0 of the RETURN_CDO_MODE mask. The value must match the remote IDL definition,
        /// because only the number crosses the wire, not the name.
        /// </summary>
        public const short ConstVal = 1;
        
        private RCDO_FILL_INFO() {
        }
    }
    
    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_FILL_INS</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_FILL_INS:1.0</para>
    ///<para>name: RCDO_FILL_INS</para>
    ///<para>idl name: RCDO_FILL_INS</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_FILL_INS:1.0")]
    public sealed class RCDO_FILL_INS : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 1 of the mask. There is no constant for 3, so a combined value such as 3 means
        /// RCDO_FILL_INFO together with RCDO_FILL_INS.
        /// </summary>
        public const short ConstVal = 2;
        
        private RCDO_FILL_INS() {
        }
    }
    
    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_WITH_IN_CHILDS</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_WITH_IN_CHILDS:1.0</para>
    ///<para>name: RCDO_WITH_IN_CHILDS</para>
    ///<para>idl name: RCDO_WITH_IN_CHILDS</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_WITH_IN_CHILDS:1.0")]
    public sealed class RCDO_WITH_IN_CHILDS : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 2. Values jump from 2 to 4, so every mode keeps its own bit when several are ORed
        /// together.
        /// </summary>
        public const short ConstVal = 4;
        
        private RCDO_WITH_IN_CHILDS() {
        }
    }

    
    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_WITH_OUT_CHILDS</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_WITH_OUT_CHILDS:1.0</para>
    ///<para>name: RCDO_WITH_OUT_CHILDS</para>
    ///<para>idl name: RCDO_WITH_OUT_CHILDS</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_WITH_OUT_CHILDS:1.0")]
    public sealed class RCDO_WITH_OUT_CHILDS : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 3. For example RCDO_FILL_INFO | RCDO_WITH_OUT_CHILDS is 1 + 8 = 9.
        /// </summary>
        public const short ConstVal = 8;
        
        private RCDO_WITH_OUT_CHILDS() {
        }
    }

    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_WITH_IN_ALLCHILDS</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_WITH_IN_ALLCHILDS:1.0</para>
    ///<para>name: RCDO_WITH_IN_ALLCHILDS</para>
    ///<para>idl name: RCDO_WITH_IN_ALLCHILDS</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_WITH_IN_ALLCHILDS:1.0")]
    public sealed class RCDO_WITH_IN_ALLCHILDS : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 4. The names pair IN and OUT variants, but each one still owns a separate bit.
        /// </summary>
        public const short ConstVal = 16;
        
        private RCDO_WITH_IN_ALLCHILDS() {
        }
    }

    ///<summary>
    ///<para>The constants of enum RETURN_CDO_MODE are declared in separate final classes to allow their usage in
    ///case - statements of switch constructions (as such classes may be used as switch values).</para>
    ///</summary>
    ///<remarks>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedNode/RCDO_WITH_OUT_ALLCHILDS</para>
    ///<para>repository id: IDL:tGAMServer/IManagedNode/RCDO_WITH_OUT_ALLCHILDS:1.0</para>
    ///<para>name: RCDO_WITH_OUT_ALLCHILDS</para>
    ///<para>idl name: RCDO_WITH_OUT_ALLCHILDS</para>
    ///<para>namespace: tGAMServer.IManagedNode_package</para>
    ///</remarks>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedNode/RCDO_WITH_OUT_ALLCHILDS:1.0")]
    public sealed class RCDO_WITH_OUT_ALLCHILDS : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Bit 5, the highest RETURN_CDO_MODE flag here. All flags ORed together give 63, which
        /// fits easily in a short.
        /// </summary>
        public const short ConstVal = 32;
        
        private RCDO_WITH_OUT_ALLCHILDS() {
        }
    }
}
