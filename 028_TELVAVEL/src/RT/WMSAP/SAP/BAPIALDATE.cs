/*
 * Maps an SAP RFC structure holding an 8-character date and a 6-character time onto two string
 * properties, laid out as 14 characters, or 28 bytes when each character takes two bytes.
 */
using SAP.Connector;
using System;
using System.Xml.Serialization;

namespace TELVAVEL.WMSAP.SAP
{
	// アラート生成日時用の BAPI 構造体。
	[Serializable]
	[RfcStructure(AbapName = "BAPIALDATE", Length = 14, Length2 = 28)]
	public class BAPIALDATE : SAPStructure
	{
		private string _Aldate;
		[XmlElement("ALDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 0, Offset2 = 0)]
		public string Aldate
		{
			get { return this._Aldate; }
			set { this._Aldate = value; }
		}

		/// <summary>
		/// ALTIME starts where ALDATE ends, at offset 8, or 16 in the two-byte layout.
		/// </summary>
		private string _Altime;
		[XmlElement("ALTIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ALTIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 8, Offset2 = 16)]
		public string Altime
		{
			get { return this._Altime; }
			set { this._Altime = value; }
		}
	}
}
