namespace MoniCntClientDefs {
    
    
    /// <summary>
    /// Class to represent IDL constant CNT_ERR_MASK
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ERR_MASK:1.0")]
    public sealed class CNT_ERR_MASK : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// -2147483648 is 0x80000000, the sign bit alone, so any status with this bit set is
        /// negative when read as an int.
        /// </summary>
        public const int ConstVal = -2147483648;
        
        private CNT_ERR_MASK() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CNT_ERR_GENERIC
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ERR_GENERIC:1.0")]
    public sealed class CNT_ERR_GENERIC : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// CNT_ERR_GENERIC is 0x80000001, the error mask with the low bit set.
        /// </summary>
        public const int ConstVal = -2147483647;
        
        private CNT_ERR_GENERIC() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CNT_ALL_OK
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ALL_OK:1.0")]
    public sealed class CNT_ALL_OK : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Zero means no warning bits and no error bit are set.
        /// </summary>
        public const int ConstVal = 0;
        
        private CNT_ALL_OK() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CNT_WARN_CNT_NOT_SUPPORTED
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_CNT_NOT_SUPPORTED:1.0")]
    public sealed class CNT_WARN_CNT_NOT_SUPPORTED : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The warning codes 1, 2, 4 and 8 are separate bits and can be combined; for example, 1 |
        /// 4 = 5 reports both conditions together.
        /// </summary>
        public const int ConstVal = 1;
        
        private CNT_WARN_CNT_NOT_SUPPORTED() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CNT_WARN_CATEGORY_NOT_SUPPORTED
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_CATEGORY_NOT_SUPPORTED:1.0")]
    public sealed class CNT_WARN_CATEGORY_NOT_SUPPORTED : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const int ConstVal = 2;
        
        private CNT_WARN_CATEGORY_NOT_SUPPORTED() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CNT_WARN_WRONG_INTERVAL
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_WRONG_INTERVAL:1.0")]
    public sealed class CNT_WARN_WRONG_INTERVAL : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const int ConstVal = 4;
        
        private CNT_WARN_WRONG_INTERVAL() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CNT_WARN_REP_WRONG_INTERVAL
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_REP_WRONG_INTERVAL:1.0")]
    public sealed class CNT_WARN_REP_WRONG_INTERVAL : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const int ConstVal = 8;
        
        private CNT_WARN_REP_WRONG_INTERVAL() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant AB_ONLYONCE
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_ONLYONCE:1.0")]
    public sealed class AB_ONLYONCE : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The AB_ values 1, 2, 4 and 8 are separate bits in a short and can be ORed together.
        /// </summary>
        public const short ConstVal = 1;
        
        private AB_ONLYONCE() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant AB_ONCEAGAIN
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_ONCEAGAIN:1.0")]
    public sealed class AB_ONCEAGAIN : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 2;
        
        private AB_ONCEAGAIN() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant AB_AGAINEVERY
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_AGAINEVERY:1.0")]
    public sealed class AB_AGAINEVERY : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 4;
        
        private AB_AGAINEVERY() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant AB_USE_HIST
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_USE_HIST:1.0")]
    public sealed class AB_USE_HIST : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 8;
        
        private AB_USE_HIST() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant THOP_GT
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_GT:1.0")]
    public sealed class THOP_GT : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The THOP_ values 0, 1 and 2 are consecutive codes for a single comparison operator and
        /// are not bit flags.
        /// </summary>
        public const short ConstVal = 0;
        
        private THOP_GT() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant THOP_LT
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_LT:1.0")]
    public sealed class THOP_LT : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 1;
        
        private THOP_LT() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant THOP_EQ
    ///  path: ::MoniCntClientDefs
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_EQ:1.0")]
    public sealed class THOP_EQ : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 2;
        
        private THOP_EQ() {
        }
    }
}
