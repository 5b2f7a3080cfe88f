namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIALDATA", Length=8, Length2=8)]
    public class BAPIALDATA : SAPStructure {
        
        private int _Value;
        
        private int _Severity;
        
        /// <remarks />
        [XmlElement("VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALUE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=0, Offset2=0)]
        public int Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
        
        /// <remarks />
        [XmlElement("SEVERITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SEVERITY", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=4, Offset2=4)]
        public int Severity {
            get {
                return this._Severity;
            }
            set {
                this._Severity = value;
            }
        }
    }
}
