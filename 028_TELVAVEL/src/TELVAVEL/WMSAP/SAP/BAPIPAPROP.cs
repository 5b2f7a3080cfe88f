/*
 * Gives the ABAP structure BAPIPAPROP a .NET shape for the SAP connector and XmlSerializer. Each
 * property wraps a private field and carries RfcFieldAttribute metadata for its ABAP name, RFC
 * type, and byte length and offset in two layouts, plus an XmlElementAttribute using the same ABAP
 * name. Seven INT fields come first, then four CHAR fields, then one INT. Because the INTs lead,
 * both layouts share offsets 0 through 28 and only separate once the CHAR fields begin.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <summary>
    /// Length 124 is 122 bytes of fields plus a 2-byte gap before DECIMALS, while Length2 212 is
    /// exactly 28 + 180 + 4 with no gap; both end where DECIMALS ends, at 120 + 4 and 208 + 4.
    /// </summary>
    [RfcStructureAttribute(AbapName="BAPIPAPROP", Length=124, Length2=212)]
    [Serializable()]
    public class BAPIPAPROP : SAPStructure {
        
        /// <summary>
        /// These backing fields have no initializers, so a new instance reports 0 for every int
        /// property and null for every string property until set.
        /// </summary>
        private int _Relvaltype;
        
        private int _Threshdir;
        
        private int _Threshstat;
        
        private int _Treshg2y;
        
        private int _Treshy2r;
        
        private int _Treshy2g;
        
        private int _Treshr2y;
        
        private string _Msgclass;
        
        private string _Msgid;
        
        private string _Attrgroup;
        
        private string _Valunit;

        private int _Decimals;

        [RfcFieldAttribute(AbapName="RELVALTYPE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("RELVALTYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Relvaltype {
            get {
                return this._Relvaltype;
            }
            set {
                this._Relvaltype = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="THRESHDIR", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=4, Offset2=4)]
        [System.Xml.Serialization.XmlElementAttribute("THRESHDIR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Threshdir {
            get {
                return this._Threshdir;
            }
            set {
                this._Threshdir = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="THRESHSTAT", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=8, Offset2=8)]
        [System.Xml.Serialization.XmlElementAttribute("THRESHSTAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Threshstat {
            get {
                return this._Threshstat;
            }
            set {
                this._Threshstat = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="TRESHG2Y", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=12, Offset2=12)]
        [System.Xml.Serialization.XmlElementAttribute("TRESHG2Y", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Treshg2y {
            get {
                return this._Treshg2y;
            }
            set {
                this._Treshg2y = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="TRESHY2R", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=16, Offset2=16)]
        [System.Xml.Serialization.XmlElementAttribute("TRESHY2R", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Treshy2r {
            get {
                return this._Treshy2r;
            }
            set {
                this._Treshy2r = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="TRESHY2G", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=20, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("TRESHY2G", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Treshy2g {
            get {
                return this._Treshy2g;
            }
            set {
                this._Treshy2g = value;
            }
        }

        [RfcFieldAttribute(AbapName="TRESHR2Y", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=24, Offset2=24)]
        [System.Xml.Serialization.XmlElementAttribute("TRESHR2Y", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Treshr2y {
            get {
                return this._Treshr2y;
            }
            set {
                this._Treshr2y = value;
            }
        }
        
        /// <summary>
        /// Attribute order differs from the neighboring properties but has no effect; MSGCLASS is
        /// the first CHAR field, starts at 28 in both layouts, and ends at 44 or 60 because its 16
        /// characters take 32 bytes in the second layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MSGCLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MSGCLASS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=28, Offset2=28)]
        public string Msgclass {
            get {
                return this._Msgclass;
            }
            set {
                this._Msgclass = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MSGID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=44, Offset2=60)]
        [System.Xml.Serialization.XmlElementAttribute("MSGID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msgid {
            get {
                return this._Msgid;
            }
            set {
                this._Msgid = value;
            }
        }

        /// <summary>
        /// MSGID ends at 44 + 30 = 74 and 60 + 60 = 120, so this field starts there; its 40
        /// characters carry the offsets on to 114 and 200.
        /// </summary>
        [RfcFieldAttribute(AbapName="ATTRGROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=74, Offset2=120)]
        [System.Xml.Serialization.XmlElementAttribute("ATTRGROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Attrgroup {
            get {
                return this._Attrgroup;
            }
            set {
                this._Attrgroup = value;
            }
        }
        
        /// <summary>
        /// A 4-character field that takes 8 bytes in the second layout, spanning 114-117 and
        /// 200-207.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VALUNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALUNIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=114, Offset2=200)]
        public string Valunit {
            get {
                return this._Valunit;
            }
            set {
                this._Valunit = value;
            }
        }
        
        /// <summary>
        /// VALUNIT ends at 118, so the first layout skips 2 bytes and puts this INT at 120, a
        /// multiple of 4, while the second layout reaches 208 directly; changing any CHAR field
        /// above means recomputing that gap as well as both structure lengths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DECIMALS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DECIMALS", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=120, Offset2=208)]
        public int Decimals {
            get {
                return this._Decimals;
            }
            set {
                this._Decimals = value;
            }
        }
    }
}
