/*
 * Declares the data types and named constants of one IDL module for the IIOP.NET CORBA mapping.
 * Ten structs are marshalled field by field in the order set by their ExplicitSerializationOrderNr
 * values, and a set of sealed holder classes each expose one constant as ConstVal. Some structs
 * nest inside others: STimeZone embeds two SDstTransition values, and the two envelope structs
 * wrap an any payload behind an int version. So changing one struct's field types or order changes
 * the encoding of every struct that contains it. Nothing here keeps shared state or needs a call
 * order; the wire contract lives in the attributes.
 */
using System;

// custom structures and constants for module: DBMCommon
namespace DBMCommon {

    /// <summary>
    /// The repository id is the identity a CORBA peer sees for this struct, for instance inside the
    /// TypeCode of an any, so it must match the peer's IDL declaration exactly. IdlStruct maps the
    /// type to an IDL struct, and ExplicitSerializationOrdered makes the marshaller follow each
    /// field's order number instead of reflection order. StructLayout Auto affects only the
    /// in-memory layout, not the wire.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SEnvelope:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SEnvelope : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// Order number 0 puts the version on the wire first, so a reader has it before it must
    	/// decode the any that follows.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public int m_nVersion;
    	/// <summary>
    	/// Typed as object but marshalled as a CORBA any that carries its own TypeCode. The stored
    	/// value must be a type the IIOP.NET mapping can describe, and the receiver gets back
    	/// whatever type that TypeCode names rather than a fixed struct.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public object m_anyData;
    	/// <summary>
    	/// Sets both fields; default(SEnvelope) would leave the version at 0 and the payload null.
    	/// For example, new SEnvelope(1, payload) sends 1 and then payload's TypeCode and value.
    	/// </summary>
    	public SEnvelope(int m_nVersion, object m_anyData) {
    		this.m_nVersion = m_nVersion;
    		this.m_anyData = m_anyData;
    	}
    }

    /// <summary>
    /// Same shape and order numbers as SEnvelope, an int followed by an any, so the two encode
    /// alike and differ only by repository id wherever that id travels, such as in a TypeCode.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SEnvelopeSeq:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SEnvelopeSeq : Ch.Elca.Iiop.Idl.IIdlEntity {
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public int m_nVersion;
    	/// <summary>
    	/// Nothing here forces this any to hold a sequence; whatever object is stored is marshalled
    	/// with its own TypeCode, exactly as in SEnvelope.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public object m_seqAnyData;
    	/// <summary>
    	/// Sets both fields in the same order as the wire layout: version, then payload.
    	/// </summary>
    	public SEnvelopeSeq(int m_nVersion, object m_seqAnyData) {
    		this.m_nVersion = m_nVersion;
    		this.m_seqAnyData = m_seqAnyData;
    	}
    }

    /// <summary>
    /// Pairs a language id with a text. WideCharAttribute(true) maps the string to IDL wstring, so
    /// it is encoded with the connection's wide character code set. StringValueAttribute keeps it a
    /// plain IDL string type rather than a boxed value type.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SName:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SName : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// Declared short, the same type as the L_DEFAULT, L_ENGLISH and L_GERMAN constants below,
    	/// so those can be assigned without a cast.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public short m_nLanguageId;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public string m_wstrName;
    	/// <summary>
    	/// default(SName) would leave the text null and the language id 0; this constructor sets
    	/// both.
    	/// </summary>
    	public SName(short m_nLanguageId, string m_wstrName) {
    		this.m_nLanguageId = m_nLanguageId;
    		this.m_wstrName = m_wstrName;
    	}
    }

    /// <summary>
    /// Encodes exactly like SName, a short followed by a wstring; the two are told apart only by C#
    /// type and repository id.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SDescription:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDescription : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// Same short type as SName's language field, so the language constants below fit here too.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public short m_nLanguageId;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public string m_wstrDescription;
    	public SDescription(short m_nLanguageId, string m_wstrDescription) {
    		this.m_nLanguageId = m_nLanguageId;
    		this.m_wstrDescription = m_wstrDescription;
    	}
    }

    /// <summary>
    /// Two wide strings, name at order 0 and value at order 1; nothing in this struct keeps names
    /// unique across a collection of them.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SNamedValue:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SNamedValue : Ch.Elca.Iiop.Idl.IIdlEntity {
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public string m_wstrName;
    	/// <summary>
    	/// Held as text whatever the value means, so any conversion to a number or date is left to
    	/// the reader.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public string m_wstrValue;
    	public SNamedValue(string m_wstrName, string m_wstrValue) {
    		this.m_wstrName = m_wstrName;
    		this.m_wstrValue = m_wstrValue;
    	}
    }

    /// <summary>
    /// Same encoding shape as SName, a short then a wstring, but here the short field is the
    /// struct's own id.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SLanguage:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SLanguage : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// A short, so it matches the type of the language constants declared later in the module.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public short m_nId;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public string m_wstrName;
    	public SLanguage(short m_nId, string m_wstrName) {
    		this.m_nId = m_nId;
    		this.m_wstrName = m_wstrName;
    	}
    }

    /// <summary>
    /// A wide name followed by raw bytes.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPluginBinary:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SPluginBinary : Ch.Elca.Iiop.Idl.IIdlEntity {
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public string m_wstrName;
    	/// <summary>
    	/// IdlSequenceAttribute(0) marks an unbounded sequence. The byte array is sent as a length
    	/// prefix followed by the octets with no code set conversion, so an empty array goes out as
    	/// length 0.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public byte[] m_seqByteStream;
    	/// <summary>
    	/// The array reference is stored as given; the constructor makes no copy of the bytes.
    	/// </summary>
    	public SPluginBinary(string m_wstrName, byte[] m_seqByteStream) {
    		this.m_wstrName = m_wstrName;
    		this.m_seqByteStream = m_seqByteStream;
    	}
    }

    /// <summary>
    /// Six shorts in a fixed order, 0 to 5; no field is range-checked here, so any combination can
    /// be built and sent.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SDstTransition:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDstTransition : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// Every field of this struct is a signed 16-bit short, so each value must lie between
    	/// -32768 and 32767 to be assigned without a cast.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public short m_ushDayOfWeekCount;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public short m_ushDayOfWeek;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    	public short m_ushMonth;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    	public short m_ushHour;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    	public short m_ushMinute;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
    	public short m_ushSecond;
    	/// <summary>
    	/// Parameters follow the same order as the wire layout, so positional calls line up with
    	/// order numbers 0 to 5.
    	/// </summary>
    	public SDstTransition(short m_ushDayOfWeekCount, short m_ushDayOfWeek, short m_ushMonth, short m_ushHour, short m_ushMinute, short m_ushSecond) {
    		this.m_ushDayOfWeekCount = m_ushDayOfWeekCount;
    		this.m_ushDayOfWeek = m_ushDayOfWeek;
    		this.m_ushMonth = m_ushMonth;
    		this.m_ushHour = m_ushHour;
    		this.m_ushMinute = m_ushMinute;
    		this.m_ushSecond = m_ushSecond;
    	}
    }

    /// <summary>
    /// Nine fields marshalled in order 0 to 8. The two SDstTransition members are embedded inline
    /// as six shorts each, so any change to SDstTransition also changes this struct's encoding.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/STimeZone:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct STimeZone : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// Names are wide strings; the standard and daylight groups each have a long and a short
    	/// form.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public string m_wstrStandardName;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public string m_wstrShortStandardName;
    	/// <summary>
    	/// The bias fields are plain ints; no unit or range is enforced anywhere in this struct.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    	public int m_lBias;
    	/// <summary>
    	/// Embedded by value, so copying an STimeZone also copies this transition, and
    	/// default(STimeZone) holds an all-zero transition.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    	public DBMCommon.SDstTransition m_sStandardDate;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    	public int m_lStandardBias;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
    	public string m_wstrDaylightName;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(6)]
    	public string m_wstrShortDaylightName;
    	/// <summary>
    	/// Placed at order 7, between the daylight names and the daylight bias, mirroring the
    	/// standard group at orders 2 to 4.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(7)]
    	public DBMCommon.SDstTransition m_sDaylightDate;
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(8)]
    	public int m_lDaylightBias;
    	/// <summary>
    	/// Arguments map one to one onto fields in wire order; default(STimeZone) would leave all
    	/// four strings null.
    	/// </summary>
    	public STimeZone(string m_wstrStandardName, string m_wstrShortStandardName, int m_lBias, DBMCommon.SDstTransition m_sStandardDate, int m_lStandardBias, string m_wstrDaylightName, string m_wstrShortDaylightName, DBMCommon.SDstTransition m_sDaylightDate, int m_lDaylightBias) {
    		this.m_wstrStandardName = m_wstrStandardName;
    		this.m_wstrShortStandardName = m_wstrShortStandardName;
    		this.m_lBias = m_lBias;
    		this.m_sStandardDate = m_sStandardDate;
    		this.m_lStandardBias = m_lStandardBias;
    		this.m_wstrDaylightName = m_wstrDaylightName;
    		this.m_wstrShortDaylightName = m_wstrShortDaylightName;
    		this.m_sDaylightDate = m_sDaylightDate;
    		this.m_lDaylightBias = m_lDaylightBias;
    	}
    }

    /// <summary>
    /// An int id paired with a wide name.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SIdNamePair:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SIdNamePair : Ch.Elca.Iiop.Idl.IIdlEntity {
    	/// <summary>
    	/// Declared int, the same type as INVALID_DB_ID below.
    	/// </summary>
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    	public int m_lId;
    	[Ch.Elca.Iiop.Idl.StringValueAttribute()]
    	[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    	public string m_wstrName;
    	public SIdNamePair(int m_lId, string m_wstrName) {
    		this.m_lId = m_lId;
    		this.m_wstrName = m_wstrName;
    	}
    }

    /// <summary>
    /// Each constant in this module is mapped as a sealed class with a private constructor that
    /// only holds ConstVal. It cannot be instantiated, and callers read the value as, for example,
    /// IDM_CV_DBM_10.ConstVal.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/IDM_CV_DBM_10:1.0")]
    public sealed class IDM_CV_DBM_10 : Ch.Elca.Iiop.Idl.IIdlEntity {
	    /// <summary>
	    /// WideCharAttribute(false) maps this constant to IDL string rather than wstring. Because
	    /// ConstVal is a C# const, its value is copied into each assembly that reads it at compile
	    /// time, so changing it here needs a rebuild of those assemblies.
	    /// </summary>
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "328A31A7-AFAC-4b02-ADBA-53B384308849";
	    // hide constructor
	    private IDM_CV_DBM_10() {
	    }
    }

    /// <summary>
    /// Another narrow string constant held as text, not as System.Guid.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/IDM_OT_MN:1.0")]
    public sealed class IDM_OT_MN : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "BE240111-0B89-40db-A7AE-31DAFA5FD869";
	    // hide constructor
	    private IDM_OT_MN() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/ZERO_UUID:1.0")]
    public sealed class ZERO_UUID : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "00000000-0000-0000-0000-000000000000";
	    // hide constructor
	    private ZERO_UUID() {
	    }
    }

    /// <summary>
    /// An int constant, so it carries no string attributes; int is also the type of
    /// SIdNamePair.m_lId.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/INVALID_DB_ID:1.0")]
    public sealed class INVALID_DB_ID : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = -1;
	    // hide constructor
	    private INVALID_DB_ID() {
	    }
    }

    /// <summary>
    /// The only constant in this module marked WideCharAttribute(true), which makes it an IDL
    /// wstring constant; every other string constant here is a narrow IDL string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/ZALVAREX_SRC_SYSTEM:1.0")]
    public sealed class ZALVAREX_SRC_SYSTEM : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
	    public const string ConstVal = "ZALVAREX";
	    // hide constructor
	    private ZALVAREX_SRC_SYSTEM() {
	    }
    }

    /// <summary>
    /// Six SPP constants follow, each a narrow string held as text. An ordinal comparison against
    /// them is case sensitive: the lower-case hex digits in this value would not equal the same
    /// digits written in upper case.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPP_DBM_SRV_Server:1.0")]
    public sealed class SPP_DBM_SRV_Server : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "aef3d95f-0043-48bb-ad1d-921c5085427a";
	    // hide constructor
	    private SPP_DBM_SRV_Server() {
	    }
    }

    /// <summary>
    /// Mixes upper- and lower-case hex digits, so code that compares it must use this exact text or
    /// a case-insensitive comparison.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPP_DBM_SRV_PublicDashboardCollection:1.0")]
    public sealed class SPP_DBM_SRV_PublicDashboardCollection : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "360B8996-D83B-43a5-B6F0-420498347359";
	    // hide constructor
	    private SPP_DBM_SRV_PublicDashboardCollection() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPP_DBM_SRV_PrivateDashboardCollection:1.0")]
    public sealed class SPP_DBM_SRV_PrivateDashboardCollection : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "4346F9EA-FE8A-4d1d-8A46-57821DE77077";
	    // hide constructor
	    private SPP_DBM_SRV_PrivateDashboardCollection() {
	    }
    }

    /// <summary>
    /// Its value differs from both the public and private collection constants above it.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPP_DBM_SRV_DashboardCollection:1.0")]
    public sealed class SPP_DBM_SRV_DashboardCollection : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "858496D8-BFF0-4cae-BF3A-FCF33D361A50";
	    // hide constructor
	    private SPP_DBM_SRV_DashboardCollection() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPP_DBM_SRV_Dashboard:1.0")]
    public sealed class SPP_DBM_SRV_Dashboard : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "4CEAA82F-C94D-4925-A5E9-68D60250F99D";
	    // hide constructor
	    private SPP_DBM_SRV_Dashboard() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/SPP_DBM_Module:1.0")]
    public sealed class SPP_DBM_Module : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "74099F96-A1E5-49c5-8F2F-25F79364E2B7";
	    // hide constructor
	    private SPP_DBM_Module() {
	    }
    }

    /// <summary>
    /// L_DEFAULT and L_ENGLISH both hold 0, so a language id of 0 matches either one, and a C#
    /// switch cannot use both as case labels because duplicate constant cases do not compile.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/L_DEFAULT:1.0")]
    public sealed class L_DEFAULT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const short ConstVal = 0;
	    // hide constructor
	    private L_DEFAULT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/L_ENGLISH:1.0")]
    public sealed class L_ENGLISH : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const short ConstVal = 0;
	    // hide constructor
	    private L_ENGLISH() {
	    }
    }

    /// <summary>
    /// Set to 1; short like SName.m_nLanguageId and SDescription.m_nLanguageId.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/L_GERMAN:1.0")]
    public sealed class L_GERMAN : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const short ConstVal = 1;
	    // hide constructor
	    private L_GERMAN() {
	    }
    }

    /// <summary>
    /// Narrow string constants start here. The seven FH_EVENT_NAME values below list the same
    /// areas, in the same order, as FD_MGMNT values 1 to 7 further down.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_DOMAIN_NAME:1.0")]
    public sealed class FH_DOMAIN_NAME : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "IdentityManagement";
	    // hide constructor
	    private FH_DOMAIN_NAME() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_TYPE_NAME:1.0")]
    public sealed class FH_TYPE_NAME : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "ChangeNotification";
	    // hide constructor
	    private FH_TYPE_NAME() {
	    }
    }

    /// <summary>
    /// First of seven event-name strings; like the domain and type names, it is compared as exact
    /// text.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_USER_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_USER_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "UserManagement";
	    // hide constructor
	    private FH_EVENT_NAME_USER_MGMNT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_PRIVILEGE_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_PRIVILEGE_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "PrivilegeManagement";
	    // hide constructor
	    private FH_EVENT_NAME_PRIVILEGE_MGMNT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_OBJECT_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_OBJECT_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "ObjectManagement";
	    // hide constructor
	    private FH_EVENT_NAME_OBJECT_MGMNT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_COMPONENT_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_COMPONENT_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "ComponentManagement";
	    // hide constructor
	    private FH_EVENT_NAME_COMPONENT_MGMNT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_COMPANY_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_COMPANY_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "CompanyManagement";
	    // hide constructor
	    private FH_EVENT_NAME_COMPANY_MGMNT() {
	    }
    }

    /// <summary>
    /// The sixth event name, in the same position as FD_MGMNT_TIME_DATE, which holds 6.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_TIME_DATE_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_TIME_DATE_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "TimeDateManagement";
	    // hide constructor
	    private FH_EVENT_NAME_TIME_DATE_MGMNT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FH_EVENT_NAME_SESSION_MGMNT:1.0")]
    public sealed class FH_EVENT_NAME_SESSION_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "SessionManagement";
	    // hide constructor
	    private FH_EVENT_NAME_SESSION_MGMNT() {
	    }
    }

    /// <summary>
    /// A name string followed by seven int constants numbered 1 to 7.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_NAME_MANAGEMENT:1.0")]
    public sealed class FD_NAME_MANAGEMENT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "Management";
	    // hide constructor
	    private FD_NAME_MANAGEMENT() {
	    }
    }

    /// <summary>
    /// The values run 1 through 7 with no 0 entry, so an uninitialized int field, which is 0,
    /// matches none of them.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_USER:1.0")]
    public sealed class FD_MGMNT_USER : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 1;
	    // hide constructor
	    private FD_MGMNT_USER() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_PRIVILEGE:1.0")]
    public sealed class FD_MGMNT_PRIVILEGE : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 2;
	    // hide constructor
	    private FD_MGMNT_PRIVILEGE() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_OBJECT:1.0")]
    public sealed class FD_MGMNT_OBJECT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 3;
	    // hide constructor
	    private FD_MGMNT_OBJECT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_COMPONENT:1.0")]
    public sealed class FD_MGMNT_COMPONENT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 4;
	    // hide constructor
	    private FD_MGMNT_COMPONENT() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_COMPANY:1.0")]
    public sealed class FD_MGMNT_COMPANY : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 5;
	    // hide constructor
	    private FD_MGMNT_COMPANY() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_TIME_DATE:1.0")]
    public sealed class FD_MGMNT_TIME_DATE : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 6;
	    // hide constructor
	    private FD_MGMNT_TIME_DATE() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_MGMNT_SESSION:1.0")]
    public sealed class FD_MGMNT_SESSION : Ch.Elca.Iiop.Idl.IIdlEntity {
	    /// <summary>
	    /// The last of the FD_MGMNT group; its 7 matches SESSION, the seventh event-name string.
	    /// </summary>
	    public const int ConstVal = 7;
	    // hide constructor
	    private FD_MGMNT_SESSION() {
	    }
    }

    /// <summary>
    /// A second name string, followed by its own run of int constants from 1 to 7.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_NAME_ENTITY_TYPE:1.0")]
    public sealed class FD_NAME_ENTITY_TYPE : Ch.Elca.Iiop.Idl.IIdlEntity {
	    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
	    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
	    public const string ConstVal = "EntityType";
	    // hide constructor
	    private FD_NAME_ENTITY_TYPE() {
	    }
    }

    /// <summary>
    /// These numbers overlap the FD_MGMNT group; for example, FD_ET_USER and FD_MGMNT_USER are both
    /// 1. A bare int does not tell which group it came from, so it has to travel with its group
    /// name.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_USER:1.0")]
    public sealed class FD_ET_USER : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 1;
	    // hide constructor
	    private FD_ET_USER() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_USER_GROUP:1.0")]
    public sealed class FD_ET_USER_GROUP : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 2;
	    // hide constructor
	    private FD_ET_USER_GROUP() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_PATTERN:1.0")]
    public sealed class FD_ET_PATTERN : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 3;
	    // hide constructor
	    private FD_ET_PATTERN() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_PRIVILEGE:1.0")]
    public sealed class FD_ET_PRIVILEGE : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 4;
	    // hide constructor
	    private FD_ET_PRIVILEGE() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_ROLE:1.0")]
    public sealed class FD_ET_ROLE : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 5;
	    // hide constructor
	    private FD_ET_ROLE() {
	    }
    }

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_OBJECT_TYPE:1.0")]
    public sealed class FD_ET_OBJECT_TYPE : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 6;
	    // hide constructor
	    private FD_ET_OBJECT_TYPE() {
	    }
    }

    /// <summary>
    /// Holds 7, the same value as FD_MGMNT_SESSION, another case of the overlap between the two
    /// groups.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DBMCommon/FD_ET_OBJECT:1.0")]
    public sealed class FD_ET_OBJECT : Ch.Elca.Iiop.Idl.IIdlEntity {
	    public const int ConstVal = 7;
	    // hide constructor
	    private FD_ET_OBJECT() {
	    }
    }

}
