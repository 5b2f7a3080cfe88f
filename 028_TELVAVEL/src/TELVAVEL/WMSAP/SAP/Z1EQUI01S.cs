/*
 * Describes a fixed-width record of 28 character fields that the SAP .NET Connector maps to and
 * from the ABAP structure Z1EQUI01S. XML serialization writes the same record using the ABAP names
 * as unqualified element names. Each property is a plain get/set over a private string, and all
 * layout knowledge sits in the attributes. Every field declares two layouts: Length/Offset, and
 * Length2/Offset2, which are exactly twice those numbers. The fields are packed back to back with
 * no gaps, so their lengths add up to the structure length of 578.
 */
namespace TELVAVEL.WMSAP.SAP
{
	using System;
	using global::SAP.Connector;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System;

/// <summary>
/// Length is the sum of all 28 field lengths (18 + 40 + ... + 35 = 578), and Length2 is 2 × 578 =
/// 1156. Adding, removing or resizing a field means updating both totals and every later Offset and
/// Offset2.
/// </summary>
[System.Serializable()]
	[RfcStructure(AbapName="Z1EQUI01S", Length=578, Length2=1156)]
	public class Z1EQUI01S : SAPStructure
	{
		/// <summary>
		/// Backing fields have no initializer, so they start as null; a property that was never set
		/// stays null rather than becoming an empty or blank-padded string.
		/// </summary>
		private string _Equipment_Nummer;
		private string _Bezeichnung;
		private string _Equi_System_Status;
		private string _Equi_System_Text;
		private string _Equi_System_Description;
		private string _Equi_User_Status;
		private string _Equi_User_Text;
		private string _Equi_User_Description;
		private string _Hersteller;
		private string _Typbezeichnung;
		private string _Herstteilnr;
		private string _Herstserialnr;
		private string _Gewaehrlbeginn;
		private string _Gewaehrlende;
		private string _Werknr;
		private string _Standortwerk;
		private string _Standortnr;
		private string _Standortplatz;
		private string _Raum;
		private string _Anlagennr;
		private string _Anlagenunternummer;
		private string _Anlagenbez;
		private string _Anlagenbez2;
		private string _Kostestelle;
		private string _Kostenstellenbez;
		private string _Technidentnr;
		private string _Partnernr;
		private string _Partnername;

		/// <summary>
		/// First field, at offset 0. Each next field's Offset is this one's Offset plus its Length
		/// (0 + 18 = 18), which is how every following offset is derived. Offset2 follows the same
		/// rule on the doubled widths (0 + 36 = 36).
		/// </summary>
		[RfcFieldAttribute(AbapName = "EQUIPMENT_NUMMER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=0, Offset2 = 0)]
		[System.Xml.Serialization.XmlElement("EQUIPMENT_NUMMER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equipment_Nummer
		{
			get
			{
				return this._Equipment_Nummer;
			}
			set
			{
				// The value is stored unchanged; nothing here trims it, pads it or checks it
				// against the 18-character width declared above.
				this._Equipment_Nummer = value;
			}
		}


		[RfcFieldAttribute(AbapName = "BEZEICHNUNG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=18, Offset2 = 36)]
		[System.Xml.Serialization.XmlElement("BEZEICHNUNG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Bezeichnung
		{
			get
			{
				return this._Bezeichnung;
			}
			set
			{
				this._Bezeichnung = value;
			}
		}


		/// <summary>
		/// Continuing the chain, BEZEICHNUNG starts at 18 with length 40, so this field starts at
		/// 18 + 40 = 58. In the doubled layout it starts at 36 + 80 = 116.
		/// </summary>
		[RfcFieldAttribute(AbapName = "EQUI_SYSTEM_STATUS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=58, Offset2 = 116)]
		[System.Xml.Serialization.XmlElement("EQUI_SYSTEM_STATUS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equi_System_Status
		{
			get
			{
				return this._Equi_System_Status;
			}
			set
			{
				this._Equi_System_Status = value;
			}
		}


		[RfcFieldAttribute(AbapName = "EQUI_SYSTEM_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=63, Offset2 = 126)]
		[System.Xml.Serialization.XmlElement("EQUI_SYSTEM_TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equi_System_Text
		{
			get
			{
				return this._Equi_System_Text;
			}
			set
			{
				this._Equi_System_Text = value;
			}
		}


		/// <summary>
		/// EQUI_SYSTEM_STATUS, EQUI_SYSTEM_TEXT and this field occupy 58 to 97 (5 + 4 + 30
		/// characters). The three EQUI_USER fields below repeat the same widths from 97 to 136.
		/// </summary>
		[RfcFieldAttribute(AbapName = "EQUI_SYSTEM_DESCRIPTION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=67, Offset2 = 134)]
		[System.Xml.Serialization.XmlElement("EQUI_SYSTEM_DESCRIPTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equi_System_Description
		{
			get
			{
				return this._Equi_System_Description;
			}
			set
			{
				this._Equi_System_Description = value;
			}
		}


		[RfcFieldAttribute(AbapName = "EQUI_USER_STATUS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=97, Offset2 = 194)]
		[System.Xml.Serialization.XmlElement("EQUI_USER_STATUS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equi_User_Status
		{
			get
			{
				return this._Equi_User_Status;
			}
			set
			{
				this._Equi_User_Status = value;
			}
		}


		[RfcFieldAttribute(AbapName = "EQUI_USER_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=102, Offset2 = 204)]
		[System.Xml.Serialization.XmlElement("EQUI_USER_TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equi_User_Text
		{
			get
			{
				return this._Equi_User_Text;
			}
			set
			{
				this._Equi_User_Text = value;
			}
		}


		[RfcFieldAttribute(AbapName = "EQUI_USER_DESCRIPTION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=106, Offset2 = 212)]
		[System.Xml.Serialization.XmlElement("EQUI_USER_DESCRIPTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Equi_User_Description
		{
			get
			{
				return this._Equi_User_Description;
			}
			set
			{
				this._Equi_User_Description = value;
			}
		}


		/// <summary>
		/// HERSTELLER through HERSTSERIALNR form a run of four fields, 30 + 20 + 30 + 30 = 110
		/// characters, spanning 136 to 246.
		/// </summary>
		[RfcFieldAttribute(AbapName = "HERSTELLER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=136, Offset2 = 272)]
		[System.Xml.Serialization.XmlElement("HERSTELLER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Hersteller
		{
			get
			{
				return this._Hersteller;
			}
			set
			{
				this._Hersteller = value;
			}
		}


		[RfcFieldAttribute(AbapName = "TYPBEZEICHNUNG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=166, Offset2 = 332)]
		[System.Xml.Serialization.XmlElement("TYPBEZEICHNUNG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Typbezeichnung
		{
			get
			{
				return this._Typbezeichnung;
			}
			set
			{
				this._Typbezeichnung = value;
			}
		}


		[RfcFieldAttribute(AbapName = "HERSTTEILNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=186, Offset2 = 372)]
		[System.Xml.Serialization.XmlElement("HERSTTEILNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Herstteilnr
		{
			get
			{
				return this._Herstteilnr;
			}
			set
			{
				this._Herstteilnr = value;
			}
		}


		[RfcFieldAttribute(AbapName = "HERSTSERIALNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=216, Offset2 = 432)]
		[System.Xml.Serialization.XmlElement("HERSTSERIALNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Herstserialnr
		{
			get
			{
				return this._Herstserialnr;
			}
			set
			{
				this._Herstserialnr = value;
			}
		}


		/// <summary>
		/// Held as a 10-character string, not a date type, so any date format or parsing is left to
		/// the callers. The connector moves it as RFCTYPE_CHAR like every other field here.
		/// </summary>
		[RfcFieldAttribute(AbapName = "GEWAEHRLBEGINN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=246, Offset2 = 492)]
		[System.Xml.Serialization.XmlElement("GEWAEHRLBEGINN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Gewaehrlbeginn
		{
			get
			{
				return this._Gewaehrlbeginn;
			}
			set
			{
				this._Gewaehrlbeginn = value;
			}
		}


		[RfcFieldAttribute(AbapName = "GEWAEHRLENDE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=256, Offset2 = 512)]
		[System.Xml.Serialization.XmlElement("GEWAEHRLENDE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Gewaehrlende
		{
			get
			{
				return this._Gewaehrlende;
			}
			set
			{
				this._Gewaehrlende = value;
			}
		}


		/// <summary>
		/// Four characters at 266, so STANDORTWERK begins at 266 + 4 = 270 (540 in the doubled
		/// layout).
		/// </summary>
		[RfcFieldAttribute(AbapName = "WERKNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=266, Offset2 = 532)]
		[System.Xml.Serialization.XmlElement("WERKNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Werknr
		{
			get
			{
				return this._Werknr;
			}
			set
			{
				this._Werknr = value;
			}
		}


		[RfcFieldAttribute(AbapName = "STANDORTWERK", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=270, Offset2 = 540)]
		[System.Xml.Serialization.XmlElement("STANDORTWERK", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Standortwerk
		{
			get
			{
				return this._Standortwerk;
			}
			set
			{
				this._Standortwerk = value;
			}
		}


		[RfcFieldAttribute(AbapName = "STANDORTNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=300, Offset2 = 600)]
		[System.Xml.Serialization.XmlElement("STANDORTNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Standortnr
		{
			get
			{
				return this._Standortnr;
			}
			set
			{
				this._Standortnr = value;
			}
		}


		/// <summary>
		/// Forty characters at 310, the same width as BEZEICHNUNG; RAUM then starts at 310 + 40 =
		/// 350.
		/// </summary>
		[RfcFieldAttribute(AbapName = "STANDORTPLATZ", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=310, Offset2 = 620)]
		[System.Xml.Serialization.XmlElement("STANDORTPLATZ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Standortplatz
		{
			get
			{
				return this._Standortplatz;
			}
			set
			{
				this._Standortplatz = value;
			}
		}


		[RfcFieldAttribute(AbapName = "RAUM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=350, Offset2 = 700)]
		[System.Xml.Serialization.XmlElement("RAUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Raum
		{
			get
			{
				return this._Raum;
			}
			set
			{
				this._Raum = value;
			}
		}


		[RfcFieldAttribute(AbapName = "ANLAGENNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=360, Offset2 = 720)]
		[System.Xml.Serialization.XmlElement("ANLAGENNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Anlagennr
		{
			get
			{
				return this._Anlagennr;
			}
			set
			{
				this._Anlagennr = value;
			}
		}


		/// <summary>
		/// Together, ANLAGENNR (12) and this field (4) span 360 to 376, or 720 to 752 doubled.
		/// </summary>
		[RfcFieldAttribute(AbapName = "ANLAGENUNTERNUMMER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=372, Offset2 = 744)]
		[System.Xml.Serialization.XmlElement("ANLAGENUNTERNUMMER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Anlagenunternummer
		{
			get
			{
				return this._Anlagenunternummer;
			}
			set
			{
				this._Anlagenunternummer = value;
			}
		}


		/// <summary>
		/// ANLAGENBEZ and ANLAGENBEZ2 are the widest fields, at 50 characters each, covering 376 to
		/// 476 (752 to 952 doubled).
		/// </summary>
		[RfcFieldAttribute(AbapName = "ANLAGENBEZ", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=376, Offset2 = 752)]
		[System.Xml.Serialization.XmlElement("ANLAGENBEZ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Anlagenbez
		{
			get
			{
				return this._Anlagenbez;
			}
			set
			{
				this._Anlagenbez = value;
			}
		}


		[RfcFieldAttribute(AbapName = "ANLAGENBEZ2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=426, Offset2 = 852)]
		[System.Xml.Serialization.XmlElement("ANLAGENBEZ2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Anlagenbez2
		{
			get
			{
				return this._Anlagenbez2;
			}
			set
			{
				this._Anlagenbez2 = value;
			}
		}


		/// <summary>
		/// KOSTESTELLE (10 at 476) and KOSTENSTELLENBEZ (20 at 486) together end at 506.
		/// </summary>
		[RfcFieldAttribute(AbapName = "KOSTESTELLE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=476, Offset2 = 952)]
		[System.Xml.Serialization.XmlElement("KOSTESTELLE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Kostestelle
		{
			get
			{
				return this._Kostestelle;
			}
			set
			{
				this._Kostestelle = value;
			}
		}


		[RfcFieldAttribute(AbapName = "KOSTENSTELLENBEZ", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=486, Offset2 = 972)]
		[System.Xml.Serialization.XmlElement("KOSTENSTELLENBEZ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Kostenstellenbez
		{
			get
			{
				return this._Kostenstellenbez;
			}
			set
			{
				this._Kostenstellenbez = value;
			}
		}


		/// <summary>
		/// Twenty-five characters at offset 506, so PARTNERNR starts at 506 + 25 = 531.
		/// </summary>
		[RfcFieldAttribute(AbapName = "TECHNIDENTNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=506, Offset2 = 1012)]
		[System.Xml.Serialization.XmlElement("TECHNIDENTNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Technidentnr
		{
			get
			{
				return this._Technidentnr;
			}
			set
			{
				this._Technidentnr = value;
			}
		}


		[RfcFieldAttribute(AbapName = "PARTNERNR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=531, Offset2 = 1062)]
		[System.Xml.Serialization.XmlElement("PARTNERNR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Partnernr
		{
			get
			{
				return this._Partnernr;
			}
			set
			{
				this._Partnernr = value;
			}
		}


		/// <summary>
		/// Last field: 543 + 35 = 578 and 1086 + 70 = 1156, exactly the structure's Length and
		/// Length2. Any field appended after this one needs both totals raised to match.
		/// </summary>
		[RfcFieldAttribute(AbapName = "PARTNERNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=543, Offset2 = 1086)]
		[System.Xml.Serialization.XmlElement("PARTNERNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Partnername
		{
			get
			{
				return this._Partnername;
			}
			set
			{
				this._Partnername = value;
			}
		}
	}
}
