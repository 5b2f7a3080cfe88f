namespace tGAMRefCfg {
    
    
    /// <summary>
    /// Class to represent IDL struct SRefCfgInfoItem
    ///  path: ::tGAMRefCfg
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMRefCfg/SRefCfgInfoItem:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SRefCfgInfoItem : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: info
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public tGCommon.ShortObjInfo info;
        
        /// <summary>
        /// Corresponds to IDL field: orBase
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public tGAMRefCfg.IRefCfgBase orBase;
        
        /// <summary>
        /// Constructor for SRefCfgInfoItem
        /// </summary>
        public SRefCfgInfoItem(tGCommon.ShortObjInfo info, tGAMRefCfg.IRefCfgBase orBase) {
            // info is a struct and is stored by value.
            this.info = info;
            // orBase is an interface reference, so it is carried on the wire as an object
            // reference rather than as a copy of the object's state.
            this.orBase = orBase;
        }
    }
}

namespace tGAMRefCfg.IRefCfg_package {
    
    
    /// <summary>
    /// Class to represent IDL struct SRefCfgDataMN
    ///  path: ::tGAMRefCfg.IRefCfg
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMRefCfg/IRefCfg/SRefCfgDataMN:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SRefCfgDataMN : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: lDefSysPolIdMN
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lDefSysPolIdMN;
        
        /// <summary>
        /// Corresponds to IDL field: lDefSysPolIdDC
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int lDefSysPolIdDC;
        
        /// <summary>
        /// Corresponds to IDL field: lDefSysPolIdMOT
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int lDefSysPolIdMOT;
        
        /// <summary>
        /// Corresponds to IDL field: lDefSysPolIdMO
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public int lDefSysPolIdMO;
        
        /// <summary>
        /// Corresponds to IDL field: strRepository
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string strRepository;
        
        /// <summary>
        /// Corresponds to IDL field: seqPlatformID
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public int[] seqPlatformID;
        
        /// <summary>
        /// Corresponds to IDL field: lMNDefCfgTemplateID
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
        public int lMNDefCfgTemplateID;
        
        /// <summary>
        /// Corresponds to IDL field: bUseTemplate
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
        public bool bUseTemplate;
        
        /// <summary>
        /// Constructor for SRefCfgDataMN
        /// </summary>
        public SRefCfgDataMN(int lDefSysPolIdMN, int lDefSysPolIdDC, int lDefSysPolIdMOT, int lDefSysPolIdMO, string strRepository, int[] seqPlatformID, int lMNDefCfgTemplateID, bool bUseTemplate) {
            // The four lDefSysPolId fields are plain ints assigned as given; the struct itself
            // applies no defaults.
            this.lDefSysPolIdMN = lDefSysPolIdMN;
            this.lDefSysPolIdDC = lDefSysPolIdDC;
            this.lDefSysPolIdMOT = lDefSysPolIdMOT;
            this.lDefSysPolIdMO = lDefSysPolIdMO;
            // strRepository is marshalled as a narrow string because WideCharAttribute is false.
            this.strRepository = strRepository;
            // seqPlatformID is an unbounded sequence, since IdlSequenceAttribute has bound 0; the
            // constructor keeps the caller's array reference and does not copy it.
            this.seqPlatformID = seqPlatformID;
            this.lMNDefCfgTemplateID = lMNDefCfgTemplateID;
            // bUseTemplate is passed along with lMNDefCfgTemplateID, and this struct does not tie
            // the two together.
            this.bUseTemplate = bUseTemplate;
        }
    }
}

namespace tGAMRefCfg.IRefCfgMOT_package {
    
    
    /// <summary>
    /// Class to represent IDL struct SRefCfgDataMOT
    ///  path: ::tGAMRefCfg.IRefCfgMOT
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMRefCfg/IRefCfgMOT/SRefCfgDataMOT:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SRefCfgDataMOT : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: lDefSysPolIdMOT
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lDefSysPolIdMOT;
        
        /// <summary>
        /// Corresponds to IDL field: lDefEvtPolIDMO
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int lDefEvtPolIDMO;
        
        /// <summary>
        /// Corresponds to IDL field: lDefStVPolIDMO
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int lDefStVPolIDMO;
        
        /// <summary>
        /// Corresponds to IDL field: sRefCfgDiscoverySettings
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public tGAMServer.SDefaultDiscoverySettingsAM40 sRefCfgDiscoverySettings;
        
        /// <summary>
        /// Constructor for SRefCfgDataMOT
        /// </summary>
        public SRefCfgDataMOT(int lDefSysPolIdMOT, int lDefEvtPolIDMO, int lDefStVPolIDMO, tGAMServer.SDefaultDiscoverySettingsAM40 sRefCfgDiscoverySettings) {
            // The field order 0 to 3 must match the IDL struct SRefCfgDataMOT; the assignment
            // order here does not matter.
            this.lDefSysPolIdMOT = lDefSysPolIdMOT;
            this.lDefEvtPolIDMO = lDefEvtPolIDMO;
            this.lDefStVPolIDMO = lDefStVPolIDMO;
            // sRefCfgDiscoverySettings is a nested struct, so it is assigned by value.
            this.sRefCfgDiscoverySettings = sRefCfgDiscoverySettings;
        }
    }
}
