/*
 * Describes one white-list filter with the same leading fields as SMOBlackFilter (id, wide name,
 * FilterTypeSelector and case flag). It adds arrays of SConfigurationInfo and SPolicyInfo, and all
 * six fields are marshalled by order numbers 0 to 5.
 */
namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SMOWhiteFilter</para>
    ///<para>repository id: IDL:tGAMServer/SMOWhiteFilter:1.0</para>
    ///<para>name: SMOWhiteFilter</para>
    ///<para>idl name: SMOWhiteFilter</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SMOWhiteFilter:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SMOWhiteFilter : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lFilterID;
        
        /// <summary>
        ///<para>IDL type: string</para>
        ///<para>The mapping type of IDL is: string</para>
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [global::Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [global::Ch.Elca.Iiop.Idl.StringValueAttribute()]
        public string wstrFilterName;
        
        /// <summary>
        /// Set the union through SetdispMO or SetuniqMO before use. On an uninitialized union,
        /// GetObjectData writes only the initialized flag, and either getter throws BAD_OPERATION.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public tGAMServer.FilterTypeSelector filter;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool bCaseSensitive;
        
        /// <summary>
        /// The two sequences follow the four fields shared with SMOBlackFilter, so the common part
        /// keeps order numbers 0 to 3 in both structs.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGAMServer.SConfigurationInfo[] seqConfigurations;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
        [global::Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        public tGAMServer.SPolicyInfo[] seqPolicies;
        
        /// <summary>
        /// Stores all six arguments as given. Both arrays are kept by reference and may be null,
        /// and later edits to them by the caller show up here.
        /// </summary>
        public SMOWhiteFilter(int lFilterID, string wstrFilterName, tGAMServer.FilterTypeSelector filter, bool bCaseSensitive, tGAMServer.SConfigurationInfo[] seqConfigurations, tGAMServer.SPolicyInfo[] seqPolicies) {
            this.lFilterID = lFilterID;
            this.wstrFilterName = wstrFilterName;
            this.filter = filter;
            this.bCaseSensitive = bCaseSensitive;
            this.seqConfigurations = seqConfigurations;
            this.seqPolicies = seqPolicies;
        }
    }
}
