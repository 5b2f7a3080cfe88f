/*
 * Describes one black-list filter, marshalled in this order: an int id, a wide-string name, a
 * FilterTypeSelector union that picks how to match, and a case flag. SMOWhiteFilter begins with
 * the same four fields in the same order.
 */
namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SMOBlackFilter</para>
    ///<para>repository id: IDL:tGAMServer/SMOBlackFilter:1.0</para>
    ///<para>name: SMOBlackFilter</para>
    ///<para>idl name: SMOBlackFilter</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SMOBlackFilter:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SMOBlackFilter : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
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
        /// FilterTypeSelector holds either a wide string (discriminator true) or an SMOUniqueFilter
        /// (discriminator false). A default instance is uninitialized, so both GetdispMO and
        /// GetuniqMO throw BAD_OPERATION on it until SetdispMO or SetuniqMO is called.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public tGAMServer.FilterTypeSelector filter;

        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool bCaseSensitive;
        
        public SMOBlackFilter(int lFilterID, string wstrFilterName, tGAMServer.FilterTypeSelector filter, bool bCaseSensitive) {
            this.lFilterID = lFilterID;
            this.wstrFilterName = wstrFilterName;
            this.filter = filter;
            this.bCaseSensitive = bCaseSensitive;
        }
    }
}
