/*
 * Declares the classes that map fixed-layout ABAP structures for the SAP .NET Connector, each
 * class derived from SAPStructure and carrying an RfcStructureAttribute with the structure's total
 * byte length and ABAP name. Each public property wraps a private backing field. Each property
 * carries two attributes: an RfcField attribute that places the value at a byte offset with a byte
 * length and an RFC type, and an XmlElement attribute that names the element used when the object
 * is written with XmlSerializer. Length and Offset give one layout, and Length2 and Offset2 give a
 * second layout in which every CHAR, DATE and TIME field takes twice as many bytes while INT and
 * BYTE fields keep their size. The classes hold data only, so any call order works: set or read
 * properties before or after the connector fills or reads the structure.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <summary>
    /// BAPITID
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=84, Length2=168, AbapName="BAPITID")]
    public class BAPITID : SAPStructure {
        
        /// <summary>
        /// Backing fields for the seven CHAR components; they start as null and the setters accept
        /// any string, so nothing here pads, trims or limits a value to its declared width.
        /// </summary>
        private string _Mtsysid;
        
        private string _Mtmcname;
        
        private string _Mtnumrange;
        
        private string _Mtuid;
        
        private string _Mtclass;
        
        private string _Mtindex;
        
        private string _Extindex;
        
        /// <summary>
        /// All seven BAPITID components are CHAR, so the single-byte layout packs them with no
        /// gaps: 8+40+3+10+3+10+10 = 84, which is the structure Length, and doubling each width
        /// gives 168, the Length2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MTSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=8, Length2=16, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTSYSID", Offset=0, Offset2=0)]
        public string Mtsysid {
            // Returns the stored string unchanged, null if nothing was assigned.
            get {
                return this._Mtsysid;
            }
            // Stores the string as given; a value longer than the 8-character Length is not cut
            // here.
            set {
                this._Mtsysid = value;
            }
        }
        
        /// <summary>
        /// Starts at offset 8 because MTSYSID fills bytes 0 to 7, and at 16 in the two-byte layout
        /// because MTSYSID takes 16 bytes there.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTMCNAME", Offset=8, Offset2=16)]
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
        /// Offset 48 is 8 + 40, the end of MTMCNAME; in the doubled layout 16 + 80 = 96.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MTNUMRANGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=3, Length2=6, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTNUMRANGE", Offset=48, Offset2=96)]
        public string Mtnumrange {
            get {
                return this._Mtnumrange;
            }
            set {
                this._Mtnumrange = value;
            }
        }
        
        /// <summary>
        /// Follows MTNUMRANGE directly at 48 + 3 = 51 with no alignment gap, since CHAR components
        /// need none; the doubled layout gives 96 + 6 = 102.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=10, Length2=20, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTUID", Offset=51, Offset2=102)]
        [System.Xml.Serialization.XmlElementAttribute("MTUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtuid {
            get {
                return this._Mtuid;
            }
            set {
                this._Mtuid = value;
            }
        }
        
        /// <summary>
        /// Offset 61 is 51 + 10 after MTUID, and 122 is 102 + 20 in the doubled layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MTCLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=3, Length2=6, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTCLASS", Offset=61, Offset2=122)]
        public string Mtclass {
            get {
                return this._Mtclass;
            }
            set {
                this._Mtclass = value;
            }
        }
        
        /// <summary>
        /// Offset 64 is 61 + 3, and 128 is 122 + 6.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=10, Length2=20, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTINDEX", Offset=64, Offset2=128)]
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
        /// Last component: 74 + 10 = 84 and 148 + 20 = 168, so it ends exactly at the structure
        /// Length and Length2 with no trailing padding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EXTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=10, Length2=20, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="EXTINDEX", Offset=74, Offset2=148)]
        public string Extindex {
            get {
                return this._Extindex;
            }
            set {
                this._Extindex = value;
            }
        }
    }

    /// <summary>
    /// BAPISERVIC
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=132, Length2=200, AbapName="BAPISERVIC")]
    public class BAPISERVIC : SAPStructure {
        
        /// <summary>
        /// Five CHAR fields, two raw byte arrays and fourteen int counters back this structure; the
        /// ints start at 0 and the strings and arrays at null until assigned.
        /// </summary>
        private string _System_Id;
        
        private string _Name;
        
        private string _Host;
        
        private string _Status;
        
        private string _Serv;
        
        /// <summary>
        /// Held as a byte array rather than a string because the RFC type is BYTE, which the two
        /// layouts do not double.
        /// </summary>
        private byte[] _Hostadr;
        
        private byte[] _Servno;
        
        /// <summary>
        /// The int fields come in CNT_ and VAL_ pairs, each mapped to a 4-byte INT component, so a
        /// C# int matches the component width exactly.
        /// </summary>
        private int _Cnt_Dlg;
        
        private int _Val_Dlg;
        
        private int _Cnt_Btc;
        
        private int _Val_Btc;
        
        private int _Cnt_Upd;
        
        private int _Val_Upd;
        
        private int _Cnt_Upd2;
        
        private int _Val_Upd2;
        
        private int _Cnt_Spl;
        
        private int _Val_Spl;
        
        private int _Cnt_Enq;
        
        private int _Val_Enq;
        
        private int _Cnt_Atp;
        
        private int _Val_Atp;
        
        /// <summary>
        /// The first component at offset 0; CHAR width 8, or 16 in the doubled layout.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=8, Length2=16, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="SYSTEM_ID", Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SYSTEM_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string System_Id {
            get {
                return this._System_Id;
            }
            set {
                this._System_Id = value;
            }
        }
        
        /// <summary>
        /// NAME starts at 8 after SYSTEM_ID and runs 20 characters to offset 28; doubled it runs
        /// from 16 to 56.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=20, Length2=40, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="NAME", Offset=8, Offset2=16)]
        [System.Xml.Serialization.XmlElementAttribute("NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        
        /// <summary>
        /// Offset 28 is 8 + 20, and 56 is 16 + 40.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=20, Length2=40, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="HOST", Offset=28, Offset2=56)]
        public string Host {
            get {
                return this._Host;
            }
            set {
                this._Host = value;
            }
        }
        
        /// <summary>
        /// A one-character component at 28 + 20 = 48, or 56 + 40 = 96; it takes 1 byte in the first
        /// layout and 2 in the second.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=1, Length2=2, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="STATUS", Offset=48, Offset2=96)]
        [System.Xml.Serialization.XmlElementAttribute("STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }
        
        /// <summary>
        /// Follows STATUS at 49 (98 doubled) and ends at 69 (138 doubled), where the byte
        /// components begin.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SERV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=20, Length2=40, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="SERV", Offset=49, Offset2=98)]
        public string Serv {
            get {
                return this._Serv;
            }
            set {
                this._Serv = value;
            }
        }
        
        /// <summary>
        /// BYTE components have Length and Length2 both 4 because raw bytes are not characters;
        /// only the offset moves, from 69 to 138, because of the wider CHAR fields before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HOSTADR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BYTE, AbapName="HOSTADR", Offset=69, Offset2=138)]
        public byte[] Hostadr {
            // Returns the same array instance that was stored, so changes made through the
            // returned array are seen by this object too.
            get {
                return this._Hostadr;
            }
            // Stores the array reference as given; its element count is not checked against the
            // 4-byte Length here.
            set {
                this._Hostadr = value;
            }
        }
        
        /// <summary>
        /// Two raw bytes at 73 to 74 (142 to 143 doubled); like HOSTADR, its width does not change
        /// between the layouts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SERVNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=2, Length2=2, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BYTE, AbapName="SERVNO", Offset=73, Offset2=142)]
        public byte[] Servno {
            get {
                return this._Servno;
            }
            set {
                this._Servno = value;
            }
        }
        
        /// <summary>
        /// Starts at 76 and not 75: SERVNO ends at 75, and the INT is placed on the next multiple
        /// of 4, leaving one padding byte. In the doubled layout SERVNO ends at 144, already a
        /// multiple of 4, so no gap appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNT_DLG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_DLG", Offset=76, Offset2=144)]
        public int Cnt_Dlg {
            get {
                return this._Cnt_Dlg;
            }
            set {
                this._Cnt_Dlg = value;
            }
        }
        
        /// <summary>
        /// Each later INT follows the previous one 4 bytes on, 80 after 76 here and 148 after 144
        /// doubled, because all components from here on are 4-byte aligned ints.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VAL_DLG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_DLG", Offset=80, Offset2=148)]
        public int Val_Dlg {
            get {
                return this._Val_Dlg;
            }
            set {
                this._Val_Dlg = value;
            }
        }
        
        /// <summary>
        /// Offset 84 = 80 + 4 and 152 = 148 + 4; the same step of 4 holds down to VAL_ATP.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNT_BTC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_BTC", Offset=84, Offset2=152)]
        public int Cnt_Btc {
            get {
                return this._Cnt_Btc;
            }
            set {
                this._Cnt_Btc = value;
            }
        }
        
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_BTC", Offset=88, Offset2=156)]
        [System.Xml.Serialization.XmlElementAttribute("VAL_BTC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Val_Btc {
            get {
                return this._Val_Btc;
            }
            set {
                this._Val_Btc = value;
            }
        }
        
        /// <summary>
        /// Offset 92 is the fifth int: 76 + 4 × 4; doubled 144 + 16 = 160.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_UPD", Offset=92, Offset2=160)]
        [System.Xml.Serialization.XmlElementAttribute("CNT_UPD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Cnt_Upd {
            get {
                return this._Cnt_Upd;
            }
            set {
                this._Cnt_Upd = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VAL_UPD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_UPD", Offset=96, Offset2=164)]
        public int Val_Upd {
            get {
                return this._Val_Upd;
            }
            set {
                this._Val_Upd = value;
            }
        }
        
        /// <summary>
        /// Offset 100 is the seventh int, 76 + 6 × 4; doubled 144 + 24 = 168.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNT_UPD2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_UPD2", Offset=100, Offset2=168)]
        public int Cnt_Upd2 {
            get {
                return this._Cnt_Upd2;
            }
            set {
                this._Cnt_Upd2 = value;
            }
        }
        
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_UPD2", Offset=104, Offset2=172)]
        [System.Xml.Serialization.XmlElementAttribute("VAL_UPD2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Val_Upd2 {
            get {
                return this._Val_Upd2;
            }
            set {
                this._Val_Upd2 = value;
            }
        }
        
        /// <summary>
        /// Offset 108 = 76 + 8 × 4 and 176 = 144 + 32.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_SPL", Offset=108, Offset2=176)]
        [System.Xml.Serialization.XmlElementAttribute("CNT_SPL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Cnt_Spl {
            get {
                return this._Cnt_Spl;
            }
            set {
                this._Cnt_Spl = value;
            }
        }
        
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_SPL", Offset=112, Offset2=180)]
        [System.Xml.Serialization.XmlElementAttribute("VAL_SPL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Val_Spl {
            get {
                return this._Val_Spl;
            }
            set {
                this._Val_Spl = value;
            }
        }
        
        /// <summary>
        /// Offset 116 = 76 + 10 × 4 and 184 = 144 + 40.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNT_ENQ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_ENQ", Offset=116, Offset2=184)]
        public int Cnt_Enq {
            get {
                return this._Cnt_Enq;
            }
            set {
                this._Cnt_Enq = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VAL_ENQ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_ENQ", Offset=120, Offset2=188)]
        public int Val_Enq {
            get {
                return this._Val_Enq;
            }
            set {
                this._Val_Enq = value;
            }
        }
        
        /// <summary>
        /// Offset 124 = 76 + 12 × 4 and 192 = 144 + 48.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNT_ATP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="CNT_ATP", Offset=124, Offset2=192)]
        public int Cnt_Atp {
            get {
                return this._Cnt_Atp;
            }
            set {
                this._Cnt_Atp = value;
            }
        }
        
        /// <summary>
        /// The last int ends at 128 + 4 = 132 and 196 + 4 = 200, matching the structure Length and
        /// Length2, so neither layout has trailing padding.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="VAL_ATP", Offset=128, Offset2=196)]
        [System.Xml.Serialization.XmlElementAttribute("VAL_ATP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Val_Atp {
            get {
                return this._Val_Atp;
            }
            set {
                this._Val_Atp = value;
            }
        }
    }

    /// <summary>
    /// BAPIMTEVAL
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=12, Length2=12, AbapName="BAPIMTEVAL")]
    public class BAPIMTEVAL : SAPStructure {
        
        /// <summary>
        /// Three int counters, each 0 until set; with no character components the structure has a
        /// single layout in practice.
        /// </summary>
        private int _Deliversta;
        
        private int _Countofact;
        
        private int _Countsum;
        
        /// <summary>
        /// Both layouts are identical, offsets 0, 4 and 8 with total 12, because only INT
        /// components appear and their width never doubles.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="DELIVERSTA", Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("DELIVERSTA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Deliversta {
            get {
                return this._Deliversta;
            }
            set {
                this._Deliversta = value;
            }
        }
        
        /// <summary>
        /// Sits at 4 in both layouts, right after DELIVERSTA.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="COUNTOFACT", Offset=4, Offset2=4)]
        [System.Xml.Serialization.XmlElementAttribute("COUNTOFACT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Countofact {
            get {
                return this._Countofact;
            }
            set {
                this._Countofact = value;
            }
        }
        
        /// <summary>
        /// Ends at 8 + 4 = 12, the Length and Length2 of the structure.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("COUNTSUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="COUNTSUM", Offset=8, Offset2=8)]
        public int Countsum {
            get {
                return this._Countsum;
            }
            set {
                this._Countsum = value;
            }
        }
    }

    /// <summary>
    /// BAPIMTEGEN
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=128, Length2=248, AbapName="BAPIMTEGEN")]
    public class BAPIMTEGEN : SAPStructure {
        
        /// <summary>
        /// Three 40-character CHAR fields followed by two int fields.
        /// </summary>
        private string _Objectname;
        
        private string _Shortname;
        
        private string _Mteclass;
        
        private int _Mtestatus;
        
        private int _Mtesubtype;
        
        /// <summary>
        /// First of three 40-character components laid end to end at 0, 40 and 80, or 0, 80 and 160
        /// in the doubled layout.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="OBJECTNAME", Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("OBJECTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Objectname {
            get {
                return this._Objectname;
            }
            set {
                this._Objectname = value;
            }
        }
        
        /// <summary>
        /// Starts at 40, where OBJECTNAME ends, and at 80 in the doubled layout.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="SHORTNAME", Offset=40, Offset2=80)]
        [System.Xml.Serialization.XmlElementAttribute("SHORTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Shortname {
            get {
                return this._Shortname;
            }
            set {
                this._Shortname = value;
            }
        }
        
        /// <summary>
        /// Starts at 80 = 2 × 40 and 160 = 2 × 80, after the first two CHAR components.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MTECLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTECLASS", Offset=80, Offset2=160)]
        public string Mteclass {
            get {
                return this._Mteclass;
            }
            set {
                this._Mteclass = value;
            }
        }
        
        /// <summary>
        /// The CHAR block ends at 120, or 240 doubled; both are multiples of 4, so this INT needs
        /// no padding in either layout.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="MTESTATUS", Offset=120, Offset2=240)]
        [System.Xml.Serialization.XmlElementAttribute("MTESTATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Mtestatus {
            get {
                return this._Mtestatus;
            }
            set {
                this._Mtestatus = value;
            }
        }
        
        /// <summary>
        /// Ends at 124 + 4 = 128 and 244 + 4 = 248, equal to the structure Length and Length2.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="MTESUBTYPE", Offset=124, Offset2=244)]
        [System.Xml.Serialization.XmlElementAttribute("MTESUBTYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Mtesubtype {
            get {
                return this._Mtesubtype;
            }
            set {
                this._Mtesubtype = value;
            }
        }
    }

    /// <summary>
    /// BAPIALERT
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=212, Length2=416, AbapName="BAPIALERT")]
    public class BAPIALERT : SAPStructure {
        
        /// <summary>
        /// Mostly CHAR, DATE and TIME strings around one int status; dates and times are held as
        /// plain strings, not DateTime values.
        /// </summary>
        private string _Shortname;
        
        private string _Objectname;

        private string _Mandt;
        
        private string _Userid;
        
        private int _Alstatus;
        
        private string _Statchgdat;
        
        private string _Statchgtim;
        
        private string _Statchgusr;
        
        private string _Timeoutdat;
        
        private string _Timeouttim;
        
        private string _Reportedby;
        
        private string _Mscglid;
        
        /// <summary>
        /// Starts the alert layout at 0; CHAR 40 wide, 80 in the doubled layout.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="SHORTNAME", Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SHORTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Shortname {
            get {
                return this._Shortname;
            }
            set {
                this._Shortname = value;
            }
        }
        
        /// <summary>
        /// Follows SHORTNAME at 40, or at 80 doubled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OBJECTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="OBJECTNAME", Offset=40, Offset2=80)]
        public string Objectname {
            get {
                return this._Objectname;
            }
            set {
                this._Objectname = value;
            }
        }
        
        /// <summary>
        /// Three characters at 80 to 82, or 160 to 165 doubled.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=3, Length2=6, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MANDT", Offset=80, Offset2=160)]
        [System.Xml.Serialization.XmlElementAttribute("MANDT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mandt {
            get {
                return this._Mandt;
            }
            set {
                this._Mandt = value;
            }
        }
        
        /// <summary>
        /// Twelve characters from 83 to 94, or 166 to 189 doubled, so the byte after it is 95 or
        /// 190.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=12, Length2=24, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="USERID", Offset=83, Offset2=166)]
        [System.Xml.Serialization.XmlElementAttribute("USERID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userid {
            get {
                return this._Userid;
            }
            set {
                this._Userid = value;
            }
        }
        
        /// <summary>
        /// Placed at 96, not 95, because an INT sits on a multiple of 4, which leaves one padding
        /// byte; in the doubled layout USERID ends at 190 and the INT moves to 192, leaving two.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=4, Length2=4, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, AbapName="ALSTATUS", Offset=96, Offset2=192)]
        [System.Xml.Serialization.XmlElementAttribute("ALSTATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Alstatus {
            get {
                return this._Alstatus;
            }
            set {
                this._Alstatus = value;
            }
        }
        
        /// <summary>
        /// DATE components carry 8 characters, the ABAP YYYYMMDD form, kept here as a string; they
        /// start right after ALSTATUS at 100, or 196 doubled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STATCHGDAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=8, Length2=16, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, AbapName="STATCHGDAT", Offset=100, Offset2=196)]
        public string Statchgdat {
            get {
                return this._Statchgdat;
            }
            set {
                this._Statchgdat = value;
            }
        }
        
        /// <summary>
        /// TIME components carry 6 characters, the ABAP HHMMSS form, again as a string; 108 = 100 +
        /// 8 and 212 = 196 + 16.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=6, Length2=12, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_TIME, AbapName="STATCHGTIM", Offset=108, Offset2=212)]
        [System.Xml.Serialization.XmlElementAttribute("STATCHGTIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Statchgtim {
            get {
                return this._Statchgtim;
            }
            set {
                this._Statchgtim = value;
            }
        }
        
        /// <summary>
        /// Starts at 108 + 6 = 114 and 212 + 12 = 224; the 16 characters run to 130 and 256.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STATCHGUSR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=16, Length2=32, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="STATCHGUSR", Offset=114, Offset2=224)]
        public string Statchgusr {
            get {
                return this._Statchgusr;
            }
            set {
                this._Statchgusr = value;
            }
        }
        
        /// <summary>
        /// A DATE is character-based, so it follows STATCHGUSR at 130 with no alignment gap even
        /// though 130 is not a multiple of 4.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=8, Length2=16, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, AbapName="TIMEOUTDAT", Offset=130, Offset2=256)]
        [System.Xml.Serialization.XmlElementAttribute("TIMEOUTDAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Timeoutdat {
            get {
                return this._Timeoutdat;
            }
            set {
                this._Timeoutdat = value;
            }
        }
        
        /// <summary>
        /// Offset 138 = 130 + 8 and 272 = 256 + 16.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TIMEOUTTIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=6, Length2=12, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_TIME, AbapName="TIMEOUTTIM", Offset=138, Offset2=272)]
        public string Timeouttim {
            get {
                return this._Timeouttim;
            }
            set {
                this._Timeouttim = value;
            }
        }
        
        /// <summary>
        /// Offset 144 = 138 + 6 and 284 = 272 + 12; the 16 characters end at 160, or 316 doubled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REPORTEDBY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=16, Length2=32, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="REPORTEDBY", Offset=144, Offset2=284)]
        public string Reportedby {
            get {
                return this._Reportedby;
            }
            set {
                this._Reportedby = value;
            }
        }
        
        /// <summary>
        /// Ends at 160 + 50 = 210, two bytes short of the 212 Length, so the single-byte layout has
        /// two trailing padding bytes that round it to a multiple of 4. Doubled it ends at 316 +
        /// 100 = 416, exactly the Length2, so that layout has none.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=50, Length2=100, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MSCGLID", Offset=160, Offset2=316)]
        [System.Xml.Serialization.XmlElementAttribute("MSCGLID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mscglid {
            get {
                return this._Mscglid;
            }
            set {
                this._Mscglid = value;
            }
        }
    }

    /// <summary>
    /// ALGLOBTID
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=84, Length2=168, AbapName="ALGLOBTID")]
    public class ALGLOBTID : SAPStructure {
        
        /// <summary>
        /// Same components, widths, offsets and totals as BAPITID, 84 and 168 bytes, but a separate
        /// class; neither derives from the other, so C# does not let one be assigned to the other.
        /// </summary>
        private string _Mtsysid;
        
        private string _Mtmcname;
        
        private string _Mtnumrange;
        
        private string _Mtuid;
        
        private string _Mtclass;
        
        private string _Mtindex;
        
        private string _Extindex;
        
        /// <summary>
        /// Same placement as MTSYSID in BAPITID: CHAR 8 at 0, 16 wide at 0 in the doubled layout.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=8, Length2=16, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTSYSID", Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("MTSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtsysid {
            get {
                return this._Mtsysid;
            }
            set {
                this._Mtsysid = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MTMCNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=40, Length2=80, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTMCNAME", Offset=8, Offset2=16)]
        public string Mtmcname {
            get {
                return this._Mtmcname;
            }
            set {
                this._Mtmcname = value;
            }
        }
        
        /// <summary>
        /// Offset 48 = 8 + 40 and 96 = 16 + 80, as in BAPITID.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=3, Length2=6, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTNUMRANGE", Offset=48, Offset2=96)]
        [System.Xml.Serialization.XmlElementAttribute("MTNUMRANGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtnumrange {
            get {
                return this._Mtnumrange;
            }
            set {
                this._Mtnumrange = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MTUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=10, Length2=20, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTUID", Offset=51, Offset2=102)]
        public string Mtuid {
            get {
                return this._Mtuid;
            }
            set {
                this._Mtuid = value;
            }
        }
        
        /// <summary>
        /// Offset 61 = 51 + 10 after MTUID, and 122 = 102 + 20.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=3, Length2=6, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTCLASS", Offset=61, Offset2=122)]
        [System.Xml.Serialization.XmlElementAttribute("MTCLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtclass {
            get {
                return this._Mtclass;
            }
            set {
                this._Mtclass = value;
            }
        }
        
        [global::SAP.Connector.RfcField(Length=10, Length2=20, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="MTINDEX", Offset=64, Offset2=128)]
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
        /// Ends at 74 + 10 = 84 and 148 + 20 = 168, filling the structure exactly, as in BAPITID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EXTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=10, Length2=20, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="EXTINDEX", Offset=74, Offset2=148)]
        public string Extindex {
            get {
                return this._Extindex;
            }
            set {
                this._Extindex = value;
            }
        }
    }

    /// <summary>
    /// TAB512
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=512, Length2=1024, AbapName="TAB512")]
    public class TAB512 : SAPStructure {
        
        /// <summary>
        /// The only component, so an instance is one fixed-width text line; null until set.
        /// </summary>
        private string _Wa;
        
        /// <summary>
        /// One CHAR component of 512 characters fills the whole structure, 512 bytes or 1024 in the
        /// doubled layout, with offset 0 in both.
        /// </summary>
        [global::SAP.Connector.RfcField(Length=512, Length2=1024, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="WA", Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("WA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wa {
            get {
                return this._Wa;
            }
            // Stores the string without checking it against the 512-character width.
            set {
                this._Wa = value;
            }
        }
    }

    /// <summary>
    /// /RTC/IM_IF_BAPI_CTRL_S
    /// </summary>
    [System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(Length=60, Length2=120, AbapName="/RTC/IM_IF_BAPI_CTRL_S")]
    public class RTC_IM_IF_BAPI_CTRL_S : SAPStructure {
        
        /// <summary>
        /// A name and value pair of two 30-character CHAR components. The AbapName keeps the
        /// slashes of the ABAP name, which a C# identifier cannot contain, so the class name
        /// differs from it.
        /// </summary>
        private string _Varname;
        
        private string _Value;
        
        /// <summary>
        /// First half of the 60-byte structure, offsets 0 to 29, or 0 to 59 in the doubled layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VARNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=30, Length2=60, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="VARNAME", Offset=0, Offset2=0)]
        public string Varname {
            get {
                return this._Varname;
            }
            set {
                this._Varname = value;
            }
        }
        
        /// <summary>
        /// Starts where VARNAME ends, at 30 or 60, and ends at 60 or 120, the structure Length and
        /// Length2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::SAP.Connector.RfcField(Length=30, Length2=60, RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, AbapName="VALUE", Offset=30, Offset2=60)]
        public string Value {
            // Returns the stored string unchanged; the property name Value is the component name,
            // distinct from the setter's value keyword used below.
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }
}
