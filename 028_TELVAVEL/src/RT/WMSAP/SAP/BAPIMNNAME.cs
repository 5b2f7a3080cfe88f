namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIMNNAME", Length=120, Length2=240)]
    public class BAPIMNNAME : SAPStructure {
        
        private string _Moni_Name;
        
        private string _Ms_Name;
        
        /// <remarks />
        [RfcFieldAttribute(AbapName="MONI_NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=0, Offset2=0)]
        [XmlElement("MONI_NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Moni_Name {
            get {
                return this._Moni_Name;
            }
            set {
                this._Moni_Name = value;
            }
        }
        
        /// <remarks />
        [XmlElement("MS_NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MS_NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=60, Offset2=120)]
        public string Ms_Name {
            get {
                return this._Ms_Name;
            }
            set {
                this._Ms_Name = value;
            }
        }
    }
}
