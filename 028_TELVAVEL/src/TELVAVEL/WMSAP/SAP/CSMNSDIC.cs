/*
 * Describes the ABAP structure CSMNSDIC as a .NET class that the SAP .NET Connector can marshal
 * over RFC and XmlSerializer can write as XML. Every property is a plain get/set over a private
 * backing field. RfcFieldAttribute fixes each field's ABAP name, RFC type, length and offset in
 * two layouts: the first counts one byte per CHAR character and the second counts two. Values are
 * stored exactly as assigned, so strings are not trimmed, padded or length-checked, and the DATE
 * and TIME fields stay strings. The offsets run contiguously apart from the padding gaps noted
 * below, which is what makes them add up to the structure totals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// In the first layout the last field, JHEADPRFX, ends at 1435 + 255 = 1690, two bytes short of
    /// Length 1692, a multiple of 4. In the second layout it ends at 2850 + 510 = 3360, exactly
    /// Length2, with no trailing bytes.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName="CSMNSDIC", Length=1692, Length2=3360)]
    public class CSMNSDIC : SAPStructure
    {
        
        #region Fields

        /// <summary>
        /// SYSGUID and NSGUID are 32-character CHAR fields at 0 and 32 (0 and 64 in the second
        /// layout), with no format check on assigned strings. Each XmlElement name repeats the ABAP
        /// name with Unqualified form, so serialized elements carry no namespace prefix.
        /// </summary>
        [RfcFieldAttribute(AbapName="SYSGUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=0, Offset2=0)]
        [XmlElement("SYSGUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sysguid
        {
            get { return this._Sysguid; } 
            set { this._Sysguid = value; } 
        }
        private string _Sysguid; 

        [RfcFieldAttribute(AbapName="NSGUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=32, Offset2=64)]
        [XmlElement("NSGUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nsguid
        {
            get { return this._Nsguid; } 
            set { this._Nsguid = value; } 
        }
        private string _Nsguid;

        /// <summary>
        /// NSTYPE and AVCHECK are one-character fields at 64 and 65. In the second layout each
        /// takes two bytes, 128–129 and 130–131, so SERVICE starts at 132.
        /// </summary>
        [RfcFieldAttribute(AbapName="NSTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=64, Offset2=128)]
        [XmlElement("NSTYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nstype
        {
            get { return this._Nstype; } 
            set { this._Nstype = value; } 
        }
        private string _Nstype;

        [RfcFieldAttribute(AbapName="AVCHECK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=65, Offset2=130)]
        [XmlElement("AVCHECK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Avcheck
        {
            get { return this._Avcheck; } 
            set { this._Avcheck = value; } 
        }
        private string _Avcheck;

        [RfcFieldAttribute(AbapName="SERVICE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=66, Offset2=132)]
        [XmlElement("SERVICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Service
        {
            get { return this._Service; } 
            set { this._Service = value; } 
        }
        private string _Service;

        /// <summary>
        /// DNSNAME and ROUTE_TO are the two 255-character fields at 86 and 341. Since 86 + 255 =
        /// 341 and 341 + 255 = 596, where CHG_USER starts, a length change here moves every later
        /// offset.
        /// </summary>
        [RfcFieldAttribute(AbapName="DNSNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=86, Offset2=172)]
        [XmlElement("DNSNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dnsname
        {
            get { return this._Dnsname; } 
            set { this._Dnsname = value; } 
        }
        private string _Dnsname;

        [RfcFieldAttribute(AbapName="ROUTE_TO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=341, Offset2=682)]
        [XmlElement("ROUTE_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route_To
        {
            get { return this._Route_To; } 
            set { this._Route_To = value; } 
        }
        private string _Route_To;

        /// <summary>
        /// CHG_USER, CHG_REPORT, CHG_DATE and CHG_TIME sit together from 596 to 661 (1192 to 1323),
        /// because their lengths 12, 40, 8 and 6 add up to 66.
        /// </summary>
        [RfcFieldAttribute(AbapName="CHG_USER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=596, Offset2=1192)]
        [XmlElement("CHG_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Chg_User
        {
            get { return this._Chg_User; } 
            set { this._Chg_User = value; } 
        }
        private string _Chg_User;

        [RfcFieldAttribute(AbapName="CHG_REPORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=608, Offset2=1216)]
        [XmlElement("CHG_REPORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Chg_Report
        {
            get { return this._Chg_Report; } 
            set { this._Chg_Report = value; } 
        }
        private string _Chg_Report;

        /// <summary>
        /// CHG_DATE uses RFCTYPE_DATE yet is exposed as an eight-character string, so callers must
        /// do any conversion to or from DateTime themselves. CHG_TIME is handled the same way with
        /// six characters.
        /// </summary>
        [RfcFieldAttribute(AbapName="CHG_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=648, Offset2=1296)]
        [XmlElement("CHG_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Chg_Date
        {
            get { return this._Chg_Date; } 
            set { this._Chg_Date = value; } 
        }
        private string _Chg_Date;

        [RfcFieldAttribute(AbapName="CHG_TIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=656, Offset2=1312)]
        [XmlElement("CHG_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Chg_Time
        {
            get { return this._Chg_Time; } 
            set { this._Chg_Time = value; } 
        }
        private string _Chg_Time;

        /// <summary>
        /// RESERVE_C ends at 672 and 1344, exactly where RESERVE_I begins, both multiples of 4, so
        /// no padding comes before that integer.
        /// </summary>
        [RfcFieldAttribute(AbapName="RESERVE_C", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=662, Offset2=1324)]
        [XmlElement("RESERVE_C", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Reserve_C
        {
            get { return this._Reserve_C; } 
            set { this._Reserve_C = value; } 
        }
        private string _Reserve_C;

        /// <summary>
        /// Like the other int properties, an unset RESERVE_I reads 0, so an unset value cannot be
        /// told apart from an explicit 0. Its Length stays 4 in both layouts.
        /// </summary>
        [RfcFieldAttribute(AbapName="RESERVE_I", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=672, Offset2=1344)]
        [XmlElement("RESERVE_I", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Reserve_I
        {
            get { return this._Reserve_I; } 
            set { this._Reserve_I = value; } 
        }
        private int _Reserve_I;

        /// <summary>
        /// Eight one-character flags follow back to back from 676 to 683 (1348 to 1362 in steps of
        /// 2), and then SYSDESC begins at 684 and 1364.
        /// </summary>
        [RfcFieldAttribute(AbapName="DWNTIME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=676, Offset2=1348)]
        [XmlElement("DWNTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dwntime
        {
            get { return this._Dwntime; } 
            set { this._Dwntime = value; } 
        }
        private string _Dwntime;

        [RfcFieldAttribute(AbapName="I_CHECK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=677, Offset2=1350)]
        [XmlElement("I_CHECK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string I_Check
        {
            get { return this._I_Check; } 
            set { this._I_Check = value; } 
        }
        private string _I_Check;

        [RfcFieldAttribute(AbapName="J_CHECK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=678, Offset2=1352)]
        [XmlElement("J_CHECK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J_Check
        {
            get { return this._J_Check; } 
            set { this._J_Check = value; } 
        }
        private string _J_Check;

        [RfcFieldAttribute(AbapName="P_CHECK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=679, Offset2=1354)]
        [XmlElement("P_CHECK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P_Check
        {
            get { return this._P_Check; } 
            set { this._P_Check = value; } 
        }
        private string _P_Check;

        [RfcFieldAttribute(AbapName="G_CHK_ALL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=680, Offset2=1356)]
        [XmlElement("G_CHK_ALL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G_Chk_All
        {
            get { return this._G_Chk_All; } 
            set { this._G_Chk_All = value; } 
        }
        private string _G_Chk_All;

        [RfcFieldAttribute(AbapName="G_CHK_NON", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=681, Offset2=1358)]
        [XmlElement("G_CHK_NON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G_Chk_Non
        {
            get { return this._G_Chk_Non; } 
            set { this._G_Chk_Non = value; } 
        }
        private string _G_Chk_Non;

        [RfcFieldAttribute(AbapName="G_CHK_MRK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=682, Offset2=1360)]
        [XmlElement("G_CHK_MRK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G_Chk_Mrk
        {
            get { return this._G_Chk_Mrk; } 
            set { this._G_Chk_Mrk = value; } 
        }
        private string _G_Chk_Mrk;

        [RfcFieldAttribute(AbapName="G_CHK_NEW", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=683, Offset2=1362)]
        [XmlElement("G_CHK_NEW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G_Chk_New
        {
            get { return this._G_Chk_New; } 
            set { this._G_Chk_New = value; } 
        }
        private string _G_Chk_New;

        /// <summary>
        /// SYSDESC's 60 characters end at 744, PING_DEST's 32 end at 776 and CSERVICE's 20 end at
        /// 796, which match the next offsets. In the second layout the same fields end at 1484,
        /// 1548 and 1588.
        /// </summary>
        [RfcFieldAttribute(AbapName="SYSDESC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=684, Offset2=1364)]
        [XmlElement("SYSDESC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sysdesc
        {
            get { return this._Sysdesc; } 
            set { this._Sysdesc = value; } 
        }
        private string _Sysdesc;

        [RfcFieldAttribute(AbapName="PING_DEST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=744, Offset2=1484)]
        [XmlElement("PING_DEST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ping_Dest
        {
            get { return this._Ping_Dest; } 
            set { this._Ping_Dest = value; } 
        }
        private string _Ping_Dest;

        [RfcFieldAttribute(AbapName="CSERVICE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=776, Offset2=1548)]
        [XmlElement("CSERVICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cservice
        {
            get { return this._Cservice; } 
            set { this._Cservice = value; } 
        }
        private string _Cservice;

        /// <summary>
        /// CDNSNAME and CROUTE_TO repeat the 255-character DNSNAME and ROUTE_TO pair, at 796 and
        /// 1051 (1588 and 2098).
        /// </summary>
        [RfcFieldAttribute(AbapName="CDNSNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=796, Offset2=1588)]
        [XmlElement("CDNSNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cdnsname
        {
            get { return this._Cdnsname; } 
            set { this._Cdnsname = value; } 
        }
        private string _Cdnsname;

        [RfcFieldAttribute(AbapName="CROUTE_TO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=1051, Offset2=2098)]
        [XmlElement("CROUTE_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Croute_To
        {
            get { return this._Croute_To; } 
            set { this._Croute_To = value; } 
        }
        private string _Croute_To;

        /// <summary>
        /// J_CHECK63 is a single character at 1306, straight after CROUTE_TO (1051 + 255), and at
        /// 2608 in the second layout.
        /// </summary>
        [RfcFieldAttribute(AbapName="J_CHECK63", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=1306, Offset2=2608)]
        [XmlElement("J_CHECK63", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J_Check63
        {
            get { return this._J_Check63; } 
            set { this._J_Check63 = value; } 
        }
        private string _J_Check63;

        /// <summary>
        /// RFC_MESSAGE spans bytes 1307–1386 in the first layout and 2610–2769 in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName="RFC_MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=80, Length2=160, Offset=1307, Offset2=2610)]
        [XmlElement("RFC_MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rfc_Message
        {
            get { return this._Rfc_Message; } 
            set { this._Rfc_Message = value; } 
        }
        private string _Rfc_Message;

        /// <summary>
        /// ABAP_MS_RC begins at 1388 instead of 1387, where RFC_MESSAGE ends, and at 2772 instead
        /// of 2770. The one and two unused bytes put the integer on a multiple of 4, and the three
        /// integers after it follow in steps of 4.
        /// </summary>
        [RfcFieldAttribute(AbapName="ABAP_MS_RC", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=1388, Offset2=2772)]
        [XmlElement("ABAP_MS_RC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Abap_Ms_Rc
        {
            get { return this._Abap_Ms_Rc; } 
            set { this._Abap_Ms_Rc = value; } 
        }
        private int _Abap_Ms_Rc;

        [RfcFieldAttribute(AbapName="CSC_MS_RC", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=1392, Offset2=2776)]
        [XmlElement("CSC_MS_RC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Csc_Ms_Rc
        {
            get { return this._Csc_Ms_Rc; } 
            set { this._Csc_Ms_Rc = value; } 
        }
        private int _Csc_Ms_Rc;

        [RfcFieldAttribute(AbapName="ABAP_MS_RESP", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=1396, Offset2=2780)]
        [XmlElement("ABAP_MS_RESP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Abap_Ms_Resp
        {
            get { return this._Abap_Ms_Resp; } 
            set { this._Abap_Ms_Resp = value; } 
        }
        private int _Abap_Ms_Resp;

        /// <summary>
        /// CSC_MS_RESP ends at 1404 and 2788, where REFGROUP begins, and REFGROUP's 30 characters
        /// then end at 1434, the start of JHEADCHK.
        /// </summary>
        [RfcFieldAttribute(AbapName="CSC_MS_RESP", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=1400, Offset2=2784)]
        [XmlElement("CSC_MS_RESP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Csc_Ms_Resp
        {
            get { return this._Csc_Ms_Resp; } 
            set { this._Csc_Ms_Resp = value; } 
        }
        private int _Csc_Ms_Resp;

        [RfcFieldAttribute(AbapName="REFGROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=1404, Offset2=2788)]
        [XmlElement("REFGROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Refgroup
        {
            get { return this._Refgroup; } 
            set { this._Refgroup = value; } 
        }
        private string _Refgroup;

        /// <summary>
        /// JHEADCHK is one character at 1434 and 2848, followed directly by JHEADPRFX.
        /// </summary>
        [RfcFieldAttribute(AbapName="JHEADCHK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=1434, Offset2=2848)]
        [XmlElement("JHEADCHK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Jheadchk
        {
            get { return this._Jheadchk; } 
            set { this._Jheadchk = value; } 
        }
        private string _Jheadchk;

        /// <summary>
        /// JHEADPRFX is the last field. Its 255 characters end at 1690 and at 2850 + 510 = 3360,
        /// which links the offsets back to the Length and Length2 totals on the class.
        /// </summary>
        [RfcFieldAttribute(AbapName="JHEADPRFX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=1435, Offset2=2850)]
        [XmlElement("JHEADPRFX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Jheadprfx
        {
            get { return this._Jheadprfx; } 
            set { this._Jheadprfx = value; } 
        }
        private string _Jheadprfx;
 
        #endregion Fields

        #region Methods
        #endregion Methods
    } // CSMNSDIC
}
