/*
 * Mirrors the ABAP structure BAPIMLFLT as a .NET object for the SAP connector and for
 * XmlSerializer, which writes one element per property. Each property wraps a private field, and
 * its RfcFieldAttribute fixes the ABAP name, RFC type, byte length and offset in two layouts. The
 * class-level lengths must equal the end of the last field in each layout, so every offset here is
 * a hand-kept literal that depends on the fields before it.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using global::SAP.Connector;

    /// <summary>
    /// Length counts bytes in the first layout and Length2 in the second, where each CHAR field
    /// takes twice its first-layout bytes while INT fields stay at 4; SEVERITY ends at 100 + 4 =
    /// 104 and 192 + 4 = 196, matching both totals.
    /// </summary>
    [RfcStructureAttribute(AbapName = "BAPIMLFLT", Length = 104, Length2 = 196)]
    [Serializable()]
    public class BAPIMLFLT : SAPStructure {

        private int _Linenumber;

        private string _Fromsgclas;

        private string _Fromsgid;

        private string _Tomsgclas;

        private string _Tomsgid;

        private int _Msgvalue;

        private int _Severity;

        [RfcFieldAttribute(AbapName = "LINENUMBER", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 0, Offset2 = 0)]
        [System.Xml.Serialization.XmlElementAttribute("LINENUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Linenumber {
            get {
                return this._Linenumber;
            }
            set {
                this._Linenumber = value;
            }
        }

        /// <summary>
        /// Offsets chain from the previous field: LINENUMBER fills bytes 0-3, so this field starts
        /// at 4 in both layouts, and FROMSGID then starts at 4 + 16 = 20 or 4 + 32 = 36.
        /// </summary>
        [RfcFieldAttribute(AbapName = "FROMSGCLAS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 4, Offset2 = 4)]
        [System.Xml.Serialization.XmlElementAttribute("FROMSGCLAS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fromsgclas {
            get {
                return this._Fromsgclas;
            }
            set {
                this._Fromsgclas = value;
            }
        }

        [RfcFieldAttribute(AbapName="FROMSGID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=20, Offset2=36)]
        [System.Xml.Serialization.XmlElementAttribute("FROMSGID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fromsgid {
            get {
                return this._Fromsgid;
            }
            set {
                this._Fromsgid = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TOMSGCLAS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TOMSGCLAS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=50, Offset2=96)]
        public string Tomsgclas {
            get {
                return this._Tomsgclas;
            }
            set {
                this._Tomsgclas = value;
            }
        }
        
        /// <summary>
        /// The second layout drifts further ahead with every CHAR field: TOMSGCLAS ends at 50 + 16
        /// = 66 in the first layout but at 96 + 32 = 128 in the second, so this field's offsets
        /// differ by 62.
        /// </summary>
        [RfcFieldAttribute(AbapName="TOMSGID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=66, Offset2=128)]
        [System.Xml.Serialization.XmlElementAttribute("TOMSGID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tomsgid {
            get {
                return this._Tomsgid;
            }
            set {
                this._Tomsgid = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MSGVALUE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=96, Offset2=188)]
        [System.Xml.Serialization.XmlElementAttribute("MSGVALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Msgvalue {
            get {
                return this._Msgvalue;
            }
            set {
                this._Msgvalue = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SEVERITY", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=100, Offset2=192)]
        [System.Xml.Serialization.XmlElementAttribute("SEVERITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
