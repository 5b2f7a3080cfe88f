namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPISMPROP", Length=48, Length2=88)]
    public class BAPISMPROP : SAPStructure {
        
        private int _Alertmode;
        
        private int _Alertshift;
        
        private string _Attrgroup;
        
        /// <remarks />
        [XmlElement("ALERTMODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALERTMODE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=0, Offset2=0)]
        public int Alertmode {
            get {
                return this._Alertmode;
            }
            set {
                this._Alertmode = value;
            }
        }
        
        /// <remarks />
        [XmlElement("ALERTSHIFT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALERTSHIFT", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=4, Offset2=4)]
        public int Alertshift {
            get {
                return this._Alertshift;
            }
            set {
                this._Alertshift = value;
            }
        }
        
        /// <remarks />
        [XmlElement("ATTRGROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ATTRGROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=8, Offset2=8)]
        public string Attrgroup {
            get {
                return this._Attrgroup;
            }
            set {
                this._Attrgroup = value;
            }
        }
    }
}
