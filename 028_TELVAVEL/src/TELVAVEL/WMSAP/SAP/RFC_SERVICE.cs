/*
 * Declares more connector types: typed tables over BAPISERVIC and BAPIRET2 rows, and three
 * structures. Each structure's attributes fix every field's ABAP name, RFC type, and byte offset
 * in the narrow and wide layouts. The tables forward every operation to the inherited List after a
 * cast. The structures hold plain values with no logic, so correctness rests on each offset being
 * the sum of the field lengths before it.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
	/// <summary>
	/// Same shape as the other typed tables. The element type, CreateNewRow and the indexer's cast
	/// must all name BAPISERVIC.
	/// </summary>
	[Serializable()]
	public class BAPISERVICTable : SAPTable
	{
		// BEGIN NON-STRIP

		public override System.Type GetElementType()
		{
			return typeof(BAPISERVIC);
		}

		
		public override object CreateNewRow()
		{
			return new BAPISERVIC();
		}

		
		public BAPISERVIC this[int index]
		{
			// Reading a slot that holds any other object type throws InvalidCastException. Only
			// this indexer, Add and Insert restrict the type at compile time.
			get { return (BAPISERVIC)List[index]; }
			set {List[index] = value; }
		}
	

		
		public int Add(BAPISERVIC value)
		{
			return List.Add(value);
		}
		
		
		
		public void Insert(int index, BAPISERVIC value)
		{
			List.Insert(index, value);
		}
		
		
		
		public int IndexOf(BAPISERVIC value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPISERVIC value)
		{
			return List.Contains(value);
		}
		
		
		
		public void Remove(BAPISERVIC value)
		{
			List.Remove(value);
		}
		
		
		
		public void CopyTo(BAPISERVIC[] array, int index)
		{
			List.CopyTo(array, index);
		}
		// END NON-STRIP
	}

	/// <summary>
	/// Two 40-character fields sit back to back. PARENTCLAS starts at 40, or 80 in the wide layout,
	/// and the totals are 80 and 160.
	/// </summary>
	[RfcStructure(AbapName = "BAPIPARENT", Length = 80, Length2 = 160)]
	[Serializable()]
	public class BAPIPARENT : SAPStructure
	{
		// BEGIN NON-STRIP

		private string _Parentname;

		private string _Parentclas;

		[RfcField(AbapName = "PARENTNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 0, Offset2 = 0)]
		[XmlElement("PARENTNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Parentname
		{
			get { return _Parentname; }
			set { _Parentname = value; }
		}

		[RfcField(AbapName = "PARENTCLAS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 40, Offset2 = 80)]
		[XmlElement("PARENTCLAS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Parentclas
		{
			get { return _Parentclas; }
			set { _Parentclas = value; }
		}
		// END NON-STRIP
	}

	/// <summary>
	/// The narrow fields end at 98 (TOOLRUNDSP 58+40), but Length is 100, leaving two bytes past
	/// the last field. The wide fields end at exactly 112+80=192.
	/// </summary>
	[RfcStructure(AbapName = "BAPITLRUN", Length = 100, Length2 = 192)]
	[Serializable()]
	public class BAPITLRUN : SAPStructure
	{
		// BEGIN NON-STRIP

		private string _Toolname;

		private int _Toolrunsta;

		private string _Toolrundat;

		private string _Toolruntim;

		private string _Toolrundsp;

		[RfcField(AbapName = "TOOLNAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 0, Offset2 = 0)]
		[XmlElement("TOOLNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Toolname
		{
			get { return _Toolname; }
			set { _Toolname = value; }
		}

		/// <summary>
		/// TOOLRUNSTA is a four-byte int in both layouts. From here on, the wide offsets run ahead
		/// of the narrow ones only by the doubled character fields: 44 against 84.
		/// </summary>
		[RfcField(AbapName = "TOOLRUNSTA", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 40, Offset2 = 80)]
		[XmlElement("TOOLRUNSTA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Toolrunsta
		{
			get { return _Toolrunsta; }
			set { _Toolrunsta = value; }
		}

		/// <summary>
		/// The date and time are held as strings of 8 and 6 characters, doubled to 16 and 12 in the
		/// wide layout. The class does no parsing or format check on them.
		/// </summary>
		[RfcField(AbapName = "TOOLRUNDAT", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 44, Offset2 = 84)]
		[XmlElement("TOOLRUNDAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Toolrundat
		{
			get { return _Toolrundat; }
			set { _Toolrundat = value; }
		}

		[RfcField(AbapName = "TOOLRUNTIM", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 52, Offset2 = 100)]
		[XmlElement("TOOLRUNTIM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Toolruntim
		{
			get { return _Toolruntim; }
			set { _Toolruntim = value; }
		}

		[RfcField(AbapName = "TOOLRUNDSP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 58, Offset2 = 112)]
		[XmlElement("TOOLRUNDSP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Toolrundsp
		{
			get { return _Toolrundsp; }
			set { _Toolrundsp = value; }
		}
		// END NON-STRIP
	}

	/// <summary>
	/// Typed table of BAPIRET2 rows, using the same cast-and-forward pattern as BAPISERVICTable.
	/// </summary>
	[Serializable()]
	public class BAPIRET2Table : SAPTable
	{
		// BEGIN NON-STRIP

		public override System.Type GetElementType()
		{
			return typeof(BAPIRET2);
		}

		
		public override object CreateNewRow()
		{
			return new BAPIRET2();
		}

		
		public BAPIRET2 this[int index]
		{
			// The cast fails with InvalidCastException if something other than a BAPIRET2 was
			// placed in List directly.
			get { return (BAPIRET2)List[index]; }
			set {List[index] = value; }
		}
	

		
		public int Add(BAPIRET2 value)
		{
			return List.Add(value);
		}
		
		
		
		public void Insert(int index, BAPIRET2 value)
		{
			List.Insert(index, value);
		}
		
		
		
		public int IndexOf(BAPIRET2 value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPIRET2 value)
		{
			return List.Contains(value);
		}
		
		
		
		public void Remove(BAPIRET2 value)
		{
			List.Remove(value);
		}
		
		
		
		public void CopyTo(BAPIRET2[] array, int index)
		{
			List.CopyTo(array, index);
		}
		// END NON-STRIP
	}

	/// <summary>
	/// The sizes add up as 6+8+8=22 and 12+16+16=44: RECTYPE followed by two date strings, with no
	/// gap between fields.
	/// </summary>
	[RfcStructure(AbapName = "BAPIPAREQ", Length = 22, Length2 = 44)]
	[Serializable()]
	public class BAPIPAREQ : SAPStructure
	{
		// BEGIN NON-STRIP

		private string _Rectype;

		private string _Firstday;

		private string _Lastday;

		[RfcField(AbapName = "RECTYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 0, Offset2 = 0)]
		[XmlElement("RECTYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Rectype
		{
			get { return _Rectype; }
			set { _Rectype = value; }
		}

		[RfcField(AbapName = "FIRSTDAY", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 6, Offset2 = 12)]
		[XmlElement("FIRSTDAY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Firstday
		{
			get { return _Firstday; }
			set { _Firstday = value; }
		}

		[RfcField(AbapName = "LASTDAY", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 14, Offset2 = 28)]
		[XmlElement("LASTDAY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Lastday
		{
			get { return _Lastday; }
			set { _Lastday = value; }
		}
		// END NON-STRIP
	}
}
