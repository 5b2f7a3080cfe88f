/*
 * Holds one record of the SAP structure ALAVLJ630CL as plain .NET properties, so that the SAP .NET
 * Connector can move it across an RFC call and XmlSerializer can write it as XML. Each property
 * wraps one private backing field and carries two attributes. RfcFieldAttribute gives the ABAP
 * name, the type, and a width and byte offset for each of two layouts. XmlElement gives the XML
 * element name. No accessor converts, checks, pads or trims a value, so the whole layout lives in
 * the attribute numbers. These run back to back from offset 0 to the totals declared on the class.
 * No field has an initializer here.
 */
#pragma warning disable 1591

namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    /// <summary>
    /// Serializable allows runtime serialization of the object. RfcStructureAttribute gives the
    /// whole record a width of 2323 in the first layout and 4638 in the second. Both totals equal
    /// the last field's offset plus its width: 2313 + 10 = 2323 and 4618 + 20 = 4638. Adding,
    /// removing or resizing any field means recomputing every later Offset and Offset2 and both
    /// totals, or the fields after it will be read from the wrong positions.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName="ALAVLJ630CL", Length=2323, Length2=4638)]
    public class ALAVLJ630CL : SAPStructure {
        
        /// <summary>
        /// The backing fields are declared in the same order as their byte offsets. Each one holds
        /// exactly what was last assigned, including null.
        /// </summary>
        private string _Nsguid;
        
        private string _Name;
        
        private string _Host;
        
        private string _Serv;
        
        /// <summary>
        /// The four byte[] fields are the only members that are not strings. Their widths (1, 4, 2
        /// and 1) are the same in both layouts, whereas every character field's second-layout width
        /// is double its first.
        /// </summary>
        private byte[] _Msgtypes;
        
        private byte[] _Hostadr;
        
        private byte[] _Servno;
        
        private byte[] _State;
        
        private string _Msgnames;
        
        /// <summary>
        /// From here the strings come in host/port pairs. Each host is 32 characters and each port
        /// is 20, so one pair spans 52 positions in the first layout and 104 in the second. Nine
        /// such pairs follow in a fixed order.
        /// </summary>
        private string _Diag_Host;
        
        private string _Diag_Port;
        
        private string _Diags_Host;
        
        private string _Diags_Port;
        
        private string _Rfc_Host;
        
        private string _Rfc_Port;
        
        private string _Rfcs_Host;
        
        private string _Rfcs_Port;
        
        private string _Http_Host;
        
        private string _Http_Port;
        
        private string _Https_Host;
        
        private string _Https_Port;
        
        private string _Ftp_Host;
        
        private string _Ftp_Port;
        
        private string _Smtp_Host;
        
        private string _Smtp_Port;
        
        private string _Nntp_Host;
        
        private string _Nntp_Port;
        
        /// <summary>
        /// The _Ext fields repeat the same nine host/port pairs, in the same order and with the
        /// same widths, placed directly after the first nine.
        /// </summary>
        private string _Diag_Host_Ext;
        
        private string _Diag_Port_Ext;
        
        private string _Diags_Host_Ext;
        
        private string _Diags_Port_Ext;
        
        private string _Rfc_Host_Ext;
        
        private string _Rfc_Port_Ext;
        
        private string _Rfcs_Host_Ext;
        
        private string _Rfcs_Port_Ext;
        
        private string _Http_Host_Ext;
        
        private string _Http_Port_Ext;
        
        private string _Https_Host_Ext;
        
        private string _Https_Port_Ext;
        
        private string _Ftp_Host_Ext;
        
        private string _Ftp_Port_Ext;
        
        private string _Smtp_Host_Ext;
        
        private string _Smtp_Port_Ext;
        
        private string _Nntp_Host_Ext;
        
        private string _Nntp_Port_Ext;
        
        /// <summary>
        /// Beyond host and port, the J2ee and P4 groups add a 3-character Lb, a 255-character
        /// Prefix, and Rcode, Rstat and Rtime of 10, 128 and 10 characters. The J2ees group has the
        /// same fields except Prefix.
        /// </summary>
        private string _J2ee_Host;
        
        private string _J2ee_Port;
        
        private string _J2ee_Lb;
        
        private string _J2ee_Prefix;
        
        private string _J2ee_Rcode;
        
        private string _J2ee_Rstat;
        
        private string _J2ee_Rtime;
        
        private string _J2ees_Host;
        
        private string _J2ees_Port;
        
        private string _J2ees_Lb;
        
        private string _J2ees_Rcode;
        
        private string _J2ees_Rstat;
        
        private string _J2ees_Rtime;
        
        private string _J2ee_Host_Ext;
        
        private string _J2ee_Port_Ext;
        
        private string _J2ees_Host_Ext;
        
        private string _J2ees_Port_Ext;
        
        private string _P4_Host;
        
        private string _P4_Port;
        
        private string _P4_Lb;
        
        private string _P4_Prefix;
        
        private string _P4_Rcode;
        
        private string _P4_Rstat;
        
        private string _P4_Rtime;
        
        /// <summary>
        /// XmlElement with the Unqualified form writes the element name without a namespace prefix.
        /// In RfcFieldAttribute, Offset and Length describe the first layout and Offset2 and
        /// Length2 the second. Nsguid starts at 0 in both layouts and is 32 wide, or 64 in the
        /// second.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NSGUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NSGUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=0, Offset2=0)]
        public string Nsguid {
            // Returns the stored string unchanged, which may be null if nothing has assigned it
            // yet.
            get {
                return this._Nsguid;
            }
            // Accepts a string of any length. The 32-character width exists only in the attribute,
            // and nothing in this class enforces it.
            set {
                this._Nsguid = value;
            }
        }
        
        /// <summary>
        /// Here RfcFieldAttribute comes before XmlElement, which has no effect because attribute
        /// order in C# is not significant. Offset 32 is Nsguid's 0 + 32, and Offset2 64 is 0 + 64.
        /// </summary>
        [RfcFieldAttribute(AbapName="NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=32, Offset2=64)]
        [System.Xml.Serialization.XmlElement("NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        
        /// <summary>
        /// Host starts where Name ends: 32 + 40 = 72 in the first layout and 64 + 80 = 144 in the
        /// second.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=72, Offset2=144)]
        public string Host {
            get {
                return this._Host;
            }
            set {
                this._Host = value;
            }
        }
        
        /// <summary>
        /// Serv starts at 72 + 32 = 104, and 144 + 64 = 208. It is 20 characters wide, the same
        /// width as every port field.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SERV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SERV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=104, Offset2=208)]
        public string Serv {
            get {
                return this._Serv;
            }
            set {
                this._Serv = value;
            }
        }
        
        /// <summary>
        /// Msgtypes is the first byte field. Up to here Offset2 is exactly twice Offset (124 and
        /// 248), but each byte field counts only once in the second layout. So HOSTADR lands at
        /// 249, not 2 × 125 = 250.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MSGTYPES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MSGTYPES", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=1, Length2=1, Offset=124, Offset2=248)]
        public byte[] Msgtypes {
            // Returns the stored array reference itself, so a caller that changes its elements
            // changes this record's value too.
            get {
                return this._Msgtypes;
            }
            // Stores the caller's array reference as it is, with no check that it holds exactly
            // one byte.
            set {
                this._Msgtypes = value;
            }
        }
        
        /// <summary>
        /// Hostadr is 4 bytes in both layouts, at 124 + 1 = 125 and 248 + 1 = 249.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HOSTADR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HOSTADR", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=4, Length2=4, Offset=125, Offset2=249)]
        public byte[] Hostadr {
            // Like the other byte-array getters, this hands out the live array, not a copy.
            get {
                return this._Hostadr;
            }
            set {
                this._Hostadr = value;
            }
        }
        
        /// <summary>
        /// Servno follows at 125 + 4 = 129 and 249 + 4 = 253, with 2 bytes in both layouts.
        /// </summary>
        [RfcFieldAttribute(AbapName="SERVNO", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=2, Length2=2, Offset=129, Offset2=253)]
        [System.Xml.Serialization.XmlElement("SERVNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] Servno {
            get {
                return this._Servno;
            }
            set {
                this._Servno = value;
            }
        }
        
        /// <summary>
        /// State is the last byte field, at 129 + 2 = 131 and 253 + 2 = 255. The four byte fields
        /// together take 8 bytes in each layout.
        /// </summary>
        [RfcFieldAttribute(AbapName="STATE", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=1, Length2=1, Offset=131, Offset2=255)]
        [System.Xml.Serialization.XmlElement("STATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] State {
            get {
                return this._State;
            }
            set {
                this._State = value;
            }
        }
        
        /// <summary>
        /// Msgnames resumes the character fields at 132 and 256. Here 256 is 8 less than 2 × 132
        /// because the four byte fields counted once. Every later field keeps the rule Offset2 = 2
        /// × Offset − 8; for example, DIAG_HOST gives 2 × 164 − 8 = 320.
        /// </summary>
        [RfcFieldAttribute(AbapName="MSGNAMES", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=132, Offset2=256)]
        [System.Xml.Serialization.XmlElement("MSGNAMES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msgnames {
            get {
                return this._Msgnames;
            }
            set {
                this._Msgnames = value;
            }
        }
        
        /// <summary>
        /// Diag_Host opens the first of the nine host/port pairs at 132 + 32 = 164.
        /// </summary>
        [RfcFieldAttribute(AbapName="DIAG_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=164, Offset2=320)]
        [System.Xml.Serialization.XmlElement("DIAG_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Diag_Host {
            get {
                return this._Diag_Host;
            }
            set {
                this._Diag_Host = value;
            }
        }
        
        /// <summary>
        /// Diag_Port is at 164 + 32 = 196, and the next pair starts at 196 + 20 = 216.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DIAG_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAG_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=196, Offset2=384)]
        public string Diag_Port {
            get {
                return this._Diag_Port;
            }
            set {
                this._Diag_Port = value;
            }
        }
        
        /// <summary>
        /// Diags_Host is at 216, one 52-position pair after Diag_Host.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DIAGS_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAGS_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=216, Offset2=424)]
        public string Diags_Host {
            get {
                return this._Diags_Host;
            }
            set {
                this._Diags_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("DIAGS_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAGS_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=248, Offset2=488)]
        public string Diags_Port {
            get {
                return this._Diags_Port;
            }
            set {
                this._Diags_Port = value;
            }
        }
        
        /// <summary>
        /// Rfc_Host is at 248 + 20 = 268, and 2 × 268 − 8 = 528 matches Offset2.
        /// </summary>
        [RfcFieldAttribute(AbapName="RFC_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=268, Offset2=528)]
        [System.Xml.Serialization.XmlElement("RFC_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rfc_Host {
            get {
                return this._Rfc_Host;
            }
            set {
                this._Rfc_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("RFC_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFC_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=300, Offset2=592)]
        public string Rfc_Port {
            get {
                return this._Rfc_Port;
            }
            set {
                this._Rfc_Port = value;
            }
        }
        
        /// <summary>
        /// Rfcs_Host is at 300 + 20 = 320. Each pair start is the previous pair start plus 52.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RFCS_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFCS_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=320, Offset2=632)]
        public string Rfcs_Host {
            get {
                return this._Rfcs_Host;
            }
            set {
                this._Rfcs_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("RFCS_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFCS_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=352, Offset2=696)]
        public string Rfcs_Port {
            get {
                return this._Rfcs_Port;
            }
            set {
                this._Rfcs_Port = value;
            }
        }
        
        /// <summary>
        /// Http_Host is at 372 = 320 + 52, with Offset2 736 = 2 × 372 − 8.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HTTP_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTP_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=372, Offset2=736)]
        public string Http_Host {
            get {
                return this._Http_Host;
            }
            set {
                this._Http_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("HTTP_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTP_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=404, Offset2=800)]
        public string Http_Port {
            get {
                return this._Http_Port;
            }
            set {
                this._Http_Port = value;
            }
        }
        
        /// <summary>
        /// Https_Host is at 424 = 372 + 52.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HTTPS_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTPS_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=424, Offset2=840)]
        public string Https_Host {
            get {
                return this._Https_Host;
            }
            set {
                this._Https_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("HTTPS_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTPS_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=456, Offset2=904)]
        public string Https_Port {
            get {
                return this._Https_Port;
            }
            set {
                this._Https_Port = value;
            }
        }
        
        /// <summary>
        /// Ftp_Host is at 476, and Ftp_Port at 476 + 32 = 508.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FTP_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FTP_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=476, Offset2=944)]
        public string Ftp_Host {
            get {
                return this._Ftp_Host;
            }
            set {
                this._Ftp_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FTP_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FTP_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=508, Offset2=1008)]
        public string Ftp_Port {
            get {
                return this._Ftp_Port;
            }
            set {
                this._Ftp_Port = value;
            }
        }
        
        /// <summary>
        /// Smtp_Host is at 528 = 476 + 52.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SMTP_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SMTP_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=528, Offset2=1048)]
        public string Smtp_Host {
            get {
                return this._Smtp_Host;
            }
            set {
                this._Smtp_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("SMTP_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SMTP_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=560, Offset2=1112)]
        public string Smtp_Port {
            get {
                return this._Smtp_Port;
            }
            set {
                this._Smtp_Port = value;
            }
        }
        
        /// <summary>
        /// Nntp_Host is the last of the nine base pairs, at 580. Its port ends at 612 + 20 = 632.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NNTP_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NNTP_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=580, Offset2=1152)]
        public string Nntp_Host {
            get {
                return this._Nntp_Host;
            }
            set {
                this._Nntp_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("NNTP_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NNTP_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=612, Offset2=1216)]
        public string Nntp_Port {
            get {
                return this._Nntp_Port;
            }
            set {
                this._Nntp_Port = value;
            }
        }
        
        /// <summary>
        /// Diag_Host_Ext begins the second set at 632, which is 164 + 468, since nine pairs × 52 =
        /// 468. Every _Ext field sits 468 positions after its counterpart in the first set.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DIAG_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAG_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=632, Offset2=1256)]
        public string Diag_Host_Ext {
            get {
                return this._Diag_Host_Ext;
            }
            set {
                this._Diag_Host_Ext = value;
            }
        }
        
        /// <summary>
        /// Diag_Port_Ext is at 196 + 468 = 664, with Offset2 2 × 664 − 8 = 1320.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DIAG_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAG_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=664, Offset2=1320)]
        public string Diag_Port_Ext {
            get {
                return this._Diag_Port_Ext;
            }
            set {
                this._Diag_Port_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("DIAGS_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAGS_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=684, Offset2=1360)]
        public string Diags_Host_Ext {
            get {
                return this._Diags_Host_Ext;
            }
            set {
                this._Diags_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("DIAGS_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DIAGS_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=716, Offset2=1424)]
        public string Diags_Port_Ext {
            get {
                return this._Diags_Port_Ext;
            }
            set {
                this._Diags_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// Rfc_Host_Ext is at 268 + 468 = 736.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RFC_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFC_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=736, Offset2=1464)]
        public string Rfc_Host_Ext {
            get {
                return this._Rfc_Host_Ext;
            }
            set {
                this._Rfc_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("RFC_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFC_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=768, Offset2=1528)]
        public string Rfc_Port_Ext {
            get {
                return this._Rfc_Port_Ext;
            }
            set {
                this._Rfc_Port_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("RFCS_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFCS_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=788, Offset2=1568)]
        public string Rfcs_Host_Ext {
            get {
                return this._Rfcs_Host_Ext;
            }
            set {
                this._Rfcs_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("RFCS_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFCS_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=820, Offset2=1632)]
        public string Rfcs_Port_Ext {
            get {
                return this._Rfcs_Port_Ext;
            }
            set {
                this._Rfcs_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// Http_Host_Ext is at 372 + 468 = 840.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HTTP_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTP_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=840, Offset2=1672)]
        public string Http_Host_Ext {
            get {
                return this._Http_Host_Ext;
            }
            set {
                this._Http_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("HTTP_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTP_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=872, Offset2=1736)]
        public string Http_Port_Ext {
            get {
                return this._Http_Port_Ext;
            }
            set {
                this._Http_Port_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("HTTPS_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTPS_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=892, Offset2=1776)]
        public string Https_Host_Ext {
            get {
                return this._Https_Host_Ext;
            }
            set {
                this._Https_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("HTTPS_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HTTPS_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=924, Offset2=1840)]
        public string Https_Port_Ext {
            get {
                return this._Https_Port_Ext;
            }
            set {
                this._Https_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// Ftp_Host_Ext is at 476 + 468 = 944.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FTP_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FTP_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=944, Offset2=1880)]
        public string Ftp_Host_Ext {
            get {
                return this._Ftp_Host_Ext;
            }
            set {
                this._Ftp_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FTP_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FTP_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=976, Offset2=1944)]
        public string Ftp_Port_Ext {
            get {
                return this._Ftp_Port_Ext;
            }
            set {
                this._Ftp_Port_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("SMTP_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SMTP_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=996, Offset2=1984)]
        public string Smtp_Host_Ext {
            get {
                return this._Smtp_Host_Ext;
            }
            set {
                this._Smtp_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("SMTP_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SMTP_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1028, Offset2=2048)]
        public string Smtp_Port_Ext {
            get {
                return this._Smtp_Port_Ext;
            }
            set {
                this._Smtp_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// Nntp_Host_Ext is at 580 + 468 = 1048, and its port at 1080 closes the _Ext set at 1100.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NNTP_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NNTP_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1048, Offset2=2088)]
        public string Nntp_Host_Ext {
            get {
                return this._Nntp_Host_Ext;
            }
            set {
                this._Nntp_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("NNTP_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NNTP_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1080, Offset2=2152)]
        public string Nntp_Port_Ext {
            get {
                return this._Nntp_Port_Ext;
            }
            set {
                this._Nntp_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// J2ee_Host starts at 1080 + 20 = 1100, and Offset2 2 × 1100 − 8 = 2192.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1100, Offset2=2192)]
        public string J2ee_Host {
            get {
                return this._J2ee_Host;
            }
            set {
                this._J2ee_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("J2EE_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1132, Offset2=2256)]
        public string J2ee_Port {
            get {
                return this._J2ee_Port;
            }
            set {
                this._J2ee_Port = value;
            }
        }
        
        /// <summary>
        /// J2ee_Lb is only 3 characters (6 in the second layout), at 1132 + 20 = 1152.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_LB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_LB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1152, Offset2=2296)]
        public string J2ee_Lb {
            get {
                return this._J2ee_Lb;
            }
            set {
                this._J2ee_Lb = value;
            }
        }
        
        /// <summary>
        /// J2ee_Prefix is the widest character field so far at 255, or 510 in the second layout. It
        /// starts at 1152 + 3 = 1155.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_PREFIX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_PREFIX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=1155, Offset2=2302)]
        public string J2ee_Prefix {
            // Returns the stored string, possibly null; no padding to 255 happens here.
            get {
                return this._J2ee_Prefix;
            }
            set {
                this._J2ee_Prefix = value;
            }
        }
        
        /// <summary>
        /// J2ee_Rcode starts at 1155 + 255 = 1410, and in the second layout 2302 + 510 = 2812.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_RCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_RCODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1410, Offset2=2812)]
        public string J2ee_Rcode {
            get {
                return this._J2ee_Rcode;
            }
            set {
                this._J2ee_Rcode = value;
            }
        }
        
        /// <summary>
        /// J2ee_Rstat is 128 characters, starting at 1410 + 10 = 1420.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_RSTAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_RSTAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=128, Length2=256, Offset=1420, Offset2=2832)]
        public string J2ee_Rstat {
            get {
                return this._J2ee_Rstat;
            }
            set {
                this._J2ee_Rstat = value;
            }
        }
        
        /// <summary>
        /// J2ee_Rtime is at 1420 + 128 = 1548 and ends the J2ee group at 1558.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_RTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_RTIME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1548, Offset2=3088)]
        public string J2ee_Rtime {
            get {
                return this._J2ee_Rtime;
            }
            set {
                this._J2ee_Rtime = value;
            }
        }
        
        /// <summary>
        /// J2ees_Host opens the next group at 1558, with Offset2 2 × 1558 − 8 = 3108.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EES_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1558, Offset2=3108)]
        public string J2ees_Host {
            get {
                return this._J2ees_Host;
            }
            set {
                this._J2ees_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("J2EES_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1590, Offset2=3172)]
        public string J2ees_Port {
            get {
                return this._J2ees_Port;
            }
            set {
                this._J2ees_Port = value;
            }
        }
        
        /// <summary>
        /// J2ees_Lb is at 1590 + 20 = 1610.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EES_LB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_LB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1610, Offset2=3212)]
        public string J2ees_Lb {
            get {
                return this._J2ees_Lb;
            }
            set {
                this._J2ees_Lb = value;
            }
        }
        
        /// <summary>
        /// With no Prefix in this group, Rcode follows Lb directly: 1610 + 3 = 1613, and 3212 + 6 =
        /// 3218.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EES_RCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_RCODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1613, Offset2=3218)]
        public string J2ees_Rcode {
            get {
                return this._J2ees_Rcode;
            }
            set {
                this._J2ees_Rcode = value;
            }
        }
        
        /// <summary>
        /// J2ees_Rstat is at 1613 + 10 = 1623.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EES_RSTAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_RSTAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=128, Length2=256, Offset=1623, Offset2=3238)]
        public string J2ees_Rstat {
            get {
                return this._J2ees_Rstat;
            }
            set {
                this._J2ees_Rstat = value;
            }
        }
        
        /// <summary>
        /// J2ees_Rtime is at 1623 + 128 = 1751 and ends the group at 1761.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EES_RTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_RTIME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1751, Offset2=3494)]
        public string J2ees_Rtime {
            get {
                return this._J2ees_Rtime;
            }
            set {
                this._J2ees_Rtime = value;
            }
        }
        
        /// <summary>
        /// J2ee_Host_Ext is at 1751 + 10 = 1761. Only two extra host/port pairs follow here, not
        /// nine.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EE_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1761, Offset2=3514)]
        public string J2ee_Host_Ext {
            get {
                return this._J2ee_Host_Ext;
            }
            set {
                this._J2ee_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("J2EE_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EE_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1793, Offset2=3578)]
        public string J2ee_Port_Ext {
            get {
                return this._J2ee_Port_Ext;
            }
            set {
                this._J2ee_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// J2ees_Host_Ext is at 1793 + 20 = 1813.
        /// </summary>
        [System.Xml.Serialization.XmlElement("J2EES_HOST_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_HOST_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1813, Offset2=3618)]
        public string J2ees_Host_Ext {
            get {
                return this._J2ees_Host_Ext;
            }
            set {
                this._J2ees_Host_Ext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("J2EES_PORT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="J2EES_PORT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1845, Offset2=3682)]
        public string J2ees_Port_Ext {
            get {
                return this._J2ees_Port_Ext;
            }
            set {
                this._J2ees_Port_Ext = value;
            }
        }
        
        /// <summary>
        /// P4_Host starts at 1845 + 20 = 1865, and its group has the same seven fields and widths
        /// as the J2ee group.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P4_HOST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="P4_HOST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1865, Offset2=3722)]
        public string P4_Host {
            get {
                return this._P4_Host;
            }
            set {
                this._P4_Host = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("P4_PORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="P4_PORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1897, Offset2=3786)]
        public string P4_Port {
            get {
                return this._P4_Port;
            }
            set {
                this._P4_Port = value;
            }
        }
        
        /// <summary>
        /// P4_Lb is at 1897 + 20 = 1917, 3 characters wide.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P4_LB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="P4_LB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1917, Offset2=3826)]
        public string P4_Lb {
            get {
                return this._P4_Lb;
            }
            set {
                this._P4_Lb = value;
            }
        }
        
        /// <summary>
        /// P4_Prefix is at 1917 + 3 = 1920, and Offset2 is 2 × 1920 − 8 = 3832.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P4_PREFIX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="P4_PREFIX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=1920, Offset2=3832)]
        public string P4_Prefix {
            get {
                return this._P4_Prefix;
            }
            set {
                this._P4_Prefix = value;
            }
        }
        
        /// <summary>
        /// P4_Rcode is at 1920 + 255 = 2175, and 3832 + 510 = 4342.
        /// </summary>
        [RfcFieldAttribute(AbapName="P4_RCODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=2175, Offset2=4342)]
        [System.Xml.Serialization.XmlElement("P4_RCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P4_Rcode {
            get {
                return this._P4_Rcode;
            }
            set {
                this._P4_Rcode = value;
            }
        }
        
        /// <summary>
        /// P4_Rstat is at 2175 + 10 = 2185, and 4342 + 20 = 4362.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P4_RSTAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="P4_RSTAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=128, Length2=256, Offset=2185, Offset2=4362)]
        public string P4_Rstat {
            get {
                return this._P4_Rstat;
            }
            set {
                this._P4_Rstat = value;
            }
        }
        
        /// <summary>
        /// P4_Rtime is the last field. 2313 + 10 = 2323 and 4618 + 20 = 4638 match the class
        /// totals, so a field added after it must raise both totals by its widths.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P4_RTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="P4_RTIME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=2313, Offset2=4618)]
        public string P4_Rtime {
            // Returns the stored string, possibly null, with no trimming of the 10-character
            // field.
            get {
                return this._P4_Rtime;
            }
            // Stores any string as it is; no length check against the 10-character width.
            set {
                this._P4_Rtime = value;
            }
        }
    }
}
#pragma warning restore 1591
