/*
 * Defines .NET classes that mirror fixed-layout SAP structures and one internal table, so that the
 * SAP .NET Connector can copy field values to and from RFC byte buffers and XmlSerializer can
 * write the same data as XML. On each class, RfcStructure gives the total record size, and each
 * property's RfcField gives its ABAP name, type, byte length and byte offset. Length/Offset and
 * Length2/Offset2 describe two byte layouts. In the second layout, CHAR, DATE and TIME fields take
 * twice the bytes, which moves every later offset. The table class wraps the base class's untyped
 * List with typed members over ALAVLINSTG rows.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// 对应SAP结构BAPITREEND
    /// </summary>
    [Serializable,
    RfcStructure(AbapName = "BAPITREEND", Length = 20, Length2 = 20)]
    public class BAPITREEND : SAPStructure
    {
        #region 私有成员
        /// <summary>
        /// Five 4-byte RFC integers packed back to back at offsets 0, 4, 8, 12 and 16 fill exactly
        /// the declared 20 bytes, so both layouts are identical for this structure.
        /// </summary>
        private int _Cntalinlst;

        private int _Cntmtchild;

        private int _Alidxintre;

        private int _Allevintre;

        private int _Alparintre;

        #endregion

        #region public property


        /// <summary>
        /// Adding, removing or resizing a field here means updating every later Offset and the
        /// RfcStructure Length, because the connector places values by these numbers and not by
        /// property order.
        /// </summary>
        [XmlElement("CNTALINLST", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CNTALINLST", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 0, Offset2 = 0)]
        public int Cntalinlst
        {
            get { return _Cntalinlst; }
            set { _Cntalinlst = value; }
        }

        [RfcField(AbapName = "CNTMTCHILD", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 4, Offset2 = 4)]
        [XmlElement("CNTMTCHILD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Cntmtchild
        {
            get { return _Cntmtchild; }
            set { _Cntmtchild = value; }
        }

        [RfcField(AbapName = "ALIDXINTRE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 8, Offset2 = 8)]
        [XmlElement("ALIDXINTRE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Alidxintre
        {
            get { return _Alidxintre; }
            set { _Alidxintre = value; }
        }

        [RfcField(AbapName = "ALLEVINTRE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 12, Offset2 = 12)]
        [XmlElement("ALLEVINTRE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Allevintre
        {
            get { return _Allevintre; }
            set { _Allevintre = value; }
        }

        [RfcField(AbapName = "ALPARINTRE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 16, Offset2 = 16)]
        [XmlElement("ALPARINTRE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Alparintre
        {
            get { return _Alparintre; }
            set { _Alparintre = value; }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// The parameterless constructor is what XmlSerializer and the connector need to create
        /// instances; all ints start at 0.
        /// </summary>
        public BAPITREEND()
        {
        }
        #endregion
    }

    #region SAP 传到SAP的结构/内部表/参数

    /// <summary>
    /// 对应SAP结构BAPIMTEPRP
    /// </summary>
    [Serializable,
    RfcStructure(AbapName = "BAPIMTEPRP", Length = 80, Length2 = 124)]
    public class BAPIMTEPRP : SAPStructure
    {
        #region 成员变量
        /// <summary>
        /// Eight ints fill bytes 0 to 31, so the character fields start at offset 32 in both
        /// layouts.
        /// </summary>
        private int _Clasorspec;

        private int _Severity;

        private int _Visilevel;

        private int _Keepaltype;

        private int _Keepalmax;

        private int _Sectilcolt;

        private int _Sectilinac;

        private int _Secwarmupt;

        /// <summary>
        /// These two strings are the only fields whose size differs between layouts: 16+30 bytes in
        /// the first and 32+60 in the second.
        /// </summary>
        private string _Dtextclass;
        private string _Dtextid;
        #endregion

        #region public property
        [RfcField(AbapName = "CLASORSPEC", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 0, Offset2 = 0)]
        [XmlElement("CLASORSPEC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Clasorspec
        {
            get { return _Clasorspec; }
            set { _Clasorspec = value; }
        }

        [RfcField(AbapName = "SEVERITY", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 4, Offset2 = 4)]
        [XmlElement("SEVERITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Severity
        {
            get { return _Severity; }
            set { _Severity = value; }
        }

        [RfcField(AbapName = "VISILEVEL", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 8, Offset2 = 8)]
        [XmlElement("VISILEVEL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Visilevel
        {
            get { return _Visilevel; }
            set { _Visilevel = value; }
        }

        [RfcField(AbapName = "KEEPALTYPE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 12, Offset2 = 12)]
        [XmlElement("KEEPALTYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Keepaltype
        {
            get { return _Keepaltype; }
            set { _Keepaltype = value; }
        }

        [RfcField(AbapName = "KEEPALMAX", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 16, Offset2 = 16)]
        [XmlElement("KEEPALMAX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Keepalmax
        {
            get { return _Keepalmax; }
            set { _Keepalmax = value; }
        }

        [RfcField(AbapName = "SECTILCOLT", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 20, Offset2 = 20)]
        [XmlElement("SECTILCOLT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Sectilcolt
        {
            get { return _Sectilcolt; }
            set { _Sectilcolt = value; }
        }

        [RfcField(AbapName = "SECTILINAC", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 24, Offset2 = 24)]
        [XmlElement("SECTILINAC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Sectilinac
        {
            get { return _Sectilinac; }
            set { _Sectilinac = value; }
        }

        [RfcField(AbapName = "SECWARMUPT", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 28, Offset2 = 28)]
        [XmlElement("SECWARMUPT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Secwarmupt
        {
            get { return _Secwarmupt; }
            set { _Secwarmupt = value; }
        }

        /// <summary>
        /// In the first layout, 32+16 puts DTEXTID at 48, and 48+30 ends at 78, leaving 2 bytes
        /// unused before the declared length of 80. In the second layout, 32+32 = 64, and 64+60
        /// ends exactly at 124.
        /// </summary>
        [RfcField(AbapName = "DTEXTCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 32, Offset2 = 32)]
        [XmlElement("DTEXTCLASS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dtextclass
        {
            get { return _Dtextclass; }
            set { _Dtextclass = value; }
        }

        /// <summary>
        /// A string longer than 30 characters cannot fit the 30-byte field declared for the first
        /// layout.
        /// </summary>
        [RfcField(AbapName = "DTEXTID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 48, Offset2 = 64)]
        [XmlElement("DTEXTID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dtextid
        {
            get { return _Dtextid; }
            set { _Dtextid = value; }
        }
        #endregion
    }


    /// <summary>
    /// 对应SAP结构BAPIAID
    /// </summary>
    [Serializable,
    RfcStructure(AbapName = "BAPIAID", Length = 84, Length2 = 168)]
    public class BAPIAID : SAPStructure
    {
        #region 私有成员
        /// <summary>
        /// All seven members are strings, so every offset depends on the lengths before it. For
        /// example, 0+8 = 8 for MSEGNAME, 8+40 = 48, 48+10 = 58, 58+10 = 68, 68+8 = 76, 76+6 = 82,
        /// and 82+2 = 84 totals the first layout.
        /// </summary>
        private string _Alsysid;

        private string _Msegname;

        private string _Aluniqnum;

        private string _Alindex;

        private string _Alertdate;

        private string _Alerttime;

        private string _Dummyalign;
        #endregion

        #region public property

        /// <summary>
        /// The second layout doubles each size, giving offsets 0, 16, 96, 116, 136, 152 and 164,
        /// and 164+4 = 168 matches Length2.
        /// </summary>
        [XmlElement("ALSYSID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ALSYSID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 0, Offset2 = 0)]
        public string Alsysid
        {
            get { return _Alsysid; }
            set { _Alsysid = value; }
        }

        [XmlElement("MSEGNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MSEGNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 8, Offset2 = 16)]
        public string Msegname
        {
            get { return _Msegname; }
            set { _Msegname = value; }
        }

        [XmlElement("ALUNIQNUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ALUNIQNUM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 48, Offset2 = 96)]
        public string Aluniqnum
        {
            get { return _Aluniqnum; }
            set { _Aluniqnum = value; }
        }

        [XmlElement("ALINDEX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ALINDEX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 58, Offset2 = 116)]
        public string Alindex
        {
            get { return _Alindex; }
            set { _Alindex = value; }
        }

        /// <summary>
        /// The date is typed RFCTYPE_DATE but held as a plain string of 8 characters, so the caller
        /// formats it; nothing here parses or checks it.
        /// </summary>
        [XmlElement("ALERTDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ALERTDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 68, Offset2 = 136)]
        public string Alertdate
        {
            get { return _Alertdate; }
            set { _Alertdate = value; }
        }

        /// <summary>
        /// The time is also kept as a raw string, 6 characters long under RFCTYPE_TIME, with no
        /// parsing or validation in this class.
        /// </summary>
        [XmlElement("ALERTTIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ALERTTIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 76, Offset2 = 152)]
        public string Alerttime
        {
            get { return _Alerttime; }
            set { _Alerttime = value; }
        }

        /// <summary>
        /// DUMMYALIGN takes the last 2 bytes (4 in the second layout) so that the field sizes add
        /// up to the declared structure length.
        /// </summary>
        [XmlElement("DUMMYALIGN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DUMMYALIGN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 82, Offset2 = 164)]
        public string Dummyalign
        {
            get { return _Dummyalign; }
            set { _Dummyalign = value; }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Leaves every string null until it is set; null fields get no element from XmlSerializer.
        /// </summary>
        public BAPIAID()
        {
        }

        #endregion
    }

    /// <summary>
    /// ALAVLINSTGT为ALAVLINSTG结构的内部表
    /// </summary>
    [Serializable]
    public class ALAVLINSTGT : SAPTable
    {
        #region 重载

        /// <summary>
        /// Tells the SAPTable base which row class this table holds, so code that works on the base
        /// type can handle rows without knowing the concrete type.
        /// </summary>
        public override Type GetElementType()
        {
            return typeof(ALAVLINSTG);
        }

        /// <summary>
        /// Gives the base class a fresh, empty ALAVLINSTG whenever it needs a new row object.
        /// </summary>
        public override Object CreateNewRow()
        {
            return new ALAVLINSTG();
        }

        /// <summary>
        /// Typed access to the underlying List. The getter casts each item, so an object of another
        /// type put in through List would throw InvalidCastException when it is read here.
        /// </summary>
        public ALAVLINSTG this[int index]
        {
            get
            {
                return (ALAVLINSTG)List[index];
            }
            set
            {
                List[index] =
                    value;
            }
        }

        /// <summary>
        /// Returns the position the item took in List, which is the count before the add.
        /// </summary>
        public int Add(ALAVLINSTG value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Items at and after the index shift up by one, and an index outside 0..Count is rejected
        /// by List.
        /// </summary>
        public void Insert(int index, ALAVLINSTG value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Finds the row with List's equality, which for a class without an Equals override means
        /// the same instance, so an equal-valued copy gives -1.
        /// </summary>
        public int IndexOf(ALAVLINSTG value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Uses the same equality as IndexOf, so only the exact row object is found.
        /// </summary>
        public bool Contains(ALAVLINSTG value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Only the first matching instance is removed, and a row that is not in the list leaves
        /// the table unchanged.
        /// </summary>
        public void Remove(ALAVLINSTG value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// The target array must have room from index onward for Count rows, or the copy fails.
        /// </summary>
        public void CopyTo(ALAVLINSTG[] array, int index)
        {
            List.CopyTo(array, index);
        }
        #endregion
    }
    #endregion
}
