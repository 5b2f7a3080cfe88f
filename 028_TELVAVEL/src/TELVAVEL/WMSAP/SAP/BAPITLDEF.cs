/*
 * Describes the ABAP structure BAPITLDEF to the SAP connector and XmlSerializer as three string
 * properties and two int properties. Each is backed by a private field and tagged with its ABAP
 * name, RFC type, and byte length and offset in two layouts; the XML element names repeat the ABAP
 * names.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using global::SAP.Connector;

    /// <summary>
    /// ASSBYPAR ends at 88 + 1 = 89 and 168 + 2 = 170, but the structure lengths are 92 and 172:
    /// both totals end with unused bytes, 3 and 2, that bring them to multiples of 4.
    /// </summary>
    [RfcStructureAttribute(AbapName = "BAPITLDEF", Length = 92, Length2 = 172)]
    [Serializable()]
    public class BAPITLDEF : SAPStructure {

        private string _Toolname;

        private string _Tooldispat;

        private int _Tooldefsta;

        private int _Classorspc;

        private string _Assbypar;

        [System.Xml.Serialization.XmlElementAttribute("TOOLNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "TOOLNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 0, Offset2 = 0)]
        public string Toolname {
            get {
                return this._Toolname;
            }
            set {
                this._Toolname = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TOOLDISPAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "TOOLDISPAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 40, Offset2 = 80)]
        public string Tooldispat {
            get {
                return this._Tooldispat;
            }
            set {
                this._Tooldispat = value;
            }
        }

        /// <summary>
        /// The two 40-character fields fill 80 bytes, or 160 in the second layout, so this first
        /// INT starts on a multiple of 4 in both layouts without any gap.
        /// </summary>
        [RfcFieldAttribute(AbapName="TOOLDEFSTA", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=80, Offset2=160)]
        [System.Xml.Serialization.XmlElementAttribute("TOOLDEFSTA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Tooldefsta {
            get {
                return this._Tooldefsta;
            }
            set {
                this._Tooldefsta = value;
            }
        }

        [RfcFieldAttribute(AbapName = "CLASSORSPC", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 84, Offset2 = 164)]
        [System.Xml.Serialization.XmlElementAttribute("CLASSORSPC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Classorspc {
            get {
                return this._Classorspc;
            }
            set {
                this._Classorspc = value;
            }
        }

        /// <summary>
        /// A single-character field held as a string; it takes 1 byte in the first layout and 2 in
        /// the second, and it is the last field before the trailing padding.
        /// </summary>
        [RfcFieldAttribute(AbapName = "ASSBYPAR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 88, Offset2 = 168)]
        [System.Xml.Serialization.XmlElementAttribute("ASSBYPAR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Assbypar {
            get {
                return this._Assbypar;
            }
            set {
                this._Assbypar = value;
            }
        }
    }
}
