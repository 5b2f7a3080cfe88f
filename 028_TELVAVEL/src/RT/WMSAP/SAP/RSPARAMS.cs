namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="RSPARAMS", Length=102, Length2=204)]
    public class RSPARAMS : SAPStructure {
        
        private string _Selname;
        
        private string _Kind;
        
        private string _Sign;
        
        private string _Option0;
        
        private string _Low;
        
        private string _High;
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="SELNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=0, Offset2=0)]
        [XmlElement("SELNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Selname {
            get {
                return this._Selname;
            }
            set {
                this._Selname = value;
            }
        }
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="KIND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=8, Offset2=16)]
        [XmlElement("KIND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kind {
            get {
                return this._Kind;
            }
            set {
                this._Kind = value;
            }
        }
        
        /// <remarks />
        [XmlElement("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SIGN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=9, Offset2=18)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="OPTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=10, Offset2=20)]
        [XmlElement("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option0 {
            get {
                return this._Option0;
            }
            set {
                this._Option0 = value;
            }
        }
        
        /// <remarks />
        [XmlElement("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOW", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=45, Length2=90, Offset=12, Offset2=24)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <remarks />
        [XmlElement("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HIGH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=45, Length2=90, Offset=57, Offset2=114)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }
}
