namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="ALAVLJ2EEG", Length=1248, Length2=2496)]
    public class ALAVLJ2EEG : SAPStructure {
        
        private string _Nsguid;
        
        private string _Host;
        
        private string _Ipaddress;
        
        private string _Port;
        
        private string _Misc;
        
        private string _Instance;
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="NSGUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=0, Offset2=0)]
        [XmlElement("NSGUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nsguid {
            get {
                return this._Nsguid;
            }
            set {
                this._Nsguid = value;
            }
        }
        
        /// <remarks />
        [XmlElement("HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=32, Offset2=64)]
        public string Host {
            get {
                return this._Host;
            }
            set {
                this._Host = value;
            }
        }
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="IPADDRESS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=100, Length2=200, Offset=64, Offset2=128)]
        [XmlElement("IPADDRESS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ipaddress {
            get {
                return this._Ipaddress;
            }
            set {
                this._Ipaddress = value;
            }
        }
        
        /// <remarks />
        [XmlElement("PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=164, Offset2=328)]
        public string Port {
            get {
                return this._Port;
            }
            set {
                this._Port = value;
            }
        }
        
        /// <remarks />
        [XmlElement("MISC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MISC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1024, Length2=2048, Offset=184, Offset2=368)]
        public string Misc {
            get {
                return this._Misc;
            }
            set {
                this._Misc = value;
            }
        }
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="INSTANCE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=1208, Offset2=2416)]
        [XmlElement("INSTANCE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Instance {
            get {
                return this._Instance;
            }
            set {
                this._Instance = value;
            }
        }
    }
}
