namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="RFC_DB_OPT", Length=72, Length2=144)]
    public class RFC_DB_OPT : SAPStructure {
        
        private string _Text;
        
        /// <remarks />
        [XmlElement("TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=72, Length2=144, Offset=0, Offset2=0)]
        public string Text {
            get {
                return this._Text;
            }
            set {
                this._Text = value;
            }
        }
    }
}
