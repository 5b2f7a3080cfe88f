/*
 * Maps two IDL structs of module tGActionManagement to .NET value types for IIOP.NET, which
 * marshals each one field by field in the order its ExplicitSerializationOrderNr numbers give.
 * SWStringAndID pairs a wide string with a 32-bit number. SOperationMode carries an instance id, a
 * name, a status flag and a description. The repository IDs tie each struct to its IDL type.
 */
namespace tGActionManagement {

    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SWStringAndID:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SWStringAndID : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Goes first on the wire; WideChar(true) sends it as an IDL wstring rather than a narrow
        /// string.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        public string m_wstr;
        
        /// <summary>
        /// An IDL long maps to a 32-bit int and is sent after the string.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int m_long;
        
        public SWStringAndID(string m_wstr, int m_long) {
            this.m_wstr = m_wstr;
            this.m_long = m_long;
        }
    }
    
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SOperationMode:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct SOperationMode : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The order numbers, not the declaration order, fix the byte layout; renumbering fields
        /// changes what the peer receives.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int m_lInstanceId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public string m_wstrName;
        
        /// <summary>
        /// An IDL boolean, sent as a single octet between the two wide strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public bool m_bStatus;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public string m_wstrDescription;
        
        public SOperationMode(int m_lInstanceId, string m_wstrName, bool m_bStatus, string m_wstrDescription) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_bStatus = m_bStatus;
            this.m_wstrDescription = m_wstrDescription;
        }
    }
    
}
