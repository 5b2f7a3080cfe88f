/*
 * Maps the RFC structure ALAVLSRVRG onto a serializable .NET object, so SAP.Connector can move it
 * through RFC calls and XmlSerializer can write it as XML. Each property pairs a private backing
 * field with two attributes: an RfcFieldAttribute giving the ABAP name, type, width and byte
 * offset, and an XmlElementAttribute giving the unqualified element name. Two layouts are declared
 * side by side, Length/Offset and Length2/Offset2. In the second layout every CHAR width doubles
 * while INT fields stay 4 bytes. The setters do no checking, so any string or int is stored as
 * given.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    /// <summary>
    /// Length=112 is the two CHAR fields (32+40) plus ten 4-byte ints (40). Length2=184 is 64+80
    /// plus the same 40 bytes. Adding or widening a field means updating both totals and every
    /// later offset in both layouts.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName="ALAVLSRVRG", Length=112, Length2=184)]
    public class ALAVLSRVRG : SAPStructure {
        /// <summary>
        /// No initializer, so the string fields stay null until they are set.
        /// </summary>
        private string _Nsguid;
        
        private string _Applserver;
        
        /// <summary>
        /// The int fields start at 0 until they are assigned.
        /// </summary>
        private int _Timeofrept;
        
        private int _Eyecatcher;
        
        private int _D_Antw_Zt;
        
        private int _Smlgdsteps;
        
        private int _Users;
        
        private int _Quality;
        
        private int _Nrbtcwp;
        
        private int _Dlt_Qualty;
        
        private int _Rfcgrpasgn;
        
        private int _N_Antw_Zt;
        
        /// <summary>
        /// Starts at offset 0 in both layouts and is 32 positions wide, which takes 32 bytes in the
        /// first layout and 64 in the second. The next field therefore starts at 32 or 64.
        /// </summary>
        [RfcFieldAttribute(AbapName="NSGUID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=0, Offset2=0)]
        [XmlElementAttribute("NSGUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nsguid {
            get {
                return this._Nsguid;
            }
            set {
                this._Nsguid = value;
            }
        }
        
        /// <summary>
        /// Begins right where NSGUID ends (0+32 and 0+64). Its width of 40/80 ends at 72/144, which
        /// is where the integer block begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="APPLSERVER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=32, Offset2=64)]
        [XmlElementAttribute("APPLSERVER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Applserver {
            get {
                return this._Applserver;
            }
            set {
                this._Applserver = value;
            }
        }
        
        /// <summary>
        /// First of the ten INT fields. From here the offsets step by 4 in both layouts: 72, 76 …
        /// 108 and 144, 148 … 180.
        /// </summary>
        [RfcFieldAttribute(AbapName="TIMEOFREPT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=72, Offset2=144)]
        [XmlElementAttribute("TIMEOFREPT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Timeofrept {
            get {
                return this._Timeofrept;
            }
            set {
                this._Timeofrept = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="EYECATCHER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=76, Offset2=148)]
        [XmlElementAttribute("EYECATCHER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Eyecatcher {
            get {
                return this._Eyecatcher;
            }
            set {
                this._Eyecatcher = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="D_ANTW_ZT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=80, Offset2=152)]
        [XmlElementAttribute("D_ANTW_ZT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int D_Antw_Zt {
            get {
                return this._D_Antw_Zt;
            }
            set {
                this._D_Antw_Zt = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SMLGDSTEPS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=84, Offset2=156)]
        [XmlElementAttribute("SMLGDSTEPS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Smlgdsteps {
            get {
                return this._Smlgdsteps;
            }
            set {
                this._Smlgdsteps = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="USERS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=88, Offset2=160)]
        [XmlElementAttribute("USERS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Users {
            get {
                return this._Users;
            }
            set {
                this._Users = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="QUALITY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=92, Offset2=164)]
        [XmlElementAttribute("QUALITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Quality {
            get {
                return this._Quality;
            }
            set {
                this._Quality = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="NRBTCWP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=96, Offset2=168)]
        [XmlElementAttribute("NRBTCWP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nrbtcwp {
            get {
                return this._Nrbtcwp;
            }
            set {
                this._Nrbtcwp = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="DLT_QUALTY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=100, Offset2=172)]
        [XmlElementAttribute("DLT_QUALTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Dlt_Qualty {
            get {
                return this._Dlt_Qualty;
            }
            set {
                this._Dlt_Qualty = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="RFCGRPASGN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=104, Offset2=176)]
        [XmlElementAttribute("RFCGRPASGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rfcgrpasgn {
            get {
                return this._Rfcgrpasgn;
            }
            set {
                this._Rfcgrpasgn = value;
            }
        }
        
        /// <summary>
        /// Last field: 108+4 = 112 and 180+4 = 184, which match the structure lengths declared on
        /// the class.
        /// </summary>
        [RfcFieldAttribute(AbapName="N_ANTW_ZT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=108, Offset2=180)]
        [XmlElementAttribute("N_ANTW_ZT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int N_Antw_Zt {
            get {
                return this._N_Antw_Zt;
            }
            set {
                this._N_Antw_Zt = value;
            }
        }
    }
}
