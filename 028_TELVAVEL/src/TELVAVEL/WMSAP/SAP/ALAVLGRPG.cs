/*
 * Holds one row of the ABAP structure ALAVLGRPG as seven properties that only store and return
 * their backing fields. The RfcStructure and RfcField attributes describe two byte layouts of the
 * same row. The narrow layout is 136 bytes. The wide layout is 264 bytes: each CHAR field takes
 * twice as many bytes, while the INT field stays at four.
 */
namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <remarks/>
    [Serializable()]
    [RfcStructure(AbapName = "ALAVLGRPG", Length = 136, Length2 = 264)]
    public class ALAVLGRPG : SAPStructure {
        /// <summary>
        /// Backing fields are declared in offset order, from NSGUID at 0 to GRP_ACTIVE at 132. The
        /// strings start null and Service starts at 0 until they are set.
        /// </summary>
        private string _Nsguid;
        private string _Classname;
        private string _Applserver;
        private string _Ip_Address;
        private int _Service;
        private string _System_Rel;
        private string _Grp_Active;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("NSGUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "NSGUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 0, Offset2 = 0)]
        public string Nsguid {
            get { return _Nsguid; }
            set { _Nsguid = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("CLASSNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CLASSNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 32, Offset2 = 64)]
        public string Classname {
            get { return _Classname; }
            set { _Classname = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("APPLSERVER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "APPLSERVER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 52, Offset2 = 104)]
        public string Applserver {
            get { return _Applserver; }
            set { _Applserver = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("IP_ADDRESS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "IP_ADDRESS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 31, Length2 = 62, Offset = 92, Offset2 = 184)]
        public string Ip_Address {
            get { return _Ip_Address; }
            set { _Ip_Address = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("SERVICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "SERVICE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 124, Offset2 = 248)]
        public int Service {
            // SERVICE starts at 124, but IP_ADDRESS ends at 92 + 31 = 123, so one byte is skipped
            // and the integer sits on a four-byte boundary. In the wide layout, 184 + 62 = 246 is
            // likewise padded up to 248.
            get { return _Service; }
            set { _Service = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("SYSTEM_REL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "SYSTEM_REL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 128, Offset2 = 252)]
        public string System_Rel {
            get { return _System_Rel; }
            set { _System_Rel = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("GRP_ACTIVE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "GRP_ACTIVE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 132, Offset2 = 260)]
        public string Grp_Active {
            // GRP_ACTIVE ends at 132 + 1 = 133, or 260 + 2 = 262 in the wide layout. The declared
            // totals of 136 and 264 therefore include three and two trailing bytes of padding.
            get { return _Grp_Active; }
            set { _Grp_Active = value; }
        }
    }
}
