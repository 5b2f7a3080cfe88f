/*
 * Describes one policy entry, marshalled in this order: a short type, an int id, a wide-string
 * name and an apply flag. SMOWhiteFilter lists these in seqPolicies.
 */
namespace tGAMServer {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/SPolicyInfo</para>
    ///<para>repository id: IDL:tGAMServer/SPolicyInfo:1.0</para>
    ///<para>name: SPolicyInfo</para>
    ///<para>idl name: SPolicyInfo</para>
    ///<para>namespace: tGAMServer</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SPolicyInfo:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SPolicyInfo : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// A signed 16-bit field, so values from -32768 to 32767 fit. default(SPolicyInfo) carries
        /// 0 here.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public short usType;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int lID;
        
        /// <summary>
        /// WideCharAttribute(true) sends the name as an IDL wstring, matching the wide filter names
        /// in SMOBlackFilter and SMOWhiteFilter.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        [global::Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [global::Ch.Elca.Iiop.Idl.StringValueAttribute()]
        public string strName;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool bApply;
        
        public SPolicyInfo(short usType, int lID, string strName, bool bApply) {
            this.usType = usType;
            this.lID = lID;
            this.strName = strName;
            this.bApply = bApply;
        }
    }
}
