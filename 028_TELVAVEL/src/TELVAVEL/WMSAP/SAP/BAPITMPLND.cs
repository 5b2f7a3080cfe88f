/*
 * Maps the ABAP structure BAPITMPLND to a .NET class that the SAP .NET Connector can marshal over
 * RFC and XmlSerializer can write as XML. Each public property is a plain get/set over a private
 * backing field and carries two attributes. RfcFieldAttribute gives the ABAP name, RFC type,
 * length and byte offset in two layouts, and XmlElement gives the unqualified element name. The
 * class holds no logic and does not check or trim values, so the lengths and offsets in the
 * attributes have to stay consistent with each other and with the structure totals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// Length is the structure size in the first layout, and Length2 is its size in the second
    /// layout, where every CHAR field takes twice its Length in bytes while INT fields stay at 4.
    /// Both totals equal the end of the last field: ND_LEVEL at 228 + 4 = 232 and 440 + 4 = 448.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName="BAPITMPLND", Length=232, Length2=448)]
    public class BAPITMPLND : SAPStructure
    {
        
        #region Fields

        /// <summary>
        /// Fields are packed back to back. MTSYSID covers bytes 0–7 (0–15 in the second layout), so
        /// MTMCNAME starts at 8 and 16, and a change to any length shifts every later offset.
        /// </summary>
        [RfcFieldAttribute(AbapName="MTSYSID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=0, Offset2=0)]
        [XmlElement("MTSYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtsysid
        {
            get { return this._Mtsysid; } 
            set { this._Mtsysid = value; } 
        }
        private string _Mtsysid;

        [RfcFieldAttribute(AbapName="MTMCNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=8, Offset2=16)]
        [XmlElement("MTMCNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtmcname
        {
            get { return this._Mtmcname; } 
            set { this._Mtmcname = value; } 
        }
        private string _Mtmcname;

        [RfcFieldAttribute(AbapName="MTNUMRANGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=48, Offset2=96)]
        [XmlElement("MTNUMRANGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtnumrange
        {
            get { return this._Mtnumrange; } 
            set { this._Mtnumrange = value; } 
        }
        private string _Mtnumrange;

        [RfcFieldAttribute(AbapName="MTUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=51, Offset2=102)]
        [XmlElement("MTUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtuid
        {
            get { return this._Mtuid; } 
            set { this._Mtuid = value; } 
        }
        private string _Mtuid;

        [RfcFieldAttribute(AbapName="MTCLASS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=61, Offset2=122)]
        [XmlElement("MTCLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtclass
        {
            get { return this._Mtclass; } 
            set { this._Mtclass = value; } 
        }
        private string _Mtclass;

        [RfcFieldAttribute(AbapName="MTINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=64, Offset2=128)]
        [XmlElement("MTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mtindex
        {
            get { return this._Mtindex; } 
            set { this._Mtindex = value; } 
        }
        private string _Mtindex;

        [RfcFieldAttribute(AbapName="EXTINDEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=74, Offset2=148)]
        [XmlElement("EXTINDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Extindex
        {
            get { return this._Extindex; } 
            set { this._Extindex = value; } 
        }
        private string _Extindex;

        /// <summary>
        /// NAME is the widest field, 132 characters, spanning bytes 84–215 and 168–431, so TYPE
        /// begins at 216 and 432.
        /// </summary>
        [RfcFieldAttribute(AbapName="NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=84, Offset2=168)]
        [XmlElement("NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this._Name; } 
            set { this._Name = value; } 
        }
        private string _Name;

        /// <summary>
        /// TYPE and SHOWLGNAME are one-character CHAR fields held as strings; an unset string
        /// property stays null, while the int properties below default to 0.
        /// </summary>
        [RfcFieldAttribute(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=216, Offset2=432)]
        [XmlElement("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type
        {
            get { return this._Type; } 
            set { this._Type = value; } 
        }
        private string _Type;

        [RfcFieldAttribute(AbapName="SHOWLGNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=217, Offset2=434)]
        [XmlElement("SHOWLGNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Showlgname
        {
            get { return this._Showlgname; } 
            set { this._Showlgname = value; } 
        }
        private string _Showlgname;

        /// <summary>
        /// ND_INDEX starts at 220 rather than 218, where SHOWLGNAME ends, which leaves two unused
        /// bytes and puts the integer on a multiple of 4. In the second layout SHOWLGNAME ends at
        /// 436, already a multiple of 4, so there is no gap.
        /// </summary>
        [RfcFieldAttribute(AbapName="ND_INDEX", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=220, Offset2=436)]
        [XmlElement("ND_INDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nd_Index
        {
            get { return this._Nd_Index; } 
            set { this._Nd_Index = value; } 
        }
        private int _Nd_Index;

        [RfcFieldAttribute(AbapName="PAR_INDEX", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=224, Offset2=440)]
        [XmlElement("PAR_INDEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Par_Index
        {
            get { return this._Par_Index; } 
            set { this._Par_Index = value; } 
        }
        private int _Par_Index;

        [RfcFieldAttribute(AbapName="ND_LEVEL", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=228, Offset2=444)]
        [XmlElement("ND_LEVEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nd_Level
        {
            get { return this._Nd_Level; } 
            set { this._Nd_Level = value; } 
        }
        private int _Nd_Level;
 
        #endregion Fields

        #region Methods
        #endregion Methods
    } // BAPITMPLND
}
