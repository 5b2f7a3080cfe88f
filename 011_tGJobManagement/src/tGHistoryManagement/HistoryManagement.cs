/*
 * Declares the history record structs and the byte-valued severity constants used with them.
 * SHistory carries a timestamp, text and user. SHistorySev replaces the user name with a numeric
 * uid and adds a one-byte severity. Both are marshalled in the order set by
 * ExplicitSerializationOrderNr, and the HS_ constants can be read only through ConstVal.
 */
using System;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Marshalling.Types;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Services;
using Ch.Elca.Iiop;

namespace tGHistoryManagement
{


    #region IDL:tGHistoryManagement/SHistory:1.0
    /// <summary>
    /// Unlike SHistoryEntry in tGCommon, this record has no id or action field, so the two records
    /// are not interchangeable on the wire.
    /// </summary>
    [Serializable]
    [RepositoryIDAttribute("IDL:tGHistoryManagement/SHistory:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SHistory : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 timestamp;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(1)]
		public System.String strText;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(2)]
		public System.String strUser;


		#region Constructors

		public SHistory(System.Int32 timestamp, System.String strText, System.String strUser)
		{
			this.timestamp = timestamp;
			this.strText = strText;
			this.strUser = strUser;
		}

		#endregion
	}
    #endregion

    #region IDL:tGHistoryManagement/HS_NORMAL:1.0
    /// <summary>
    /// HS_NORMAL, HS_WARNING and HS_ERROR are 1, 2 and 4, each a single bit of a byte. Their OR is
    /// 7.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGHistoryManagement/HS_NORMAL:1.0")]
	public sealed class HS_NORMAL : IIdlEntity
	{
	    public const global::System.Byte ConstVal = (global::System.Byte)1;

		#region Constructors

		// suppress default constructor
		private HS_NORMAL()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGHistoryManagement/HS_WARNING:1.0
    [RepositoryIDAttribute("IDL:tGHistoryManagement/HS_WARNING:1.0")]
	public sealed class HS_WARNING : IIdlEntity
	{
	    public const global::System.Byte ConstVal = (global::System.Byte)2;

		#region Constructors

		// suppress default constructor
		private HS_WARNING()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGHistoryManagement/HS_ERROR:1.0
    [RepositoryIDAttribute("IDL:tGHistoryManagement/HS_ERROR:1.0")]
	public sealed class HS_ERROR : IIdlEntity
	{
	    public const global::System.Byte ConstVal = (global::System.Byte)4;

		#region Constructors

		// suppress default constructor
		private HS_ERROR()
		{}

		#endregion
	}
    #endregion

    #region IDL:tGHistoryManagement/HS_SEV_ALL:1.0
    [RepositoryIDAttribute("IDL:tGHistoryManagement/HS_SEV_ALL:1.0")]
	public sealed class HS_SEV_ALL : IIdlEntity
	{
	    /// <summary>
	    /// 255 sets all eight bits of the byte. Masking any severity byte with it keeps every bit,
	    /// including bits beyond the three named levels.
	    /// </summary>
	    public const global::System.Byte ConstVal = (global::System.Byte)255;

		#region Constructors

		// suppress default constructor
		private HS_SEV_ALL()
		{}

		#endregion
	}
    #endregion


    #region IDL:tGHistoryManagement/SHistorySev:1.0
    [Serializable]
    [RepositoryIDAttribute("IDL:tGHistoryManagement/SHistorySev:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct SHistorySev : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 timestamp;

		/// <summary>
		/// The numeric user id is sent second, before the text.
		/// </summary>
		[ExplicitSerializationOrderNr(1)]
		public System.Int32 lUID;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(2)]
		public System.String strText;

		/// <summary>
		/// Sent as an IDL octet holding 0 to 255, a range that covers HS_SEV_ALL and any OR of the
		/// HS_ levels.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public System.Byte bySeverity;


		#region Constructors

		public SHistorySev(System.Int32 timestamp, System.Int32 lUID, System.String strText, System.Byte bySeverity)
		{
			this.timestamp = timestamp;
			this.lUID = lUID;
			this.strText = strText;
			this.bySeverity = bySeverity;
		}

		#endregion
	}
    #endregion
}
