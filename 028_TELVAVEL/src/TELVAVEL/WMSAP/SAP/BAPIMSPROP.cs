using System;
using System.Xml.Serialization;
using System.Xml.Schema;

using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    ///   9.7.2.46	Monitorset Properties
    ///   
    ///   Functionality:
    ///   Exports and returns the Monitorset properties.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName = "BAPIMSPROP", Length = 136, Length2 = 256)]
    public class BAPIMSPROP : SAPStructure
    {
        #region Fields


        /// <summary>
        /// Each field backs one RFC column; the order here follows the byte offsets in the
        /// RfcFieldAttribute of each property, so a new field must be placed by its offset, not by
        /// name.
        /// </summary>
        private string _General;
        private string _Sngmsg;
        private string _Perfcurr;
        private string _Perf30min;
        private string _Perf24h;
        private string _Shalsource;
        private string _Shalerts;
        private string _Shalalways;
        private string _Shalatattr;
        private string _Shlastval;
        /// <summary>
        /// MONISET is the only wide text field in the structure: 60 characters, which take 120
        /// bytes in the double-width layout, starting at offset 10 or 20.
        /// </summary>
        private string _Moniset;
        /// <summary>
        /// REFRESHTIM is a two-byte signed integer, so the value read back lies between -32768 and
        /// 32767.
        /// </summary>
        private short _Refreshtim;
        private string _Timdiffwrn;
        private string _Shmescount;
        private string _Futureuse1;
        private string _Futureuse2;
        private string _Futureuse3;
        private string _Chuser;
        private string _Chgdate;
        private string _Chtime;
        private string _Chtzone;
        private string _Showtzone;
        private string _Opmodify;
        private string _Customiz;
        private string _Msgcont;
        private string _Sherrn_Yes;
        private string _Sherrn_No;
        private string _Futureuse4;
        private string _Futureuse5;
        /// <summary>
        /// The three INT4 fields sit at offsets 124, 128 and 132 in the narrow layout. After the
        /// last CHAR field, which ends at 122, two bytes are skipped to reach 124, so each integer
        /// starts on a four-byte boundary. The declared length of 136 is 132 plus 4.
        /// </summary>
        private int _Mscdflintv;
        private int _Futureuse7;
        private int _Futureuse8;

        #endregion

        #region Properties
         /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("GENERAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "GENERAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2  = 0)]
		public  string General
		{
            // The accessors pass values through unchanged. Nothing checks that a CHAR field keeps
            // its declared length, so a longer string set here is not shortened before the RFC
            // call.
            get { return _General; }
            set { _General = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SNGMSG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SNGMSG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 1, Offset2  = 2)]
		public  string Sngmsg
		{
            // In the double-width layout each CHAR 1 field takes two bytes, so Offset2 grows by 2
            // per flag: 0, 2, 4 and so on up to 18 for SHLASTVAL.
            get { return _Sngmsg; }
            set { _Sngmsg = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("PERFCURR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "PERFCURR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 2, Offset2  = 4)]
		public  string Perfcurr
		{
            get { return _Perfcurr; }
            set { _Perfcurr = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("PERF30MIN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "PERF30MIN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 3, Offset2  = 6)]
		public  string Perf30min
		{
            get { return _Perf30min; }
            set { _Perf30min = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("PERF24H", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "PERF24H", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 4, Offset2  = 8)]
		public  string Perf24h
		{
            get { return _Perf24h; }
            set { _Perf24h = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHALSOURCE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHALSOURCE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 5, Offset2  = 10)]
		public  string Shalsource
		{
            get { return _Shalsource; }
            set { _Shalsource = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHALERTS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHALERTS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 6, Offset2  = 12)]
		public  string Shalerts
		{
            get { return _Shalerts; }
            set { _Shalerts = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHALALWAYS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHALALWAYS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 7, Offset2  = 14)]
		public  string Shalalways
		{
            get { return _Shalalways; }
            set { _Shalalways = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHALATATTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHALATATTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 8, Offset2  = 16)]
		public  string Shalatattr
		{
            get { return _Shalatattr; }
            set { _Shalatattr = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHLASTVAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHLASTVAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 9, Offset2  = 18)]
		public  string Shlastval
		{
            get { return _Shlastval; }
            set { _Shlastval = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 60
		/// </remarks>
        [XmlElement("MONISET", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "MONISET", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 60, Length2 = 120, Offset = 10, Offset2  = 20)]
		public  string Moniset
		{
            // MONISET ends at byte 70 in the narrow layout and at byte 140 in the wide one, which
            // is where REFRESHTIM starts in each.
            get { return _Moniset; }
            set { _Moniset = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: INT2
		/// </remarks>
        [XmlElement("REFRESHTIM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "REFRESHTIM", RfcType = RFCTYPE.RFCTYPE_INT2, Length = 2, Length2 = 2, Offset = 70, Offset2  = 140)]
		public  short Refreshtim
		{
            // INT2 keeps a length of 2 in both layouts, so after this field the two offset series
            // move apart by the width of the remaining CHAR data.
            get { return _Refreshtim; }
            set { _Refreshtim = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("TIMDIFFWRN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "TIMDIFFWRN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 72, Offset2  = 142)]
		public  string Timdiffwrn
		{
            get { return _Timdiffwrn; }
            set { _Timdiffwrn = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHMESCOUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHMESCOUNT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 73, Offset2  = 144)]
		public  string Shmescount
		{
            get { return _Shmescount; }
            set { _Shmescount = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("FUTUREUSE1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 74, Offset2  = 146)]
		public  string Futureuse1
		{
            get { return _Futureuse1; }
            set { _Futureuse1 = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("FUTUREUSE2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 75, Offset2  = 148)]
		public  string Futureuse2
		{
            get { return _Futureuse2; }
            set { _Futureuse2 = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("FUTUREUSE3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 76, Offset2  = 150)]
		public  string Futureuse3
		{
            get { return _Futureuse3; }
            set { _Futureuse3 = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 12
		/// </remarks>
        [XmlElement("CHUSER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "CHUSER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 77, Offset2  = 152)]
		public  string Chuser
		{
            get { return _Chuser; }
            set { _Chuser = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: DATE, length 8
		/// </remarks>
        [XmlElement("CHGDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "CHGDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 89, Offset2  = 176)]
		public  string Chgdate
		{
            // CHGDATE is an eight-character date and CHTIME a six-character time, both held as
            // strings rather than DateTime, so their format is whatever the RFC layer delivers.
            get { return _Chgdate; }
            set { _Chgdate = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: TIME, length 6
		/// </remarks>
        [XmlElement("CHTIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "CHTIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 97, Offset2  = 192)]
		public  string Chtime
		{
            get { return _Chtime; }
            set { _Chtime = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 6
		/// </remarks>
        [XmlElement("CHTZONE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "CHTZONE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 103, Offset2  = 204)]
		public  string Chtzone
		{
            get { return _Chtzone; }
            set { _Chtzone = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 6
		/// </remarks>
        [XmlElement("SHOWTZONE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHOWTZONE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 109, Offset2  = 216)]
		public  string Showtzone
		{
            get { return _Showtzone; }
            set { _Showtzone = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("OPMODIFY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "OPMODIFY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 115, Offset2  = 228)]
		public  string Opmodify
		{
            get { return _Opmodify; }
            set { _Opmodify = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("CUSTOMIZ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "CUSTOMIZ", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 116, Offset2  = 230)]
		public  string Customiz
		{
            get { return _Customiz; }
            set { _Customiz = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("MSGCONT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "MSGCONT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 117, Offset2  = 232)]
		public  string Msgcont
		{
            get { return _Msgcont; }
            set { _Msgcont = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHERRN_YES", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHERRN_YES", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 118, Offset2  = 234)]
		public  string Sherrn_Yes
		{
            get { return _Sherrn_Yes; }
            set { _Sherrn_Yes = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("SHERRN_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "SHERRN_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 119, Offset2  = 236)]
		public  string Sherrn_No
		{
            get { return _Sherrn_No; }
            set { _Sherrn_No = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("FUTUREUSE4", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 120, Offset2  = 238)]
		public  string Futureuse4
		{
            get { return _Futureuse4; }
            set { _Futureuse4 = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: CHAR, length 1
		/// </remarks>
        [XmlElement("FUTUREUSE5", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE5", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 121, Offset2  = 240)]
		public  string Futureuse5
		{
            get { return _Futureuse5; }
            set { _Futureuse5 = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: INT4
		/// </remarks>
        [XmlElement("MSCDFLINTV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "MSCDFLINTV", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 124, Offset2  = 244)]
		public  int Mscdflintv
		{
            // INT4 has a length of 4 in both layouts; only the character fields are doubled in
            // Length2.
            get { return _Mscdflintv; }
            set { _Mscdflintv = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: INT4
		/// </remarks>
        [XmlElement("FUTUREUSE7", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE7", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 128, Offset2  = 248)]
		public  int Futureuse7
		{
            get { return _Futureuse7; }
            set { _Futureuse7 = value; }
		}


        /// <summary>
        ///   9.7.2.46	Monitorset Properties
        ///   
        ///   Functionality:
        ///   Exports and returns the Monitorset properties.
        /// </summary>
		/// <remarks>
		///		ABAP Type: INT4
		/// </remarks>
        [XmlElement("FUTUREUSE8", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName = "FUTUREUSE8", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 132, Offset2  = 252)]
		public  int Futureuse8
		{
            // FUTUREUSE8 ends at 136 in the narrow layout and at 256 in the wide one, matching
            // Length and Length2 on the class.
            get { return _Futureuse8; }
            set { _Futureuse8 = value; }
		}


        #endregion
    }
}
