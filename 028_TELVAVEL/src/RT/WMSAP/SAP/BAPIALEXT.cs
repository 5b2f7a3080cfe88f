/*
 * Maps an SAP RFC structure of 46 alert fields onto get/set properties so the SAP connector can
 * exchange it and XmlSerializer can write it under the ABAP field names. Every property just
 * stores and returns its backing field, with no trimming or checks, so the record layout is given
 * by the RfcField attributes. Offsets run in declaration order, each field starting where the
 * previous one ends, once at one byte per character (Offset, Length) and once at two (Offset2,
 * Length2). Resizing, adding or removing a field means recomputing the offsets of every field
 * after it and the totals on the class.
 */
using SAP.Connector;
using System;
using System.Xml.Serialization;

namespace TELVAVEL.WMSAP.SAP
{
	/// <summary>
	/// The totals match the field sums: MSCGLID ends at 1304 + 50 = 1354, two bytes short of Length
	/// 1356, while 2592 + 100 = 2692 equals Length2 exactly; both totals are multiples of 4, the
	/// width of the int fields.
	/// </summary>
	[Serializable]
	[RfcStructure(AbapName = "BAPIALEXT", Length = 1356, Length2 = 2692)]
	public class BAPIALEXT : SAPStructure
	{
		/// <summary>
		/// RC takes 4 bytes in both layouts, so Length2 and Offset2 equal Length and Offset; like
		/// the other int fields it holds 0 until set, whereas the string fields start null.
		/// </summary>
		private int _Rc;
		[XmlElement("RC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "RC", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 0, Offset2 = 0)]
		public int Rc
		{
			get { return this._Rc; }
			set { this._Rc = value; }
		}

		/// <summary>
		/// ALSYSID starts at 4 in both layouts because only the int RC precedes it; from here the
		/// two-byte offsets pull ahead, as each char, date or time field takes 2 bytes per
		/// character, so these 8 characters span 16 bytes.
		/// </summary>
		private string _Alsysid;
		[XmlElement("ALSYSID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALSYSID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 4, Offset2 = 4)]
		public string Alsysid
		{
			get { return this._Alsysid; }
			set { this._Alsysid = value; }
		}

		/// <summary>
		/// Each offset is the previous offset plus the previous length: 4 + 8 = 12 here, and 4 + 16
		/// = 20 in the two-byte layout.
		/// </summary>
		private string _Msegname;
		[XmlElement("MSEGNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSEGNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 12, Offset2 = 20)]
		public string Msegname
		{
			get { return this._Msegname; }
			set { this._Msegname = value; }
		}

		/// <summary>
		/// 12 + 40 = 52, or 20 + 80 = 100 in the two-byte layout.
		/// </summary>
		private string _Aluniqnum;
		[XmlElement("ALUNIQNUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALUNIQNUM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 52, Offset2 = 100)]
		public string Aluniqnum
		{
			get { return this._Aluniqnum; }
			set { this._Aluniqnum = value; }
		}

		private string _Alindex;
		[XmlElement("ALINDEX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALINDEX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 62, Offset2 = 120)]
		public string Alindex
		{
			get { return this._Alindex; }
			set { this._Alindex = value; }
		}

		/// <summary>
		/// ALERTDATE and ALERTTIME are declared as RFCTYPE_DATE with 8 characters and RFCTYPE_TIME
		/// with 6, yet are held as plain strings; nothing in this class checks or converts their
		/// content.
		/// </summary>
		private string _Alertdate;
		[XmlElement("ALERTDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALERTDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 72, Offset2 = 140)]
		public string Alertdate
		{
			get { return this._Alertdate; }
			set { this._Alertdate = value; }
		}

		private string _Alerttime;
		[XmlElement("ALERTTIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALERTTIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 80, Offset2 = 156)]
		public string Alerttime
		{
			get { return this._Alerttime; }
			set { this._Alerttime = value; }
		}

		/// <summary>
		/// DUMMYALIGN fills the 2 characters after ALERTDATE and ALERTTIME, so the date/time group
		/// spans 8 + 6 + 2 = 16 characters, from 72 to 88; GONEDUMMY, STATCHGDUM and TIMEOUTDUM do
		/// the same after the other three date/time pairs. Dropping one would shift every later
		/// offset by 2, or by 4 in the two-byte layout.
		/// </summary>
		private string _Dummyalign;
		[XmlElement("DUMMYALIGN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "DUMMYALIGN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 86, Offset2 = 168)]
		public string Dummyalign
		{
			get { return this._Dummyalign; }
			set { this._Dummyalign = value; }
		}

		/// <summary>
		/// MTSYSID begins at 88, right after the padded date/time group, or at 172 in the two-byte
		/// layout.
		/// </summary>
		private string _Mtsysid;
		[XmlElement("MTSYSID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MTSYSID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 88, Offset2 = 172)]
		public string Mtsysid
		{
			get { return this._Mtsysid; }
			set { this._Mtsysid = value; }
		}

		private string _Mtmcname;
		[XmlElement("MTMCNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MTMCNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 96, Offset2 = 188)]
		public string Mtmcname
		{
			get { return this._Mtmcname; }
			set { this._Mtmcname = value; }
		}

		/// <summary>
		/// MTNUMRANGE and MTCLASS are 3 characters, so MTUID starts at the odd offset 139; char
		/// fields here sit back to back with no alignment gaps, so later offsets are plain sums of
		/// the lengths before them.
		/// </summary>
		private string _Mtnumrange;
		[XmlElement("MTNUMRANGE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MTNUMRANGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 136, Offset2 = 268)]
		public string Mtnumrange
		{
			get { return this._Mtnumrange; }
			set { this._Mtnumrange = value; }
		}

		private string _Mtuid;
		[XmlElement("MTUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MTUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 139, Offset2 = 274)]
		public string Mtuid
		{
			get { return this._Mtuid; }
			set { this._Mtuid = value; }
		}

		private string _Mtclass;
		[XmlElement("MTCLASS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MTCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 149, Offset2 = 294)]
		public string Mtclass
		{
			get { return this._Mtclass; }
			set { this._Mtclass = value; }
		}

		private string _Mtindex;
		[XmlElement("MTINDEX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MTINDEX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 152, Offset2 = 300)]
		public string Mtindex
		{
			get { return this._Mtindex; }
			set { this._Mtindex = value; }
		}

		/// <summary>
		/// EXTINDEX ends at 162 + 10 = 172, or 320 + 20 = 340, which is where the int fields start.
		/// </summary>
		private string _Extindex;
		[XmlElement("EXTINDEX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "EXTINDEX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 162, Offset2 = 320)]
		public string Extindex
		{
			get { return this._Extindex; }
			set { this._Extindex = value; }
		}

		/// <summary>
		/// VALUE, SEVERITY and STATUS are three 4-byte ints at 172, 176 and 180, or 340, 344 and
		/// 348; the char fields from ALSYSID to EXTINDEX total 168 characters, so after the 4-byte
		/// RC the ints land on multiples of 4 in both layouts (4 + 168 and 4 + 336) without any
		/// padding.
		/// </summary>
		private int _Value;
		[XmlElement("VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "VALUE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 172, Offset2 = 340)]
		public int Value
		{
			get { return this._Value; }
			set { this._Value = value; }
		}

		private int _Severity;
		[XmlElement("SEVERITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "SEVERITY", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 176, Offset2 = 344)]
		public int Severity
		{
			get { return this._Severity; }
			set { this._Severity = value; }
		}

		private int _Status;
		[XmlElement("STATUS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "STATUS", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 180, Offset2 = 348)]
		public int Status
		{
			get { return this._Status; }
			set { this._Status = value; }
		}

		/// <summary>
		/// OBJECTNAME follows STATUS directly at 184, or 352, since no gap is left after the ints.
		/// </summary>
		private string _Objectname;
		[XmlElement("OBJECTNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "OBJECTNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 184, Offset2 = 352)]
		public string Objectname
		{
			get { return this._Objectname; }
			set { this._Objectname = value; }
		}

		private string _Fieldname;
		[XmlElement("FIELDNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "FIELDNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 224, Offset2 = 432)]
		public string Fieldname
		{
			get { return this._Fieldname; }
			set { this._Fieldname = value; }
		}

		/// <summary>
		/// MANDT is 3 characters at 264 (512), so USERID starts at 267 (518) and runs 12 characters
		/// to 279, where GONEDATE begins.
		/// </summary>
		private string _Mandt;
		[XmlElement("MANDT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MANDT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 264, Offset2 = 512)]
		public string Mandt
		{
			get { return this._Mandt; }
			set { this._Mandt = value; }
		}

		private string _Userid;
		[XmlElement("USERID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "USERID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 267, Offset2 = 518)]
		public string Userid
		{
			get { return this._Userid; }
			set { this._Userid = value; }
		}

		/// <summary>
		/// GONEDATE, GONETIME and GONEDUMMY form another 16-character group from 279 to 295, or 32
		/// bytes from 542 to 574 in the two-byte layout.
		/// </summary>
		private string _Gonedate;
		[XmlElement("GONEDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "GONEDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 279, Offset2 = 542)]
		public string Gonedate
		{
			get { return this._Gonedate; }
			set { this._Gonedate = value; }
		}

		private string _Gonetime;
		[XmlElement("GONETIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "GONETIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 287, Offset2 = 558)]
		public string Gonetime
		{
			get { return this._Gonetime; }
			set { this._Gonetime = value; }
		}

		private string _Gonedummy;
		[XmlElement("GONEDUMMY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "GONEDUMMY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 293, Offset2 = 570)]
		public string Gonedummy
		{
			get { return this._Gonedummy; }
			set { this._Gonedummy = value; }
		}

		/// <summary>
		/// REPORTEDBY is 16 characters from 295, ending at 311 where STATCHGDAT starts.
		/// </summary>
		private string _Reportedby;
		[XmlElement("REPORTEDBY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "REPORTEDBY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 295, Offset2 = 574)]
		public string Reportedby
		{
			get { return this._Reportedby; }
			set { this._Reportedby = value; }
		}

		/// <summary>
		/// The STATCHG date, time and padding group runs 311 + 8 + 6 + 2 = 327, where STATCHGBY
		/// starts; in the two-byte layout it runs from 606 to 638.
		/// </summary>
		private string _Statchgdat;
		[XmlElement("STATCHGDAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "STATCHGDAT", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 311, Offset2 = 606)]
		public string Statchgdat
		{
			get { return this._Statchgdat; }
			set { this._Statchgdat = value; }
		}

		private string _Statchgtim;
		[XmlElement("STATCHGTIM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "STATCHGTIM", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 319, Offset2 = 622)]
		public string Statchgtim
		{
			get { return this._Statchgtim; }
			set { this._Statchgtim = value; }
		}

		private string _Statchgdum;
		[XmlElement("STATCHGDUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "STATCHGDUM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 325, Offset2 = 634)]
		public string Statchgdum
		{
			get { return this._Statchgdum; }
			set { this._Statchgdum = value; }
		}

		private string _Statchgby;
		[XmlElement("STATCHGBY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "STATCHGBY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 327, Offset2 = 638)]
		public string Statchgby
		{
			get { return this._Statchgby; }
			set { this._Statchgby = value; }
		}

		/// <summary>
		/// The TIMEOUT group repeats the pattern from 343 to 359, or 670 to 702, with TIMEOUTDUM
		/// filling its last 2 characters.
		/// </summary>
		private string _Timeoutdat;
		[XmlElement("TIMEOUTDAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "TIMEOUTDAT", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 343, Offset2 = 670)]
		public string Timeoutdat
		{
			get { return this._Timeoutdat; }
			set { this._Timeoutdat = value; }
		}

		private string _Timeouttim;
		[XmlElement("TIMEOUTTIM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "TIMEOUTTIM", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 351, Offset2 = 686)]
		public string Timeouttim
		{
			get { return this._Timeouttim; }
			set { this._Timeouttim = value; }
		}

		private string _Timeoutdum;
		[XmlElement("TIMEOUTDUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "TIMEOUTDUM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 357, Offset2 = 698)]
		public string Timeoutdum
		{
			get { return this._Timeoutdum; }
			set { this._Timeoutdum = value; }
		}

		/// <summary>
		/// MSGCLASS (16 characters) and MSGID (30) take 359 to 405, or 702 to 794, where the
		/// message arguments begin.
		/// </summary>
		private string _Msgclass;
		[XmlElement("MSGCLASS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGCLASS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 359, Offset2 = 702)]
		public string Msgclass
		{
			get { return this._Msgclass; }
			set { this._Msgclass = value; }
		}

		private string _Msgid;
		[XmlElement("MSGID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 375, Offset2 = 734)]
		public string Msgid
		{
			get { return this._Msgid; }
			set { this._Msgid = value; }
		}

		/// <summary>
		/// Each 128-character MSGARG is followed by its 1-character ARGTYPE, so each pair takes 129
		/// characters: MSGARG1 at 405, ARGTYPE1 at 533, MSGARG2 at 534, through ARGTYPE4 at 920; in
		/// the two-byte layout each pair takes 258 bytes, 794 to 1052 for the first.
		/// </summary>
		private string _Msgarg1;
		[XmlElement("MSGARG1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGARG1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 405, Offset2 = 794)]
		public string Msgarg1
		{
			get { return this._Msgarg1; }
			set { this._Msgarg1 = value; }
		}

		private string _Argtype1;
		[XmlElement("ARGTYPE1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ARGTYPE1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 533, Offset2 = 1050)]
		public string Argtype1
		{
			get { return this._Argtype1; }
			set { this._Argtype1 = value; }
		}

		private string _Msgarg2;
		[XmlElement("MSGARG2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGARG2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 534, Offset2 = 1052)]
		public string Msgarg2
		{
			get { return this._Msgarg2; }
			set { this._Msgarg2 = value; }
		}

		private string _Argtype2;
		[XmlElement("ARGTYPE2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ARGTYPE2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 662, Offset2 = 1308)]
		public string Argtype2
		{
			get { return this._Argtype2; }
			set { this._Argtype2 = value; }
		}

		private string _Msgarg3;
		[XmlElement("MSGARG3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGARG3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 663, Offset2 = 1310)]
		public string Msgarg3
		{
			get { return this._Msgarg3; }
			set { this._Msgarg3 = value; }
		}

		private string _Argtype3;
		[XmlElement("ARGTYPE3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ARGTYPE3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 791, Offset2 = 1566)]
		public string Argtype3
		{
			get { return this._Argtype3; }
			set { this._Argtype3 = value; }
		}

		private string _Msgarg4;
		[XmlElement("MSGARG4", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGARG4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 792, Offset2 = 1568)]
		public string Msgarg4
		{
			get { return this._Msgarg4; }
			set { this._Msgarg4 = value; }
		}

		/// <summary>
		/// ARGTYPE4 closes the last pair; 920 + 1 = 921 is where MSGTEXT starts, or 1824 + 2 =
		/// 1826.
		/// </summary>
		private string _Argtype4;
		[XmlElement("ARGTYPE4", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ARGTYPE4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 920, Offset2 = 1824)]
		public string Argtype4
		{
			get { return this._Argtype4; }
			set { this._Argtype4 = value; }
		}

		/// <summary>
		/// MSGTEXT is 128 characters, ending at 1049 (2082) where MSG starts.
		/// </summary>
		private string _Msgtext;
		[XmlElement("MSGTEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSGTEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 921, Offset2 = 1826)]
		public string Msgtext
		{
			get { return this._Msgtext; }
			set { this._Msgtext = value; }
		}

		/// <summary>
		/// MSG is the widest field, 255 characters from 1049 to 1304, or 510 bytes from 2082 to
		/// 2592.
		/// </summary>
		private string _Msg;
		[XmlElement("MSG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 1049, Offset2 = 2082)]
		public string Msg
		{
			get { return this._Msg; }
			set { this._Msg = value; }
		}

		/// <summary>
		/// MSCGLID is the last field and ends the data at 1304 + 50 = 1354 and 2592 + 100 = 2692; a
		/// field added after it would need new class totals as well as its own offsets.
		/// </summary>
		private string _Mscglid;
		[XmlElement("MSCGLID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "MSCGLID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 1304, Offset2 = 2592)]
		public string Mscglid
		{
			get { return this._Mscglid; }
			set { this._Mscglid = value; }
		}
	}
}
