namespace tGStatValManagement {
    
    
    /// <summary>
    /// Class to represent IDL constant STV_COLL_MOS_USE_DISP_NAME
    ///  path: ::tGStatValManagement
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGStatValManagement/STV_COLL_MOS_USE_DISP_NAME:1.0")]
    public sealed class STV_COLL_MOS_USE_DISP_NAME : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The value is fixed by the IDL definition; a peer compares the number it receives with
        /// its own copy, so changing it here alone breaks agreement with the server.
        /// </summary>
        public const short ConstVal = 0;
        
        /// <summary>
        /// The private constructor keeps this holder from being created, so the type serves only as
        /// a home for the constant and its repository ID.
        /// </summary>
        private STV_COLL_MOS_USE_DISP_NAME() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant STV_COLL_MOS_USE_SHOW_PATH
    ///  path: ::tGStatValManagement
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGStatValManagement/STV_COLL_MOS_USE_SHOW_PATH:1.0")]
    public sealed class STV_COLL_MOS_USE_SHOW_PATH : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 1;
        
        private STV_COLL_MOS_USE_SHOW_PATH() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SMoRepDataInfo
    ///  path: ::tGStatValManagement
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGStatValManagement/SMoRepDataInfo:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SMoRepDataInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: uuidDynMO
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string uuidDynMO;
        
        /// <summary>
        /// Corresponds to IDL field: uuidMOT
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        public string uuidMOT;
        
        /// <summary>
        /// Corresponds to IDL field: lCategory
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int lCategory;
        
        /// <summary>
        /// Corresponds to IDL field: lCounter
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public int lCounter;
        
        /// <summary>
        /// Corresponds to IDL field: ulAmount
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public int ulAmount;
        
        /// <summary>
        /// Corresponds to IDL field: gmtBeg
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
        public int gmtBeg;
        
        /// <summary>
        /// Corresponds to IDL field: gmtEnd
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
        public int gmtEnd;
        
        /// <summary>
        /// Constructor for SMoRepDataInfo
        /// </summary>
        public SMoRepDataInfo(string uuidDynMO, string uuidMOT, int lCategory, int lCounter, int ulAmount, int gmtBeg, int gmtEnd) {
            // Fields are marshalled in ExplicitSerializationOrderNr order, not in the order of
            // these assignments, so reordering the assignments has no effect on the wire.
            this.uuidDynMO = uuidDynMO;
            this.uuidMOT = uuidMOT;
            this.lCategory = lCategory;
            this.lCounter = lCounter;
            // ulAmount is declared as a signed int, so an unsigned value above 2147483647 received
            // from the peer reads here as a negative number.
            this.ulAmount = ulAmount;
            // gmtBeg and gmtEnd are plain 32-bit integers; nothing in this struct checks that
            // gmtBeg is not later than gmtEnd.
            this.gmtBeg = gmtBeg;
            this.gmtEnd = gmtEnd;
        }
    }
}
