/*
 * Holds one row of the ABAP structure BAPITXTPRP. Its single 256-character TEXT field fills the
 * whole row: 256 bytes in the narrow layout and 512 in the wide one.
 */
namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <remarks/>
    [Serializable()]
    [RfcStructure(AbapName = "BAPITXTPRP", Length = 256, Length2 = 512)]
    public class BAPITXTPRP : SAPStructure {
        private string _Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 256, Length2 = 512, Offset = 0, Offset2 = 0)]
        public string Text {
            get { return _Text; }
            set { _Text = value; }
        }
    }
}
