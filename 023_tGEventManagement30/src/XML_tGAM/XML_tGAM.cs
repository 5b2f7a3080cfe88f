/*
 * Maps three groups of XML_tGAM IDL constants to sealed classes whose only member is ConstVal:
 * Stat and Dyna values are shorts, and Proc values are bytes. In each group zero is the default
 * and every other value is a single bit, so values of one group combine with bitwise OR without
 * overlap; for example StatNoInfo | StatNoProp is 1 | 4 = 5. No Stat constant uses bits 5 to 12,
 * and the last three take bits 13, 14 and 15.
 */
using omg.org.CORBA;
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace XML_tGAM {
	[RepositoryIDAttribute("IDL:XML_tGAM/StatDefault:1.0")]
	public sealed class StatDefault : IIdlEntity {
		public const short ConstVal = 0;
		private StatDefault() {}
	} // StatDefault
	[RepositoryIDAttribute("IDL:XML_tGAM/StatNoInfo:1.0")]
	public sealed class StatNoInfo : IIdlEntity {
		public const short ConstVal = 1;
		private StatNoInfo() {}
	} // StatNoInfo
	[RepositoryIDAttribute("IDL:XML_tGAM/StatNoCnfg:1.0")]
	public sealed class StatNoCnfg : IIdlEntity {
		public const short ConstVal = 2;
		private StatNoCnfg() {}
	} // StatNoCnfg
	[RepositoryIDAttribute("IDL:XML_tGAM/StatNoProp:1.0")]
	public sealed class StatNoProp : IIdlEntity {
		public const short ConstVal = 4;
		private StatNoProp() {}
	} // StatNoProp
	[RepositoryIDAttribute("IDL:XML_tGAM/StatNoMthd:1.0")]
	public sealed class StatNoMthd : IIdlEntity {
		public const short ConstVal = 8;
		private StatNoMthd() {}
	} // StatNoMthd
	[RepositoryIDAttribute("IDL:XML_tGAM/StatNoClsCnt:1.0")]
	public sealed class StatNoClsCnt : IIdlEntity {
		public const short ConstVal = 16;
		private StatNoClsCnt() {}
	} // StatNoClsCnt
	[RepositoryIDAttribute("IDL:XML_tGAM/StatDescClsCnt:1.0")]
	public sealed class StatDescClsCnt : IIdlEntity {
		/// <summary>
		/// 8192 is bit 13, the first Stat bit above StatNoClsCnt's bit 4.
		/// </summary>
		public const short ConstVal = 8192;
		private StatDescClsCnt() {}
	} // StatDescClsCnt
	[RepositoryIDAttribute("IDL:XML_tGAM/StatRepairData:1.0")]
	public sealed class StatRepairData : IIdlEntity {
		public const short ConstVal = 16384;
		private StatRepairData() {}
	} // StatRepairData
	[RepositoryIDAttribute("IDL:XML_tGAM/StatMinInfo:1.0")]
	public sealed class StatMinInfo : IIdlEntity {
		/// <summary>
		/// As a signed short, bit 15 (0x8000) reads as -32768, so a combined Stat mask holding it
		/// is negative; test for it with a bitwise AND rather than a sign or range check.
		/// </summary>
		public const short ConstVal = -32768;
		private StatMinInfo() {}
	} // StatMinInfo
	[RepositoryIDAttribute("IDL:XML_tGAM/DynaDefault:1.0")]
	public sealed class DynaDefault : IIdlEntity {
		public const short ConstVal = 0;
		private DynaDefault() {}
	} // DynaDefault
	[RepositoryIDAttribute("IDL:XML_tGAM/DynaNoInfo:1.0")]
	public sealed class DynaNoInfo : IIdlEntity {
		public const short ConstVal = 1;
		private DynaNoInfo() {}
	} // DynaNoInfo
	/// <summary>
	/// Dyna flags use only bits 0 and 1, so combining all of them gives at most 3.
	/// </summary>
	[RepositoryIDAttribute("IDL:XML_tGAM/DynaNoPols:1.0")]
	public sealed class DynaNoPols : IIdlEntity {
		public const short ConstVal = 2;
		private DynaNoPols() {}
	} // DynaNoPols
	/// <summary>
	/// Proc constants are bytes, 0 to 255. ProcCompressed and ProcFillOctetSeq take bits 0 and 1,
	/// and the two Prov values take bits 6 and 7, so all four together give 195.
	/// </summary>
	[RepositoryIDAttribute("IDL:XML_tGAM/ProcDefault:1.0")]
	public sealed class ProcDefault : IIdlEntity {
		public const byte ConstVal = 0;
		private ProcDefault() {}
	} // ProcDefault
	[RepositoryIDAttribute("IDL:XML_tGAM/ProcCompressed:1.0")]
	public sealed class ProcCompressed : IIdlEntity {
		public const byte ConstVal = 1;
		private ProcCompressed() {}
	} // ProcCompressed
	[RepositoryIDAttribute("IDL:XML_tGAM/ProcFillOctetSeq:1.0")]
	public sealed class ProcFillOctetSeq : IIdlEntity {
		public const byte ConstVal = 2;
		private ProcFillOctetSeq() {}
	} // ProcFillOctetSeq
	[RepositoryIDAttribute("IDL:XML_tGAM/ProcProvNamespaceRef:1.0")]
	public sealed class ProcProvNamespaceRef : IIdlEntity {
		public const byte ConstVal = 64;
		private ProcProvNamespaceRef() {}
	} // ProcProvNamespaceRef
	[RepositoryIDAttribute("IDL:XML_tGAM/ProcProvSchemeLoc:1.0")]
	public sealed class ProcProvSchemeLoc : IIdlEntity {
		public const byte ConstVal = 128;
		private ProcProvSchemeLoc() {}
	} // ProcProvSchemeLoc

} // XML_tGAM
