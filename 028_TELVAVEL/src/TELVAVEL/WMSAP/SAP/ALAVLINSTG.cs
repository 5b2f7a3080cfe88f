/*
 * Holds one row of the ABAP structure ALAVLINSTG: four CHAR fields exposed as strings, then four
 * BYTE fields exposed as byte arrays. The attributes describe a narrow layout of 132 bytes and a
 * wide one of 256 bytes. CHAR fields double in the wide layout and BYTE fields do not. Fields are
 * packed without gaps, so each offset is the previous offset plus the previous length.
 */
namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <remarks/>
    [Serializable()]
    [RfcStructure(AbapName = "ALAVLINSTG", Length = 132, Length2 = 256)]
    public class ALAVLINSTG : SAPStructure {
        /// <summary>
        /// Strings and arrays start null, and nothing here allocates the byte arrays. Reading
        /// Msgtypes, Hostadr, Servno or State before they are set returns null.
        /// </summary>
        private string _Nsguid;
        private string _Name;
        private string _Host;
        private string _Serv;
        private byte[] _Msgtypes;
        private byte[] _Hostadr;
        private byte[] _Servno;
        private byte[] _State;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("NSGUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "NSGUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 0, Offset2 = 0)]
        public string Nsguid {
            get { return _Nsguid; }
            set { _Nsguid = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("NAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "NAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 32, Offset2 = 64)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("HOST", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "HOST", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 72, Offset2 = 144)]
        public string Host {
            get { return _Host; }
            set { _Host = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("SERV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "SERV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 104, Offset2 = 208)]
        public string Serv {
            get { return _Serv; }
            set { _Serv = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("MSGTYPES", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MSGTYPES", RfcType = RFCTYPE.RFCTYPE_BYTE, Length = 1, Length2 = 1, Offset = 124, Offset2 = 248)]
        public byte[] Msgtypes {
            // SERV at 104 plus its 20 characters gives 124 for MSGTYPES, and in the wide layout
            // 208 plus 40 gives 248. Because BYTE fields keep the same length in both layouts,
            // every later wide offset stays exactly 124 ahead of its narrow one.
            get { return _Msgtypes; }
            set { _Msgtypes = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("HOSTADR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "HOSTADR", RfcType = RFCTYPE.RFCTYPE_BYTE, Length = 4, Length2 = 4, Offset = 125, Offset2 = 249)]
        public byte[] Hostadr {
            get { return _Hostadr; }
            set { _Hostadr = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("SERVNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "SERVNO", RfcType = RFCTYPE.RFCTYPE_BYTE, Length = 2, Length2 = 2, Offset = 129, Offset2 = 253)]
        public byte[] Servno {
            get { return _Servno; }
            set { _Servno = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("STATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "STATE", RfcType = RFCTYPE.RFCTYPE_BYTE, Length = 1, Length2 = 1, Offset = 131, Offset2 = 255)]
        public byte[] State {
            // STATE at 131 with length 1 ends at 132, and in the wide layout 255 plus 1 ends at
            // 256. Both match the declared totals, so this structure has no trailing padding.
            get { return _State; }
            set { _State = value; }
        }
    }
}
