namespace tGControlEvents {
    
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtSampleA
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleA:1.0")]
    public sealed class CtrlEvtSampleA : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The event codes from CtrlEvtSampleA to CtrlEvtMNAutoDiscoveryJobFinished run as 1 to 4,
        /// sequential identifiers rather than bit flags.
        /// </summary>
        public const int ConstVal = 1;
        
        private CtrlEvtSampleA() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtSampleB
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleB:1.0")]
    public sealed class CtrlEvtSampleB : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const int ConstVal = 2;
        
        private CtrlEvtSampleB() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtDCJobFinished
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtDCJobFinished:1.0")]
    public sealed class CtrlEvtDCJobFinished : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// 3 marks the job-finished event; its payload appears to be SDCJobResult, judging by the
        /// names alone.
        /// </summary>
        public const int ConstVal = 3;
        
        private CtrlEvtDCJobFinished() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtMNAutoDiscoveryJobFinished
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtMNAutoDiscoveryJobFinished:1.0")]
    public sealed class CtrlEvtMNAutoDiscoveryJobFinished : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// 4 marks the discovery job-finished event; its payload appears to be
        /// SMNAutoDicoveryJobResult, judging by the names alone.
        /// </summary>
        public const int ConstVal = 4;
        
        private CtrlEvtMNAutoDiscoveryJobFinished() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtSampleA_01
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleA_01:1.0")]
    public sealed class CtrlEvtSampleA_01 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The _01 and _02 constants restart at 1 and form their own numbering, so
        /// CtrlEvtSampleA_01 and CtrlEvtSampleA share the value 1 without conflict only when each
        /// is read in its own context.
        /// </summary>
        public const int ConstVal = 1;
        
        private CtrlEvtSampleA_01() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SCtrlEvtSampleA_01
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SCtrlEvtSampleA_01:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SCtrlEvtSampleA_01 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: m_sM1
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public short m_sM1;
        
        /// <summary>
        /// Corresponds to IDL field: m_sM2
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public short m_sM2;
        
        /// <summary>
        /// Constructor for SCtrlEvtSampleA_01
        /// </summary>
        public SCtrlEvtSampleA_01(short m_sM1, short m_sM2) {
            // m_sM1 and m_sM2 are 16-bit; values outside -32768 to 32767 cannot be stored here.
            this.m_sM1 = m_sM1;
            this.m_sM2 = m_sM2;
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtSampleB_01
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleB_01:1.0")]
    public sealed class CtrlEvtSampleB_01 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// CtrlEvtSampleB_01 also has value 1, the same as CtrlEvtSampleA_01; the two can be told
        /// apart only by which event they belong to.
        /// </summary>
        public const int ConstVal = 1;
        
        private CtrlEvtSampleB_01() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SCtrlEvtSampleB_01
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SCtrlEvtSampleB_01:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct SCtrlEvtSampleB_01 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: m_sM1
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public short m_sM1;
        
        /// <summary>
        /// Corresponds to IDL field: m_sM2
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public short m_sM2;
        
        /// <summary>
        /// Constructor for SCtrlEvtSampleB_01
        /// </summary>
        public SCtrlEvtSampleB_01(short m_sM1, short m_sM2) {
            this.m_sM1 = m_sM1;
            this.m_sM2 = m_sM2;
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtSampleA_02
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleA_02:1.0")]
    public sealed class CtrlEvtSampleA_02 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// CtrlEvtSampleA_02 is 2 and follows CtrlEvtSampleA_01 in the same numbering.
        /// </summary>
        public const int ConstVal = 2;
        
        private CtrlEvtSampleA_02() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SCtrlEvtSampleB_02
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SCtrlEvtSampleB_02:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SCtrlEvtSampleB_02 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: m_sM1
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public short m_sM1;
        
        /// <summary>
        /// Corresponds to IDL field: m_sM2
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public short m_sM2;
        
        /// <summary>
        /// Corresponds to IDL field: m_lM3
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int m_lM3;
        
        /// <summary>
        /// Constructor for SCtrlEvtSampleB_02
        /// </summary>
        public SCtrlEvtSampleB_02(short m_sM1, short m_sM2, int m_lM3) {
            // This struct has the same first two fields as SCtrlEvtSampleB_01 and adds m_lM3 at
            // order 2, so the wire layout differs and the two cannot be read as each other.
            this.m_sM1 = m_sM1;
            this.m_sM2 = m_sM2;
            this.m_lM3 = m_lM3;
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtDCJobFinished_01
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtDCJobFinished_01:1.0")]
    public sealed class CtrlEvtDCJobFinished_01 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The value 1 also appears under other _01 names in this namespace; on its own it does not
        /// say which event it belongs to.
        /// </summary>
        public const int ConstVal = 1;
        
        private CtrlEvtDCJobFinished_01() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SDCJobResultEntry
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SDCJobResultEntry:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct SDCJobResultEntry : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: strDynUUID
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string strDynUUID;
        
        /// <summary>
        /// Corresponds to IDL field: lStatus
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int lStatus;
        
        /// <summary>
        /// Corresponds to IDL field: strMessage
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string strMessage;
        
        /// <summary>
        /// Constructor for SDCJobResultEntry
        /// </summary>
        public SDCJobResultEntry(string strDynUUID, int lStatus, string strMessage) {
            this.strDynUUID = strDynUUID;
            // lStatus is a signed int stored as given; this struct does not define its values.
            this.lStatus = lStatus;
            this.strMessage = strMessage;
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SDCJobResult
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SDCJobResult:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SDCJobResult : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: lJobID
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lJobID;
        
        /// <summary>
        /// Corresponds to IDL field: seqJobResults
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGControlEvents.SDCJobResultEntry[] seqJobResults;
        
        /// <summary>
        /// Constructor for SDCJobResult
        /// </summary>
        public SDCJobResult(int lJobID, tGControlEvents.SDCJobResultEntry[] seqJobResults) {
            // seqJobResults is an unbounded sequence and the caller's array is stored without a
            // copy; the struct sets no rule for null or empty.
            this.lJobID = lJobID;
            this.seqJobResults = seqJobResults;
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant CtrlEvtMNAutoDiscoveryJobFinished_01
    ///  path: ::tGControlEvents
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtMNAutoDiscoveryJobFinished_01:1.0")]
    public sealed class CtrlEvtMNAutoDiscoveryJobFinished_01 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The value 1 also appears under other _01 names in this namespace.
        /// </summary>
        public const int ConstVal = 1;
        
        private CtrlEvtMNAutoDiscoveryJobFinished_01() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SMNDiscoveryEntry
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SMNDiscoveryEntry:1.0")]
    public struct SMNDiscoveryEntry : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: strDynUUID_DC
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        public string strDynUUID_DC;
        
        /// <summary>
        /// Corresponds to IDL field: strDynUUID_MOT
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string strDynUUID_MOT;
        
        /// <summary>
        /// Corresponds to IDL field: seqNewMOs
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGCommon.SAnyUUIDWName[] seqNewMOs;
        
        /// <summary>
        /// Constructor for SMNDiscoveryEntry
        /// </summary>
        public SMNDiscoveryEntry(string strDynUUID_DC, string strDynUUID_MOT, tGCommon.SAnyUUIDWName[] seqNewMOs) {
            this.strDynUUID_DC = strDynUUID_DC;
            this.strDynUUID_MOT = strDynUUID_MOT;
            // seqNewMOs is unbounded and stored by reference; an empty array is still a valid
            // value.
            this.seqNewMOs = seqNewMOs;
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct SMNAutoDicoveryJobResult
    ///  path: ::tGControlEvents
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGControlEvents/SMNAutoDicoveryJobResult:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SMNAutoDicoveryJobResult : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: lJobID
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lJobID;
        
        /// <summary>
        /// Corresponds to IDL field: seqJobResults
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGControlEvents.SMNDiscoveryEntry[] seqJobResults;
        
        /// <summary>
        /// Constructor for SMNAutoDicoveryJobResult
        /// </summary>
        public SMNAutoDicoveryJobResult(int lJobID, tGControlEvents.SMNDiscoveryEntry[] seqJobResults) {
            // The type name SMNAutoDicoveryJobResult is kept exactly as written because it must
            // match the repository ID string used on the wire.
            this.lJobID = lJobID;
            this.seqJobResults = seqJobResults;
        }
    }
}
