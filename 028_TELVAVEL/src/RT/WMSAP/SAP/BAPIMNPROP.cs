namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    [Serializable()]
    [RfcStructureAttribute(AbapName="BAPIMNPROP", Length=1, Length2=2)]
    public class BAPIMNPROP : SAPStructure {
        private string _Vislevel;
        
        /// <summary>
        /// Offsets and lengths must match the ABAP structure exactly; changing them shifts every
        /// field read from the buffer.
        /// </summary>
        [RfcFieldAttribute(AbapName="VISLEVEL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [XmlElementAttribute("VISLEVEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vislevel {
            get {
                return this._Vislevel;
            }
            set {
                this._Vislevel = value;
            }
        }
    }
}
