/*
 * Declares SAP RFC structures as .NET classes that the SAP .NET Connector can map field by field,
 * plus a typed table of BAPIALEXT rows. Each property carries an RfcField attribute giving its
 * ABAP name, its RFC type, and its byte length and offset in two layouts. Length/Offset count one
 * byte per character, and Length2/Offset2 count two, while int fields stay four bytes in both.
 * Each property also carries an XmlElement attribute, so XmlSerializer writes it under the ABAP
 * name without a namespace. The classes hold no logic; the attribute numbers alone decide the
 * layout.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
	/// <summary>
	/// The structure size 548 is where the last field ends (SYSTEM at 538 plus 10), and 1088 is
	/// likewise 1068 plus 20 in the wide layout. Changing any field length means shifting every
	/// later offset and both totals.
	/// </summary>
	[RfcStructure(AbapName = "BAPIRET2", Length = 548, Length2 = 1088)]
	[Serializable()]
	public class BAPIRET2 : SAPStructure
	{
		// BEGIN NON-STRIP

		private string _Type;

		private string _Id;

		private string _Number;

		private string _Message;

		private string _Log_No;

		private string _Log_Msg_No;

		private string _Message_V1;

		private string _Message_V2;

		private string _Message_V3;

		private string _Message_V4;

		private string _Parameter;

		private int _Row;

		private string _Field;

		private string _System;

		/// <summary>
		/// Every XmlElement in this class spells out global::System because the class has a
		/// property named System. Without the prefix, that property would be found first when the
		/// attribute names the System.Xml namespace.
		/// </summary>
		[RfcField(AbapName = "TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
		[XmlElement("TYPE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		[RfcField(AbapName = "ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 1, Offset2 = 2)]
		[XmlElement("ID", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// NUMBER is an RFCTYPE_NUM field of three characters exposed as a string. Unlike ROW, it
		/// doubles in the wide layout (3 to 6), because it is stored as characters, not as a binary
		/// int.
		/// </summary>
		[RfcField(AbapName = "NUMBER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 21, Offset2 = 42)]
		[XmlElement("NUMBER", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Number
		{
			get { return _Number; }
			set { _Number = value; }
		}

		/// <summary>
		/// MESSAGE starts at 24 because the fields before it take 1+20+3 bytes. In the wide layout,
		/// 2+40+6 gives 48.
		/// </summary>
		[RfcField(AbapName = "MESSAGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 220, Length2 = 440, Offset = 24, Offset2 = 48)]
		[XmlElement("MESSAGE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}

		[RfcField(AbapName = "LOG_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 244, Offset2 = 488)]
		[XmlElement("LOG_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Log_No
		{
			get { return _Log_No; }
			set { _Log_No = value; }
		}

		[RfcField(AbapName = "LOG_MSG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 6, Length2 = 12, Offset = 264, Offset2 = 528)]
		[XmlElement("LOG_MSG_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Log_Msg_No
		{
			get { return _Log_Msg_No; }
			set { _Log_Msg_No = value; }
		}

		[RfcField(AbapName = "MESSAGE_V1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 270, Offset2 = 540)]
		[XmlElement("MESSAGE_V1", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Message_V1
		{
			get { return _Message_V1; }
			set { _Message_V1 = value; }
		}

		[RfcField(AbapName = "MESSAGE_V2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 320, Offset2 = 640)]
		[XmlElement("MESSAGE_V2", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Message_V2
		{
			get { return _Message_V2; }
			set { _Message_V2 = value; }
		}

		[RfcField(AbapName = "MESSAGE_V3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 370, Offset2 = 740)]
		[XmlElement("MESSAGE_V3", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Message_V3
		{
			get { return _Message_V3; }
			set { _Message_V3 = value; }
		}

		[RfcField(AbapName = "MESSAGE_V4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 420, Offset2 = 840)]
		[XmlElement("MESSAGE_V4", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Message_V4
		{
			get { return _Message_V4; }
			set { _Message_V4 = value; }
		}

		[RfcField(AbapName = "PARAMETER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 470, Offset2 = 940)]
		[XmlElement("PARAMETER", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Parameter
		{
			get { return _Parameter; }
			set { _Parameter = value; }
		}

		/// <summary>
		/// ROW starts at 504, not at 502 where PARAMETER ends (470+32), so the four-byte int lies
		/// on a multiple of four. In the wide layout, 940+64 is already 1004 and needs no gap.
		/// Length2 stays 4 because an int is binary, not characters.
		/// </summary>
		[RfcField(AbapName = "ROW", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 504, Offset2 = 1004)]
		[XmlElement("ROW", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Row
		{
			get { return _Row; }
			set { _Row = value; }
		}

		[RfcField(AbapName = "FIELD", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 508, Offset2 = 1008)]
		[XmlElement("FIELD", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Field
		{
			get { return _Field; }
			set { _Field = value; }
		}

		[RfcField(AbapName = "SYSTEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 538, Offset2 = 1068)]
		[XmlElement("SYSTEM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string System
		{
			get { return _System; }
			set { _System = value; }
		}
		// END NON-STRIP
	}

	/// <summary>
	/// This structure has a single 60-character field, so the structure and the field share Length
	/// 60 and Length2 120. No member here is named System, so plain System.Xml resolves to the
	/// namespace.
	/// </summary>
	[RfcStructure(AbapName = "BAPIMSNAME", Length = 60, Length2 = 120)]
	[Serializable()]
	public class BAPIMSNAME : SAPStructure
	{
		// BEGIN NON-STRIP

		private string _Name;

		[RfcField(AbapName = "NAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 60, Length2 = 120, Offset = 0, Offset2 = 0)]
		[XmlElement("NAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		// END NON-STRIP
	}

	/// <summary>
	/// Seven ints sit at offsets 0 to 24, each four bytes in both layouts, and ATTRGROUP follows at
	/// 28. Offset2 therefore equals Offset for every field, and the totals are 28+40=68 and
	/// 28+80=108.
	/// </summary>
	[RfcStructure(AbapName = "BAPIMLPROP", Length = 68, Length2 = 108)]
	[Serializable()]
	public class BAPIMLPROP : SAPStructure
	{
		// BEGIN NON-STRIP

		private int _Raisevalue;

		private int _Raisesever;

		private int _Actmsgmode;

		private int _Actmsgmaxs;

		private int _Maxalproid;

		private int _Keeplintyp;

		private int _Keeplinmax;

		private string _Attrgroup;

		[RfcField(AbapName = "RAISEVALUE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 0, Offset2 = 0)]
		[XmlElement("RAISEVALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Raisevalue
		{
			get { return _Raisevalue; }
			set { _Raisevalue = value; }
		}

		[RfcField(AbapName = "RAISESEVER", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 4, Offset2 = 4)]
		[XmlElement("RAISESEVER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Raisesever
		{
			get { return _Raisesever; }
			set { _Raisesever = value; }
		}

		[RfcField(AbapName = "ACTMSGMODE", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 8, Offset2 = 8)]
		[XmlElement("ACTMSGMODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Actmsgmode
		{
			get { return _Actmsgmode; }
			set { _Actmsgmode = value; }
		}

		[RfcField(AbapName = "ACTMSGMAXS", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 12, Offset2 = 12)]
		[XmlElement("ACTMSGMAXS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Actmsgmaxs
		{
			get { return _Actmsgmaxs; }
			set { _Actmsgmaxs = value; }
		}

		[RfcField(AbapName = "MAXALPROID", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 16, Offset2 = 16)]
		[XmlElement("MAXALPROID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Maxalproid
		{
			get { return _Maxalproid; }
			set { _Maxalproid = value; }
		}

		[RfcField(AbapName = "KEEPLINTYP", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 20, Offset2 = 20)]
		[XmlElement("KEEPLINTYP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Keeplintyp
		{
			get { return _Keeplintyp; }
			set { _Keeplintyp = value; }
		}

		[RfcField(AbapName = "KEEPLINMAX", RfcType = RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 24, Offset2 = 24)]
		[XmlElement("KEEPLINMAX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Keeplinmax
		{
			get { return _Keeplinmax; }
			set { _Keeplinmax = value; }
		}

		[RfcField(AbapName = "ATTRGROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 28, Offset2 = 28)]
		[XmlElement("ATTRGROUP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Attrgroup
		{
			get { return _Attrgroup; }
			set { _Attrgroup = value; }
		}
		// END NON-STRIP
	}

	/// <summary>
	/// Typed wrapper over the inherited List. Each member only casts to or from BAPIALEXT and
	/// forwards to List, and the table keeps no state of its own.
	/// </summary>
	[Serializable()]
	public class BAPIALEXTTable : SAPTable
	{
		// BEGIN NON-STRIP

		public override System.Type GetElementType()
		{
			// Kept in step with CreateNewRow below, which builds an empty instance of this same
			// type.
			return typeof(BAPIALEXT);
		}

		
		public override object CreateNewRow()
		{
			return new BAPIALEXT();
		}

		
		public BAPIALEXT this[int index]
		{
			// The cast throws InvalidCastException if List holds an object of any other type at
			// that position.
			get { return (BAPIALEXT)List[index]; }
			set {List[index] = value; }
		}
	

		
		public int Add(BAPIALEXT value)
		{
			// Returns whatever List.Add gives back. Nothing here checks for null or duplicate
			// rows.
			return List.Add(value);
		}
		
		
		
		public void Insert(int index, BAPIALEXT value)
		{
			List.Insert(index, value);
		}
		
		
		
		/// <summary>
		/// IndexOf, Contains and Remove all compare through List, so the element's own Equals
		/// decides what counts as a match.
		/// </summary>
		public int IndexOf(BAPIALEXT value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(BAPIALEXT value)
		{
			return List.Contains(value);
		}
		
		
		
		public void Remove(BAPIALEXT value)
		{
			List.Remove(value);
		}
		
		
		
		public void CopyTo(BAPIALEXT[] array, int index)
		{
			// Copies the rows into array starting at index. The array must have room for every row
			// from that position on.
			List.CopyTo(array, index);
		}
		// END NON-STRIP
	}
}
