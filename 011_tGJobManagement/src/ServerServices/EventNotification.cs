/*
 * Declares the wire types for server notifications sent over IIOP. One IDL struct has four fields,
 * and IIOP marshals them in the order set by their ExplicitSerializationOrderNr attributes. Three
 * classes cannot be instantiated and each holds one short IDL constant. The RepositoryID strings
 * bind each .NET type to its IDL definition, so both ends must use the same IDs.
 */
using System;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Marshalling.Types;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Services;
using Ch.Elca.Iiop;

namespace ServerServices
{

    #region IDL:ServerServices/ServerNotification:1.0
    [Serializable]
    [RepositoryIDAttribute("IDL:ServerServices/ServerNotification:1.0")]
    [ExplicitSerializationOrdered]
    [IdlStruct]
	public struct ServerNotification : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 lMessageID;

		[ExplicitSerializationOrderNr(1)]
		public System.Int32 lAction;

		/// <summary>
		/// This is an unbounded IDL sequence (bound 0). It is encoded as an element count followed
		/// by the values, so an empty array is sent as count 0.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		[IdlSequence(0)]
		public System.Int32[] lHints;

		/// <summary>
		/// This is a narrow IDL string (WideChar false), so it uses the char code set rather than
		/// the wchar one. It is the last field on the wire.
		/// </summary>
		[StringValueAttribute(), WideChar(false), ExplicitSerializationOrderNr(3)]
		public System.String strMEuuid;


		#region Constructors

		public ServerNotification(System.Int32 lMessageID, System.Int32 lAction, System.Int32[] lHints, System.String strMEuuid)
		{
			this.lMessageID = lMessageID;
			this.lAction = lAction;
			this.lHints = lHints;
			this.strMEuuid = strMEuuid;
		}

		#endregion
	}
    #endregion



    #region IDL:ServerServices/PT_WINDOW_INFO:1.0
    /// <summary>
    /// The three PT_WINDOW constants are 1, 2 and 3. Only ConstVal can be used, because the private
    /// constructor blocks instances.
    /// </summary>
    [RepositoryIDAttribute("IDL:ServerServices/PT_WINDOW_INFO:1.0")]
	public sealed class PT_WINDOW_INFO : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)1;

		#region Constructors

		// suppress default constructor
		private PT_WINDOW_INFO()
		{}

		#endregion
	}
    #endregion

    #region IDL:ServerServices/PT_WINDOW_ERROR:1.0
    [RepositoryIDAttribute("IDL:ServerServices/PT_WINDOW_ERROR:1.0")]
	public sealed class PT_WINDOW_ERROR : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)2;

		#region Constructors

		// suppress default constructor
		private PT_WINDOW_ERROR()
		{}

		#endregion
	}
    #endregion

    #region IDL:ServerServices/PT_WINDOW_WARNING:1.0
    [RepositoryIDAttribute("IDL:ServerServices/PT_WINDOW_WARNING:1.0")]
	public sealed class PT_WINDOW_WARNING : IIdlEntity
	{
	    public const global::System.Int16 ConstVal = (global::System.Int16)3;

		#region Constructors

		// suppress default constructor
		private PT_WINDOW_WARNING()
		{}

		#endregion
	}
    #endregion


}
