/*
 * Holds one BAPITNDEXT record as a serializable SAPStructure: each private field backs a property
 * whose RfcFieldAttribute gives its ABAP name, RFC type, length and offset in two layouts, and
 * whose XmlElementAttribute names its XML element. The accessors only store and return values, so
 * no length limit, padding or date and time format is enforced here. Offsets run without gaps from
 * MTSYSID at 0 to TDSTATUS, which ends at 440 (828 in the second layout), the totals declared on
 * the class. Character, date and time fields take twice their width in the second layout, while
 * INT fields stay 4 bytes.
 */
using SAP.Connector;
using System;
using System.Xml.Serialization;
namespace TELVAVEL.WMSAP.SAP {
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::SAP.Connector.RfcStructureAttribute(AbapName="BAPITNDEXT", Length=440, Length2=828)]
    public class BAPITNDEXT : SAPStructure {
        
        /// <summary>
        /// String fields have no initializer, so a new instance holds null in each of them and 0 in
        /// each int field until set; because the class is marked Serializable, runtime
        /// serialization records these private fields by name, so renaming one changes the
        /// serialized form.
        /// </summary>
        private string _MTSYSID;
        
        /// <summary>
        /// 40 characters wide, the largest char width used here: it occupies offsets 8 to 47 in the
        /// first layout and 16 to 95 in the second, where both start and width are doubled.
        /// </summary>
        private string _MTMCNAME;
        
        /// <summary>
        /// Only 3 characters, so the next field starts at 48+3=51, an odd offset; every INT field
        /// in this record, by contrast, begins at a multiple of 4 in both layouts.
        /// </summary>
        private string _MTNUMRANGE;
        
        /// <summary>
        /// 10 characters at 51 (102 in the second layout), so MTCLASS starts at 51+10=61 and
        /// 102+20=122.
        /// </summary>
        private string _MTUID;
        
        /// <summary>
        /// 3 characters at 61 (122); after it the running offset is back to 64 (128), where MTINDEX
        /// starts.
        /// </summary>
        private string _MTCLASS;
        
        private string _MTINDEX;
        
        private string _EXTINDEX;
        
        /// <summary>
        /// First of four INT fields placed back to back: EXTINDEX ends at 74+10=84 (148+20=168),
        /// and ALTREENUM through ALPARINTRE fill bytes 84 to 99 (168 to 183), so OBJECTNAME starts
        /// at 100 (184).
        /// </summary>
        private int _ALTREENUM;
        
        private int _ALIDXINTRE;
        
        private int _ALLEVINTRE;
        
        private int _ALPARINTRE;
        
        /// <summary>
        /// First of three consecutive 40-character fields, at 100, 140 and 180 in the first layout
        /// and at 184, 264 and 344 in the second, 80 bytes apart there.
        /// </summary>
        private string _OBJECTNAME;
        
        private string _MTNAMESHRT;
        
        private string _CUSGRPNAME;
        
        /// <summary>
        /// Starts a run of three ints at 220 (424), right after CUSGRPNAME ends at 180+40=220 and
        /// 344+80=424; HIGHALSEV then ends at 232 (436), where ALSYSID begins.
        /// </summary>
        private int _DELIVERSTA;
        
        private int _HIGHALVAL;
        
        private int _HIGHALSEV;
        
        /// <summary>
        /// 8 characters at 232 (436), the same width as MTSYSID and VALSYSID; MSEGNAME follows at
        /// 240 (436+16=452).
        /// </summary>
        private string _ALSYSID;
        
        private string _MSEGNAME;
        
        /// <summary>
        /// Starts at 240+40=280 (452+80=532) and is followed by ALINDEX at 290 (552).
        /// </summary>
        private string _ALUNIQNUM;
        
        private string _ALINDEX;
        
        /// <summary>
        /// Declared RFCTYPE_DATE with 8 characters, yet held as a string; nothing here parses,
        /// checks or formats it, and the same holds for the 6-character TIME fields.
        /// </summary>
        private string _ALERTDATE;
        
        private string _ALERTTIME;
        
        /// <summary>
        /// Two characters after ALERTTIME: the date, the time and this field total 8+6+2=16, moving
        /// the next offset from 314 to 316 (600 to 604), both multiples of 4.
        /// </summary>
        private string _DUMMYALIGN;
        
        /// <summary>
        /// LASTVALDAT at 316 and LASTVALTIM at 324 repeat the 8-then-6 widths of ALERTDATE and
        /// ALERTTIME.
        /// </summary>
        private string _LASTVALDAT;
        
        private string _LASTVALTIM;
        
        /// <summary>
        /// Same 2-character step: LASTVALTIM ends at 324+6=330, and this field brings the offset to
        /// 332 (632+4=636), where the INT field ACTUALVAL is declared.
        /// </summary>
        private string _LASTVALDUM;
        
        /// <summary>
        /// ACTUALVAL at 332 (636) and ACTUALSEV at 336 (640) are the only ints between the
        /// DELIVERSTA run and the closing run of four ints from COUNTOFACT.
        /// </summary>
        private int _ACTUALVAL;
        
        private int _ACTUALSEV;
        
        /// <summary>
        /// Starts at 340 (644), right after ACTUALSEV's 4 bytes, and with the next three fields
        /// mirrors the ALSYSID to ALINDEX run in widths 8, 40, 10 and 10.
        /// </summary>
        private string _VALSYSID;
        
        private string _VMSEGNAME;
        
        private string _VALUNIQNUM;
        
        private string _VALINDEX;
        
        private string _VALERTDATE;
        
        private string _VALERTTIME;
        
        /// <summary>
        /// Ends the run that begins at VALERTDATE: 408+8+6+2=424 and 780+16+12+4=812, where
        /// COUNTOFACT starts.
        /// </summary>
        private string _VALERTDUM;
        
        /// <summary>
        /// The record ends with four ints at 424 to 439 (812 to 827); INT fields have the same byte
        /// width in both layouts, so only their offsets differ.
        /// </summary>
        private int _COUNTOFACT;
        
        private int _COUNTSUM;
        
        private int _VISUSERLEV;
        
        /// <summary>
        /// Final field: 436+4=440 and 824+4=828 equal the Length and Length2 on the class
        /// attribute, so adding, removing or widening any field means shifting every later Offset
        /// and Offset2 and those two totals together.
        /// </summary>
        private int _TDSTATUS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTSYSID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=0, Offset2=0)]
        public string Mtsysid {
            get {
                // Returns the stored reference unchanged, null if never assigned; fixed-width
                // blank padding is neither added nor trimmed here.
                return this._MTSYSID;
            }
            set {
                // Accepts any string, including null or one longer than the declared 8 characters;
                // no check or truncation happens in this setter or in any other here.
                this._MTSYSID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTMCNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTMCNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=8, Offset2=16)]
        public string Mtmcname {
            get {
                // The attribute names the XML element MTMCNAME, not Mtmcname, so XML produced from
                // these objects uses the upper-case ABAP names for every property.
                return this._MTMCNAME;
            }
            set {
                this._MTMCNAME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTNUMRANGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTNUMRANGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=48, Offset2=96)]
        public string Mtnumrange {
            get {
                return this._MTNUMRANGE;
            }
            set {
                this._MTNUMRANGE = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=51, Offset2=102)]
        public string Mtuid {
            get {
                return this._MTUID;
            }
            set {
                this._MTUID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTCLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTCLASS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=61, Offset2=122)]
        public string Mtclass {
            get {
                return this._MTCLASS;
            }
            set {
                this._MTCLASS = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=64, Offset2=128)]
        public string Mtindex {
            get {
                return this._MTINDEX;
            }
            set {
                this._MTINDEX = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EXTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EXTINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=74, Offset2=148)]
        public string Extindex {
            get {
                return this._EXTINDEX;
            }
            set {
                this._EXTINDEX = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALTREENUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALTREENUM", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=84, Offset2=168)]
        public int Altreenum {
            get {
                // An unset INT reads as 0, the same as an explicit 0, so a caller cannot tell
                // whether the value was ever filled.
                return this._ALTREENUM;
            }
            set {
                this._ALTREENUM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALIDXINTRE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALIDXINTRE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=88, Offset2=172)]
        public int Alidxintre {
            get {
                return this._ALIDXINTRE;
            }
            set {
                this._ALIDXINTRE = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALLEVINTRE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALLEVINTRE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=92, Offset2=176)]
        public int Allevintre {
            get {
                return this._ALLEVINTRE;
            }
            set {
                this._ALLEVINTRE = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALPARINTRE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALPARINTRE", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=96, Offset2=180)]
        public int Alparintre {
            get {
                return this._ALPARINTRE;
            }
            set {
                this._ALPARINTRE = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OBJECTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="OBJECTNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=100, Offset2=184)]
        public string Objectname {
            get {
                return this._OBJECTNAME;
            }
            set {
                this._OBJECTNAME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MTNAMESHRT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MTNAMESHRT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=140, Offset2=264)]
        public string Mtnameshrt {
            get {
                return this._MTNAMESHRT;
            }
            set {
                this._MTNAMESHRT = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CUSGRPNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CUSGRPNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=180, Offset2=344)]
        public string Cusgrpname {
            get {
                return this._CUSGRPNAME;
            }
            set {
                this._CUSGRPNAME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DELIVERSTA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DELIVERSTA", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=220, Offset2=424)]
        public int Deliversta {
            get {
                return this._DELIVERSTA;
            }
            set {
                this._DELIVERSTA = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HIGHALVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HIGHALVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=224, Offset2=428)]
        public int Highalval {
            get {
                return this._HIGHALVAL;
            }
            set {
                this._HIGHALVAL = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HIGHALSEV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HIGHALSEV", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=228, Offset2=432)]
        public int Highalsev {
            get {
                return this._HIGHALSEV;
            }
            set {
                this._HIGHALSEV = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALSYSID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=232, Offset2=436)]
        public string Alsysid {
            get {
                return this._ALSYSID;
            }
            set {
                this._ALSYSID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MSEGNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MSEGNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=240, Offset2=452)]
        public string Msegname {
            get {
                return this._MSEGNAME;
            }
            set {
                this._MSEGNAME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALUNIQNUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALUNIQNUM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=280, Offset2=532)]
        public string Aluniqnum {
            get {
                return this._ALUNIQNUM;
            }
            set {
                this._ALUNIQNUM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=290, Offset2=552)]
        public string Alindex {
            get {
                return this._ALINDEX;
            }
            set {
                this._ALINDEX = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALERTDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALERTDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=300, Offset2=572)]
        public string Alertdate {
            get {
                // Returns the date text exactly as stored; converting it to a DateTime is left to
                // callers.
                return this._ALERTDATE;
            }
            set {
                this._ALERTDATE = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALERTTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALERTTIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=308, Offset2=588)]
        public string Alerttime {
            get {
                return this._ALERTTIME;
            }
            set {
                this._ALERTTIME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DUMMYALIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DUMMYALIGN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=314, Offset2=600)]
        public string Dummyalign {
            get {
                return this._DUMMYALIGN;
            }
            set {
                this._DUMMYALIGN = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LASTVALDAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LASTVALDAT", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=316, Offset2=604)]
        public string Lastvaldat {
            get {
                return this._LASTVALDAT;
            }
            set {
                this._LASTVALDAT = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LASTVALTIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LASTVALTIM", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=324, Offset2=620)]
        public string Lastvaltim {
            get {
                return this._LASTVALTIM;
            }
            set {
                this._LASTVALTIM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LASTVALDUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LASTVALDUM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=330, Offset2=632)]
        public string Lastvaldum {
            get {
                return this._LASTVALDUM;
            }
            set {
                this._LASTVALDUM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACTUALVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACTUALVAL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=332, Offset2=636)]
        public int Actualval {
            get {
                // ACTUALVAL and ACTUALSEV are plain ints with no range enforced here; any int
                // value is stored.
                return this._ACTUALVAL;
            }
            set {
                this._ACTUALVAL = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACTUALSEV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACTUALSEV", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=336, Offset2=640)]
        public int Actualsev {
            get {
                return this._ACTUALSEV;
            }
            set {
                this._ACTUALSEV = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALSYSID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=340, Offset2=644)]
        public string Valsysid {
            get {
                // Valsysid and Alsysid are independent fields despite matching widths; nothing
                // here copies one into the other.
                return this._VALSYSID;
            }
            set {
                this._VALSYSID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VMSEGNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VMSEGNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=348, Offset2=660)]
        public string Vmsegname {
            get {
                return this._VMSEGNAME;
            }
            set {
                this._VMSEGNAME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALUNIQNUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALUNIQNUM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=388, Offset2=740)]
        public string Valuniqnum {
            get {
                return this._VALUNIQNUM;
            }
            set {
                this._VALUNIQNUM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=398, Offset2=760)]
        public string Valindex {
            get {
                return this._VALINDEX;
            }
            set {
                this._VALINDEX = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALERTDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALERTDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=408, Offset2=780)]
        public string Valertdate {
            get {
                return this._VALERTDATE;
            }
            set {
                this._VALERTDATE = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALERTTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALERTTIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=416, Offset2=796)]
        public string Valerttime {
            get {
                return this._VALERTTIME;
            }
            set {
                this._VALERTTIME = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALERTDUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VALERTDUM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=422, Offset2=808)]
        public string Valertdum {
            get {
                return this._VALERTDUM;
            }
            set {
                this._VALERTDUM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COUNTOFACT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COUNTOFACT", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=424, Offset2=812)]
        public int Countofact {
            get {
                // No relation between COUNTOFACT and COUNTSUM is kept by these accessors; each one
                // is set on its own.
                return this._COUNTOFACT;
            }
            set {
                this._COUNTOFACT = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COUNTSUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COUNTSUM", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=428, Offset2=816)]
        public int Countsum {
            get {
                return this._COUNTSUM;
            }
            set {
                this._COUNTSUM = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VISUSERLEV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VISUSERLEV", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=432, Offset2=820)]
        public int Visuserlev {
            get {
                return this._VISUSERLEV;
            }
            set {
                // Any int is accepted, negative values included; the attribute declares it as a
                // 4-byte INT at 432 (820).
                this._VISUSERLEV = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TDSTATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TDSTATUS", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=436, Offset2=824)]
        public int Tdstatus {
            get {
                return this._TDSTATUS;
            }
            set {
                // Like every setter in this class, this one only assigns the backing field and
                // raises no change notification.
                this._TDSTATUS = value;
            }
        }
    }
}
