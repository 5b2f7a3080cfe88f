/*
 * Defines the IDL types shared by tGCommon. There are two kinds: constant-holder classes and
 * ordered structs. In the constant classes the only usable member is ConstVal, because a private
 * constructor blocks instances. In each struct the ExplicitSerializationOrderNr values, not the
 * declaration order, fix the wire layout, and each constructor takes its arguments in that same
 * order. Strings marked WideChar(true) map to IDL wstring and those marked WideChar(false) map to
 * IDL string. Flipping the flag changes the encoding, and a peer built on the other IDL can then
 * no longer read the field.
 */
using System;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Marshalling.Types;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Services;
using Ch.Elca.Iiop;


namespace tGCommon
{

    #region IDL:tGCommon/TG_OK:1.0
    /// <summary>
    /// Unlike the Int16 constants here, TG_OK is an Int64 (IDL long long) with value 0. It
    /// therefore matches 64-bit results such as sJobContext.m_ReturnValue without a cast.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/TG_OK:1.0")]
	public sealed class TG_OK : IIdlEntity
	{
	    public const global::System.Int64 ConstVal = (global::System.Int64)0;

		#region Constructors

		// suppress default constructor
		private TG_OK()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/TS_FALSE:1.0
    /// <summary>
    /// TS_FALSE, TS_TRUE and TS_INVALID give a short three values: 0, 1 and -1. A plain bool could
    /// not carry the third state.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/TS_FALSE:1.0")]
	public sealed class TS_FALSE : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)0;

		#region Constructors

		// suppress default constructor
		private TS_FALSE()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/TS_TRUE:1.0
    [RepositoryIDAttribute("IDL:tGCommon/TS_TRUE:1.0")]
	public sealed class TS_TRUE : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)1;

		#region Constructors

		// suppress default constructor
		private TS_TRUE()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/TS_INVALID:1.0
    [RepositoryIDAttribute("IDL:tGCommon/TS_INVALID:1.0")]
	public sealed class TS_INVALID : IIdlEntity
	{
	    /// <summary>
	    /// The value is negative, so it stays apart from the 0 and 1 of TS_FALSE and TS_TRUE.
	    /// </summary>
	    public const global::System.Int16 ConstVal = (global::System.Int16)(-1);

		#region Constructors

		// suppress default constructor
		private TS_INVALID()
		{}

		#endregion
	}
    #endregion

	
	#region IDL:tGCommon/SEV_NORMAL:1.0
    /// <summary>
    /// The severity constants run 1, 2, 4, 8, 16, 32, 64, 128 and 256, each a single distinct bit.
    /// An OR of several can be split back into its parts; for example, SEV_WARNING with
    /// SEV_CRITICAL gives 4 + 16 = 20. The value 256 needs the ninth bit, which still fits in
    /// Int16.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/SEV_NORMAL:1.0")]
	public sealed class SEV_NORMAL : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)1;

		#region Constructors

		// suppress default constructor
		private SEV_NORMAL()
		{}

		#endregion
	}
    #endregion



    #region IDL:tGCommon/SEV_HARMLESS:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEV_HARMLESS:1.0")]
	public sealed class SEV_HARMLESS : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)2;

		#region Constructors

		// suppress default constructor
		private SEV_HARMLESS()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEV_WARNING:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEV_WARNING:1.0")]
	public sealed class SEV_WARNING : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)4;

		#region Constructors

		// suppress default constructor
		private SEV_WARNING()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEV_MINOR:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEV_MINOR:1.0")]
	public sealed class SEV_MINOR : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)8;

		#region Constructors

		// suppress default constructor
		private SEV_MINOR()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEV_CRITICAL:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEV_CRITICAL:1.0")]
	public sealed class SEV_CRITICAL : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)16;

		#region Constructors

		// suppress default constructor
		private SEV_CRITICAL()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEV_FATAL:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEV_FATAL:1.0")]
	public sealed class SEV_FATAL : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)32;

		#region Constructors

		// suppress default constructor
		private SEV_FATAL()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEVERITY_7:1.0
    /// <summary>
    /// SEVERITY_7 to SEVERITY_9 continue the same doubling past SEV_FATAL (64, 128, 256), so they
    /// never overlap the bits of the named levels.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/SEVERITY_7:1.0")]
	public sealed class SEVERITY_7 : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)64;

		#region Constructors

		// suppress default constructor
		private SEVERITY_7()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEVERITY_8:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEVERITY_8:1.0")]
	public sealed class SEVERITY_8 : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)128;

		#region Constructors

		// suppress default constructor
		private SEVERITY_8()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SEVERITY_9:1.0
    [RepositoryIDAttribute("IDL:tGCommon/SEVERITY_9:1.0")]
	public sealed class SEVERITY_9 : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)256;

		#region Constructors

		// suppress default constructor
		private SEVERITY_9()
		{}

		#endregion
	}
    #endregion


    #region IDL:tGCommon/SComboBox:1.0
    /// <summary>
    /// Pairs a list of narrow-string entries with a selected string. Nothing here checks that
    /// strSelection is one of seqEntries, or that seqEntries is non-empty.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SComboBox:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SComboBox : IIdlEntity
	{
		/// <summary>
		/// A sequence of IDL strings, sent as a count and then each string as its own
		/// length-prefixed value.
		/// </summary>
		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(0)]
		[IdlSequence(0)]
		public System.String[] seqEntries;

		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(1)]
		public System.String strSelection;


		#region Constructors

		/// <summary>
		/// Stores the array reference as given. Because this is a struct field, every copy of the
		/// struct value shares that same array.
		/// </summary>
		public SComboBox(System.String[] seqEntries, System.String strSelection)
		{
			this.seqEntries = seqEntries;
			this.strSelection = strSelection;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SWComboBox:1.0
    /// <summary>
    /// Same field shape and order as SComboBox, but both fields are wstrings. The two structs are
    /// therefore not wire-compatible, even though their .NET fields look the same.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SWComboBox:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SWComboBox : IIdlEntity
	{
		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(0)]
		[IdlSequence(0)]
		public System.String[] seqEntries;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(1)]
		public System.String strSelection;


		#region Constructors

		public SWComboBox(System.String[] seqEntries, System.String strSelection)
		{
			this.seqEntries = seqEntries;
			this.strSelection = strSelection;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/IPv4:1.0
    /// <summary>
    /// Four shorts sent in order from nIP1 to nIP4. Each part is an Int16 holding -32768 to 32767,
    /// and no range is enforced here.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/IPv4:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct IPv4 : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int16 nIP1;

		[ExplicitSerializationOrderNr(1)]
		public System.Int16 nIP2;

		[ExplicitSerializationOrderNr(2)]
		public System.Int16 nIP3;

		[ExplicitSerializationOrderNr(3)]
		public System.Int16 nIP4;


		#region Constructors

		/// <summary>
		/// The arguments map one to one onto nIP1 to nIP4 in the order given, with no validation.
		/// </summary>
		public IPv4(System.Int16 nIP1, System.Int16 nIP2, System.Int16 nIP3, System.Int16 nIP4)
		{
			this.nIP1 = nIP1;
			this.nIP2 = nIP2;
			this.nIP3 = nIP3;
			this.nIP4 = nIP4;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/IPv6:1.0
    /// <summary>
    /// Six shorts sent in order from nIP1 to nIP6. They have the same unchecked Int16 range as
    /// IPv4.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/IPv6:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct IPv6 : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int16 nIP1;

		[ExplicitSerializationOrderNr(1)]
		public System.Int16 nIP2;

		[ExplicitSerializationOrderNr(2)]
		public System.Int16 nIP3;

		[ExplicitSerializationOrderNr(3)]
		public System.Int16 nIP4;

		[ExplicitSerializationOrderNr(4)]
		public System.Int16 nIP5;

		[ExplicitSerializationOrderNr(5)]
		public System.Int16 nIP6;


		#region Constructors

		public IPv6(System.Int16 nIP1, System.Int16 nIP2, System.Int16 nIP3, System.Int16 nIP4, System.Int16 nIP5, System.Int16 nIP6)
		{
			this.nIP1 = nIP1;
			this.nIP2 = nIP2;
			this.nIP3 = nIP3;
			this.nIP4 = nIP4;
			this.nIP5 = nIP5;
			this.nIP6 = nIP6;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SVersion:1.0
    /// <summary>
    /// Three shorts sent as major, then minor, then build. SVersionEx below uses Int32 parts and
    /// adds a fourth, so the two layouts cannot be swapped for each other.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SVersion:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SVersion : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int16 iMajor;

		[ExplicitSerializationOrderNr(1)]
		public System.Int16 iMinor;

		[ExplicitSerializationOrderNr(2)]
		public System.Int16 iBuild;


		#region Constructors

		public SVersion(System.Int16 iMajor, System.Int16 iMinor, System.Int16 iBuild)
		{
			this.iMajor = iMajor;
			this.iMinor = iMinor;
			this.iBuild = iBuild;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SVersionEx:1.0
    /// <summary>
    /// Four IDL longs in the order major, minor, build, special build. A peer must know which
    /// version struct it is reading, because the byte layout differs from SVersion.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SVersionEx:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SVersionEx : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 lMajor;

		[ExplicitSerializationOrderNr(1)]
		public System.Int32 lMinor;

		[ExplicitSerializationOrderNr(2)]
		public System.Int32 lBuild;

		[ExplicitSerializationOrderNr(3)]
		public System.Int32 lSpecialBuild;


		#region Constructors

		public SVersionEx(System.Int32 lMajor, System.Int32 lMinor, System.Int32 lBuild, System.Int32 lSpecialBuild)
		{
			this.lMajor = lMajor;
			this.lMinor = lMinor;
			this.lBuild = lBuild;
			this.lSpecialBuild = lSpecialBuild;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SIdNamePair:1.0
    /// <summary>
    /// The name comes first on the wire and the id second, matching the order of the constructor
    /// parameters.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SIdNamePair:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SIdNamePair : IIdlEntity
	{
		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(0)]
		public System.String strName;

		[ExplicitSerializationOrderNr(1)]
		public System.Int32 lID;


		#region Constructors

		public SIdNamePair(System.String strName, System.Int32 lID)
		{
			this.strName = strName;
			this.lID = lID;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SIdWNamePair:1.0
    /// <summary>
    /// Identical to SIdNamePair except that the name is a wstring, so the two cannot decode each
    /// other's data.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SIdWNamePair:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SIdWNamePair : IIdlEntity
	{
		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(0)]
		public System.String strName;

		[ExplicitSerializationOrderNr(1)]
		public System.Int32 lID;


		#region Constructors

		public SIdWNamePair(System.String strName, System.Int32 lID)
		{
			this.strName = strName;
			this.lID = lID;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SNameUUIDPair:1.0
    /// <summary>
    /// The UUID travels as a narrow string rather than as a binary value, so its text form is
    /// whatever the sender put in it.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SNameUUIDPair:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SNameUUIDPair : IIdlEntity
	{
		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(0)]
		public System.String strName;

		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(1)]
		public System.String uuidUUID;


		#region Constructors

		public SNameUUIDPair(System.String strName, System.String uuidUUID)
		{
			this.strName = strName;
			this.uuidUUID = uuidUUID;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SWNameUUIDPair:1.0
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SWNameUUIDPair:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SWNameUUIDPair : IIdlEntity
	{
		/// <summary>
		/// Only the name is wide here; uuidUUID stays a narrow string, as in SNameUUIDPair.
		/// </summary>
		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(0)]
		public System.String strName;

		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(1)]
		public System.String uuidUUID;


		#region Constructors

		public SWNameUUIDPair(System.String strName, System.String uuidUUID)
		{
			this.strName = strName;
			this.uuidUUID = uuidUUID;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/SHistoryEntry:1.0
    /// <summary>
    /// Five fields in the order id, timestamp, action, text, user. The timestamp is a plain Int32,
    /// and both text fields are wstrings.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/SHistoryEntry:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SHistoryEntry : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 lID;

		[ExplicitSerializationOrderNr(1)]
		public System.Int32 timestamp;

		[ExplicitSerializationOrderNr(2)]
		public System.Int32 lAction;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(3)]
		public System.String strText;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(4)]
		public System.String strUser;


		#region Constructors

		/// <summary>
		/// The parameter order matches the wire order, so positional calls line up with the IDL
		/// definition.
		/// </summary>
		public SHistoryEntry(System.Int32 lID, System.Int32 timestamp, System.Int32 lAction, System.String strText, System.String strUser)
		{
			this.lID = lID;
			this.timestamp = timestamp;
			this.lAction = lAction;
			this.strText = strText;
			this.strUser = strUser;
		}

		#endregion
	}
    #endregion

    #region IDL:tGCommon/ShortObjInfo:1.0
    /// <summary>
    /// The id comes first, then a wide name, then a narrow UUID. This differs from SWNameUUIDPair,
    /// which starts with the name and has no id.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGCommon/ShortObjInfo:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct ShortObjInfo : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 lID;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(1)]
		public System.String strName;

		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(2)]
		public System.String uuidUUID;


		#region Constructors

		/// <summary>
		/// Assigns the three values as passed. A null strName or uuidUUID is stored unchanged,
		/// because nothing is checked here.
		/// </summary>
		public ShortObjInfo(System.Int32 lID, System.String strName, System.String uuidUUID)
		{
			this.lID = lID;
			this.strName = strName;
			this.uuidUUID = uuidUUID;
		}

		#endregion
	}
    #endregion
}
