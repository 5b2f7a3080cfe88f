/*
 * Maps the ABAP structure BAPIPACVAX field by field for the SAP connector and XmlSerializer. Each
 * property is a plain get/set over a private field and carries RfcFieldAttribute metadata: ABAP
 * name, RFC type, and byte length and offset in two layouts. CHAR, DATE and TIME values are held
 * as strings and INT values as int. Byte positions rise in declaration order and are written as
 * literals, so resizing or moving one field means recomputing every later Offset and Offset2 and
 * both structure lengths by hand.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <summary>
    /// Length 192 is 186 bytes of fields plus three 2-byte gaps before INT fields, while Length2
    /// 312 has no gaps at all (168 CHAR + 60 INT + 48 DATE + 36 TIME bytes); both end where RC
    /// ends, at 188 + 4 and 308 + 4.
    /// </summary>
    [RfcStructureAttribute(AbapName="BAPIPACVAX", Length=192, Length2=312)]
    [Serializable()]
    public class BAPIPACVAX : SAPStructure {
        
        /// <summary>
        /// None of these backing fields has an initializer, so a new instance reports null for
        /// every string property and 0 for every int property until set.
        /// </summary>
        private string _Mtsysid;
        
        private string _Mtmcname;
        
        private string _Mtnumrange;
        
        private string _Mtuid;
        
        private string _Mtclass;
        
        private string _Mtindex;
        
        private string _Extindex;
        
        private int _Alrelevval;
        
        private string _Alrelvaldt;

        private string _Alrelvalti;

        private int _Lastalstat;

        private int _Lastperval;

        private int _Avg01pval;

        private int _Avg05pval;

        private int _Avg15pval;

        private int _Avg01sval;

        private int _Avg05sval;

        private int _Avg15sval;

        private int _Avg01cval;
        
        private int _Avg05cval;
        
        private int _Avg15cval;
        
        private int _Maxpfvalue;
        
        private string _Maxpfdate;
        
        private string _Maxpftime;

        private int _Minpfvalue;

        private string _Minpfdate;

        private string _Minpftime;

        private int _Rc;

        /// <summary>
        /// XmlSerializer writes this property as an element named MTSYSID with no namespace
        /// qualifier, so XML names follow the ABAP names, not the C# property names.
        /// </summary>
        [RfcFieldAttribute(AbapName="MTSYSID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("MTSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtsysid {
            get {
                return this._Mtsysid;
            }
            set {
                this._Mtsysid = value;
            }
        }
        
        /// <summary>
        /// CHAR fields take twice the bytes in the second layout: 40 becomes 80, so this field ends
        /// at 8 + 40 = 48 in one layout and 16 + 80 = 96 in the other, where MTNUMRANGE begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="MTMCNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=8, Offset2=16)]
        [System.Xml.Serialization.XmlElementAttribute("MTMCNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtmcname {
            get {
                return this._Mtmcname;
            }
            set {
                this._Mtmcname = value;
            }
        }
        
        /// <summary>
        /// CHAR fields follow each other with no gap even at odd offsets: this 3-byte field puts
        /// MTUID at 51, and MTUID's 10 bytes put MTCLASS at 61.
        /// </summary>
        [RfcFieldAttribute(AbapName="MTNUMRANGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=48, Offset2=96)]
        [System.Xml.Serialization.XmlElementAttribute("MTNUMRANGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtnumrange {
            get {
                return this._Mtnumrange;
            }
            set {
                this._Mtnumrange = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MTUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=51, Offset2=102)]
        [System.Xml.Serialization.XmlElementAttribute("MTUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtuid {
            get {
                return this._Mtuid;
            }
            set {
                this._Mtuid = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MTCLASS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=61, Offset2=122)]
        [System.Xml.Serialization.XmlElementAttribute("MTCLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtclass {
            get {
                return this._Mtclass;
            }
            set {
                this._Mtclass = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MTINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=64, Offset2=128)]
        [System.Xml.Serialization.XmlElementAttribute("MTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtindex {
            get {
                return this._Mtindex;
            }
            set {
                this._Mtindex = value;
            }
        }
        
        /// <summary>
        /// Last CHAR field; it ends at 84 and 168, so the second layout is now exactly 84 bytes
        /// ahead, one extra byte for each first-layout CHAR byte before it.
        /// </summary>
        [RfcFieldAttribute(AbapName="EXTINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=74, Offset2=148)]
        [System.Xml.Serialization.XmlElementAttribute("EXTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Extindex {
            get {
                return this._Extindex;
            }
            set {
                this._Extindex = value;
            }
        }
        
        /// <summary>
        /// First INT field; INT fields keep a length of 4 in both layouts, so from here on the two
        /// offset columns drift apart only through the DATE and TIME fields.
        /// </summary>
        [RfcFieldAttribute(AbapName="ALRELEVVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=84, Offset2=168)]
        [System.Xml.Serialization.XmlElementAttribute("ALRELEVVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Alrelevval {
            get {
                return this._Alrelevval;
            }
            set {
                this._Alrelevval = value;
            }
        }
        
        /// <summary>
        /// DATE fields are strings of length 8, doubled to 16 bytes in the second layout like CHAR
        /// fields; this one spans 88-95 and 172-187.
        /// </summary>
        [RfcFieldAttribute(AbapName="ALRELVALDT", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=88, Offset2=172)]
        [System.Xml.Serialization.XmlElementAttribute("ALRELVALDT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Alrelvaldt {
            get {
                return this._Alrelvaldt;
            }
            set {
                this._Alrelvaldt = value;
            }
        }

        /// <summary>
        /// TIME fields are strings of length 6, doubled to 12 bytes in the second layout; this one
        /// spans 96-101 and 188-199.
        /// </summary>
        [RfcFieldAttribute(AbapName="ALRELVALTI", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=96, Offset2=188)]
        [System.Xml.Serialization.XmlElementAttribute("ALRELVALTI", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Alrelvalti {
            get {
                return this._Alrelvalti;
            }
            set {
                this._Alrelvalti = value;
            }
        }
        
        /// <summary>
        /// ALRELVALTI ends at 96 + 6 = 102, yet this field starts at 104: the first layout leaves a
        /// 2-byte gap so the INT begins at a multiple of 4, while the second layout needs none
        /// because 188 + 12 = 200 already is one.
        /// </summary>
        [RfcFieldAttribute(AbapName="LASTALSTAT", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=104, Offset2=200)]
        [System.Xml.Serialization.XmlElementAttribute("LASTALSTAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Lastalstat {
            get {
                return this._Lastalstat;
            }
            set {
                this._Lastalstat = value;
            }
        }

        [RfcFieldAttribute(AbapName="LASTPERVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=108, Offset2=204)]
        [System.Xml.Serialization.XmlElementAttribute("LASTPERVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Lastperval {
            get {
                return this._Lastperval;
            }
            set {
                this._Lastperval = value;
            }
        }
        
        /// <summary>
        /// The nine AVG fields are consecutive INTs, each 4 bytes after the previous one in both
        /// layouts, so the two offset columns stay 96 apart from 112/208 through 144/240.
        /// </summary>
        [RfcFieldAttribute(AbapName="AVG01PVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=112, Offset2=208)]
        [System.Xml.Serialization.XmlElementAttribute("AVG01PVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg01pval {
            get {
                return this._Avg01pval;
            }
            set {
                this._Avg01pval = value;
            }
        }

        [RfcFieldAttribute(AbapName="AVG05PVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=116, Offset2=212)]
        [System.Xml.Serialization.XmlElementAttribute("AVG05PVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg05pval {
            get {
                return this._Avg05pval;
            }
            set {
                this._Avg05pval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="AVG15PVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=120, Offset2=216)]
        [System.Xml.Serialization.XmlElementAttribute("AVG15PVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg15pval {
            get {
                return this._Avg15pval;
            }
            set {
                this._Avg15pval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="AVG01SVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=124, Offset2=220)]
        [System.Xml.Serialization.XmlElementAttribute("AVG01SVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg01sval {
            get {
                return this._Avg01sval;
            }
            set {
                this._Avg01sval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="AVG05SVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=128, Offset2=224)]
        [System.Xml.Serialization.XmlElementAttribute("AVG05SVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg05sval {
            get {
                return this._Avg05sval;
            }
            set {
                this._Avg05sval = value;
            }
        }

        [RfcFieldAttribute(AbapName="AVG15SVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=132, Offset2=228)]
        [System.Xml.Serialization.XmlElementAttribute("AVG15SVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg15sval {
            get {
                return this._Avg15sval;
            }
            set {
                this._Avg15sval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="AVG01CVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=136, Offset2=232)]
        [System.Xml.Serialization.XmlElementAttribute("AVG01CVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg01cval {
            get {
                return this._Avg01cval;
            }
            set {
                this._Avg01cval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="AVG05CVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=140, Offset2=236)]
        [System.Xml.Serialization.XmlElementAttribute("AVG05CVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg05cval {
            get {
                return this._Avg05cval;
            }
            set {
                this._Avg05cval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="AVG15CVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=144, Offset2=240)]
        [System.Xml.Serialization.XmlElementAttribute("AVG15CVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Avg15cval {
            get {
                return this._Avg15cval;
            }
            set {
                this._Avg15cval = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MAXPFVALUE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=148, Offset2=244)]
        [System.Xml.Serialization.XmlElementAttribute("MAXPFVALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Maxpfvalue {
            get {
                return this._Maxpfvalue;
            }
            set {
                this._Maxpfvalue = value;
            }
        }

        /// <summary>
        /// MAXPFDATE and MAXPFTIME together take 14 bytes, or 28 in the second layout, from 152 and
        /// 248; the same DATE-then-TIME pair recurs as ALRELVALDT/ALRELVALTI and
        /// MINPFDATE/MINPFTIME.
        /// </summary>
        [RfcFieldAttribute(AbapName="MAXPFDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=152, Offset2=248)]
        [System.Xml.Serialization.XmlElementAttribute("MAXPFDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maxpfdate {
            get {
                return this._Maxpfdate;
            }
            set {
                this._Maxpfdate = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MAXPFTIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=160, Offset2=264)]
        [System.Xml.Serialization.XmlElementAttribute("MAXPFTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maxpftime {
            get {
                return this._Maxpftime;
            }
            set {
                this._Maxpftime = value;
            }
        }
        
        /// <summary>
        /// Same gap as before LASTALSTAT: MAXPFTIME ends at 160 + 6 = 166, so this INT is placed at
        /// 168 in the first layout, while the second layout continues directly at 264 + 12 = 276.
        /// </summary>
        [RfcFieldAttribute(AbapName="MINPFVALUE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=168, Offset2=276)]
        [System.Xml.Serialization.XmlElementAttribute("MINPFVALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Minpfvalue {
            get {
                return this._Minpfvalue;
            }
            set {
                this._Minpfvalue = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="MINPFDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=172, Offset2=280)]
        [System.Xml.Serialization.XmlElementAttribute("MINPFDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Minpfdate {
            get {
                return this._Minpfdate;
            }
            set {
                this._Minpfdate = value;
            }
        }

        [RfcFieldAttribute(AbapName="MINPFTIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=180, Offset2=296)]
        [System.Xml.Serialization.XmlElementAttribute("MINPFTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Minpftime {
            get {
                return this._Minpftime;
            }
            set {
                this._Minpftime = value;
            }
        }
        
        /// <summary>
        /// A third 2-byte gap precedes RC in the first layout only: MINPFTIME ends at 186 and RC
        /// sits at 188, but in the second layout 296 + 12 = 308 leads straight into it.
        /// </summary>
        [RfcFieldAttribute(AbapName="RC", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=188, Offset2=308)]
        [System.Xml.Serialization.XmlElementAttribute("RC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rc {
            get {
                return this._Rc;
            }
            set {
                this._Rc = value;
            }
        }
    }
}
