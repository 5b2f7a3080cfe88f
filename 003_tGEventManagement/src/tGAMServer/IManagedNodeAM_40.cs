/*
 * Two IIOP.NET-mapped structs carry discovery settings as black-list and white-list filter arrays
 * plus two flags, one struct for local settings and one for defaults. Both have the same shape: a
 * sequence of SMOBlackFilter, a sequence of SMOWhiteFilter, then two booleans. The marshaller
 * writes and reads the fields in the order given by ExplicitSerializationOrderNr, not in source
 * order. The constructors only assign fields and check nothing.
 */
namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SLocalDiscoverySettingsAM40</para>
    ///<para>repository id: IDL:tGAMServer/SLocalDiscoverySettingsAM40:1.0</para>
    ///<para>name: SLocalDiscoverySettingsAM40</para>
    ///<para>idl name: SLocalDiscoverySettingsAM40</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SLocalDiscoverySettingsAM40:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SLocalDiscoverySettingsAM40 : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Order number 0 puts this sequence first on the wire, and the peer decodes by position.
        /// Changing any order number, or inserting a field between existing numbers, changes the
        /// layout the peer must match.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGAMServer.SMOBlackFilter[] seqLocalBlackListObject;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGAMServer.SMOWhiteFilter[] seqLocalWhiteListObject;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public bool bLocalDisableAlerting;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool bUseDefaultSettings;
        
        /// <summary>
        /// The arrays are stored by reference, so if the caller later changes an element, this
        /// struct sees the change. A null argument stays null.
        /// </summary>
        public SLocalDiscoverySettingsAM40(tGAMServer.SMOBlackFilter[] seqLocalBlackListObject, tGAMServer.SMOWhiteFilter[] seqLocalWhiteListObject, bool bLocalDisableAlerting, bool bUseDefaultSettings) {
            this.seqLocalBlackListObject = seqLocalBlackListObject;
            this.seqLocalWhiteListObject = seqLocalWhiteListObject;
            this.bLocalDisableAlerting = bLocalDisableAlerting;
            this.bUseDefaultSettings = bUseDefaultSettings;
        }
    }
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SDefaultDiscoverySettingsAM40</para>
    ///<para>repository id: IDL:tGAMServer/SDefaultDiscoverySettingsAM40:1.0</para>
    ///<para>name: SDefaultDiscoverySettingsAM40</para>
    ///<para>idl name: SDefaultDiscoverySettingsAM40</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SDefaultDiscoverySettingsAM40:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDefaultDiscoverySettingsAM40 : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Field order and field types match SLocalDiscoverySettingsAM40 exactly, and only the
        /// names and the repository id differ. The field layout alone therefore does not tell the
        /// two structs apart.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGAMServer.SMOBlackFilter[] seqDefaultBlackListObject;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGAMServer.SMOWhiteFilter[] seqDefaultWhiteListObject;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public bool bDefaultDisableAlerting;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool bDefaultAutodiscovery;
        
        /// <summary>
        /// Like the local struct's constructor, this one assigns each argument as given, with no
        /// null or length checks.
        /// </summary>
        public SDefaultDiscoverySettingsAM40(tGAMServer.SMOBlackFilter[] seqDefaultBlackListObject, tGAMServer.SMOWhiteFilter[] seqDefaultWhiteListObject, bool bDefaultDisableAlerting, bool bDefaultAutodiscovery) {
            this.seqDefaultBlackListObject = seqDefaultBlackListObject;
            this.seqDefaultWhiteListObject = seqDefaultWhiteListObject;
            this.bDefaultDisableAlerting = bDefaultDisableAlerting;
            this.bDefaultAutodiscovery = bDefaultAutodiscovery;
        }
    }
}
