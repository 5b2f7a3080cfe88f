/*
 * Declares the .NET side of the ClientServices IDL module for the IIOP.NET CORBA runtime: structs
 * passed by value, integer constants wrapped in classes that cannot be instantiated, and the
 * IClientServices remote interface. The structs only carry data, and the runtime marshals each
 * field in the order given by its ExplicitSerializationOrderNr. Their field numbering, integer
 * widths and string kinds must therefore stay matched to the IDL peer. Every IClientServices
 * method takes a session ID first and returns its results through out parameters, separate from
 * its long return value. SServerStateGroup nests a sequence of sServerStateItem, and
 * SSessionListEntry embeds an eSessionStates value.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Services;

/*
mapped to namespace "ClientServices" from IDL-module "::ClientServices"
*/
namespace ClientServices {
	// helping classes, contains all members (param, ret, excep) of interface IClientServices 

	#region sRalvovioTransField
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/sRalvovioTransField:1.0")]
	public struct sRalvovioTransField : IIdlEntity {
	
		/// <summary>
		/// Wire order 0: the runtime writes and reads fields by these numbers rather than by where
		/// they are declared, so renumbering or inserting a field changes the byte layout the
		/// server expects.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public int dwValue;   /*field content*/
		[ExplicitSerializationOrderNr(1)]
		public int dwMinValue;   /*field minimum length*/
		[ExplicitSerializationOrderNr(2)]
		public int dwMaxValue;   /*field maximum length*/
		/// <summary>
		/// StringValue maps this to a plain IDL string rather than a boxed value type, and
		/// WideChar(false) makes it a narrow string.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		[StringValue]
		[WideChar(false)]
		public string Description;   /*description string*/
		[ExplicitSerializationOrderNr(4)]
		public short wType;
	
		/// <summary> Constructor of the struct</summary>
		public sRalvovioTransField(int dwValue, int dwMinValue, int dwMaxValue, string Description, short wType) {
			// Copies each argument straight into its field with no range or null checks; a
			// default-constructed struct instead leaves Description null and every number zero.
			this.dwValue = dwValue;
			this.dwMinValue = dwMinValue;
			this.dwMaxValue = dwMaxValue;
			this.Description = Description;
			this.wType = wType;
		}
	}
	#endregion

	#region LoginStruct
	/// <summary>
	/// Login data sent as one struct: user name and domain travel as wide strings, while password
	/// and host name travel as narrow strings, so the two pairs are converted with different
	/// character code sets.
	/// </summary>
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/LoginStruct:1.0")]
	public struct LoginStruct : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		[StringValue]
		[WideChar(true)]
		public string wstrUserName;
		[ExplicitSerializationOrderNr(1)]
		[StringValue]
		[WideChar(true)]
		public string wstrDomain;
		[ExplicitSerializationOrderNr(2)]
		[StringValue]
		[WideChar(false)]
		public string strPassword;
		[ExplicitSerializationOrderNr(3)]
		[StringValue]
		[WideChar(false)]
		public string strHostName;
		/// <summary>
		/// A 32-bit int, marshalled as an IDL long.
		/// </summary>
		[ExplicitSerializationOrderNr(4)]
		public int lLanguage;
	
		/// <summary> Constructor of the struct</summary>
		public LoginStruct(string wstrUserName, string wstrDomain, string strPassword, string strHostName, int lLanguage) {
			this.wstrUserName = wstrUserName;
			this.wstrDomain = wstrDomain;
			this.strPassword = strPassword;
			this.strHostName = strHostName;
			this.lLanguage = lLanguage;
		}
	}
	#endregion

	#region ServerMessage
	/// <summary>
	/// Filled in by getMessage through its out parameter; timestamp is a 32-bit int, the same width
	/// as lGMT in getServerTime.
	/// </summary>
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/ServerMessage:1.0")]
	public struct ServerMessage : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		public int lMessageID;
		[ExplicitSerializationOrderNr(1)]
		[StringValue]
		[WideChar(true)]
		public string strMessage;
		[ExplicitSerializationOrderNr(2)]
		public int timestamp;
		[ExplicitSerializationOrderNr(3)]
		[StringValue]
		[WideChar(true)]
		public string strUser;
	
		/// <summary> Constructor of the struct</summary>
		public ServerMessage(int lMessageID, string strMessage, int timestamp, string strUser) {
			this.lMessageID = lMessageID;
			this.strMessage = strMessage;
			this.timestamp = timestamp;
			this.strUser = strUser;
		}
	}
	#endregion

	#region SUserCmd
	/// <summary>
	/// Passed into executeUserCmd, which returns its integer result separately through lRetVal.
	/// </summary>
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/SUserCmd:1.0")]
	public struct SUserCmd : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		[StringValue]
		[WideChar(false)]
		public string strCmd;   /*command name*/
		[ExplicitSerializationOrderNr(1)]
		[StringValue]
		[WideChar(false)]
		public string strParam;   /*command parameter*/
		[ExplicitSerializationOrderNr(2)]
		public int lGpInt;   /*first general purpose field*/
		/// <summary>
		/// Despite the str prefix, this field is an int and is marshalled as a 32-bit IDL long, not
		/// as a string.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public int strGpStr;   /*second general purpose field*/
	
		/// <summary> Constructor of the struct</summary>
		public SUserCmd(string strCmd, string strParam, int lGpInt, int strGpStr) {
			this.strCmd = strCmd;
			this.strParam = strParam;
			this.lGpInt = lGpInt;
			this.strGpStr = strGpStr;
		}
	}
	#endregion

	#region SSG_SYSGOINFO
	/// <summary>
	/// Each IDL constant becomes a sealed class with a private constructor, so it is never
	/// instantiated and its value is read only through ConstVal.
	/// </summary>
	[RepositoryID("IDL:ClientServices/SSG_SYSGOINFO:1.0")]
	public sealed class SSG_SYSGOINFO : IIdlEntity {
	
		public const int ConstVal = 1;
		private SSG_SYSGOINFO() {}
	}
	#endregion

	#region SSI_SYSGOINFO_DB_CONNECTION
	/// <summary>
	/// The SSI_SYSGOINFO constants are 1, 2, 4, 8 and 16, one bit each, so several can be combined
	/// with bitwise OR into one int and tested with AND; for example DB_CONNECTION | USR_BRIDGE
	/// gives 9. SSG_SYSGOINFO also equals 1.
	/// </summary>
	[RepositoryID("IDL:ClientServices/SSI_SYSGOINFO_DB_CONNECTION:1.0")]
	public sealed class SSI_SYSGOINFO_DB_CONNECTION : IIdlEntity {
	
		public const int ConstVal = 1;
		private SSI_SYSGOINFO_DB_CONNECTION() {}
	}
	#endregion

	#region SSI_SYSGOINFO_LS_BRIDGE
	[RepositoryID("IDL:ClientServices/SSI_SYSGOINFO_LS_BRIDGE:1.0")]
	public sealed class SSI_SYSGOINFO_LS_BRIDGE : IIdlEntity {
	
		public const int ConstVal = 2;
		private SSI_SYSGOINFO_LS_BRIDGE() {}
	}
	#endregion

	#region SSI_SYSGOINFO_CC_BRIDGE
	[RepositoryID("IDL:ClientServices/SSI_SYSGOINFO_CC_BRIDGE:1.0")]
	public sealed class SSI_SYSGOINFO_CC_BRIDGE : IIdlEntity {
	
		public const int ConstVal = 4;
		private SSI_SYSGOINFO_CC_BRIDGE() {}
	}
	#endregion

	#region SSI_SYSGOINFO_USR_BRIDGE
	[RepositoryID("IDL:ClientServices/SSI_SYSGOINFO_USR_BRIDGE:1.0")]
	public sealed class SSI_SYSGOINFO_USR_BRIDGE : IIdlEntity {
	
		public const int ConstVal = 8;
		private SSI_SYSGOINFO_USR_BRIDGE() {}
	}
	#endregion

	#region SSI_SYSGOINFO_DB_PROXY
	[RepositoryID("IDL:ClientServices/SSI_SYSGOINFO_DB_PROXY:1.0")]
	public sealed class SSI_SYSGOINFO_DB_PROXY : IIdlEntity {
	
		public const int ConstVal = 16;
		private SSI_SYSGOINFO_DB_PROXY() {}
	}
	#endregion

	#region sServerStateItem
	/// <summary>
	/// One entry inside SServerStateGroup.m_Items; the three m_lValue fields are plain ints whose
	/// meaning the struct leaves open.
	/// </summary>
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/sServerStateItem:1.0")]
	public struct sServerStateItem : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		public int m_lItemID;   /*item id*/
		[ExplicitSerializationOrderNr(1)]
		[StringValue]
		[WideChar(true)]
		public string m_wDisplay;   /*display string*/
		[ExplicitSerializationOrderNr(2)]
		[StringValue]
		[WideChar(true)]
		public string m_wDescription;   /*description*/
		[ExplicitSerializationOrderNr(3)]
		public int m_lValue1;   /*item info0*/
		[ExplicitSerializationOrderNr(4)]
		public int m_lValue2;   /*item info1*/
		[ExplicitSerializationOrderNr(5)]
		public int m_lValue3;   /*item info2*/
	
		/// <summary> Constructor of the struct</summary>
		public sServerStateItem(int m_lItemID, string m_wDisplay, string m_wDescription, int m_lValue1, int m_lValue2, int m_lValue3) {
			this.m_lItemID = m_lItemID;
			this.m_wDisplay = m_wDisplay;
			this.m_wDescription = m_wDescription;
			this.m_lValue1 = m_lValue1;
			this.m_lValue2 = m_lValue2;
			this.m_lValue3 = m_lValue3;
		}
	}
	#endregion

	#region SServerStateGroup
	/// <summary>
	/// Filled in by getServerState for the lGroupID passed to it.
	/// </summary>
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/SServerStateGroup:1.0")]
	public struct SServerStateGroup : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		public int m_lStateGroupID;   /*Group ID*/
		[ExplicitSerializationOrderNr(1)]
		[StringValue]
		[WideChar(true)]
		public string m_wDisplay;   /*group display string*/
		[ExplicitSerializationOrderNr(2)]
		[StringValue]
		[WideChar(true)]
		public string m_wDescription;   /*group description*/
		/// <summary>
		/// IdlSequence(0) declares an unbounded IDL sequence, so the array may hold any number of
		/// items, including none.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		[IdlSequence(0)]
		public sServerStateItem[] m_Items;   /*items in this group*/
	
		/// <summary> Constructor of the struct</summary>
		public SServerStateGroup(int m_lStateGroupID, string m_wDisplay, string m_wDescription, sServerStateItem[] m_Items) {
			this.m_lStateGroupID = m_lStateGroupID;
			this.m_wDisplay = m_wDisplay;
			this.m_wDescription = m_wDescription;
			this.m_Items = m_Items;
		}
	}
	#endregion

	#region SM_SLF_USER_PRESENT
	/// <summary>
	/// SM_SLF_USER_PRESENT and SM_SLF_DONT_DISTURB are the distinct bits 1 and 2, so both set
	/// together give 3.
	/// </summary>
	[RepositoryID("IDL:ClientServices/SM_SLF_USER_PRESENT:1.0")]
	public sealed class SM_SLF_USER_PRESENT : IIdlEntity {
	
		public const int ConstVal = 1;
		private SM_SLF_USER_PRESENT() {}
	}
	#endregion

	#region SM_SLF_DONT_DISTURB
	[RepositoryID("IDL:ClientServices/SM_SLF_DONT_DISTURB:1.0")]
	public sealed class SM_SLF_DONT_DISTURB : IIdlEntity {
	
		public const int ConstVal = 2;
		private SM_SLF_DONT_DISTURB() {}
	}
	#endregion

	#region SSessionListEntry
	/// <summary>
	/// Nineteen fields numbered 0 to 18; the constructor takes them in the same order as the
	/// serialization numbers, so adding a field means updating the number sequence, the constructor
	/// and the peer IDL together.
	/// </summary>
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:ClientServices/SSessionListEntry:1.0")]
	public struct SSessionListEntry : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		public int m_lSessionID;
		[ExplicitSerializationOrderNr(1)]
		public int m_lUserID;
		[ExplicitSerializationOrderNr(2)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrUserName;
		[ExplicitSerializationOrderNr(3)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrDomain;
		[ExplicitSerializationOrderNr(4)]
		[StringValue]
		[WideChar(false)]
		public string m_strHostName;
		[ExplicitSerializationOrderNr(5)]
		public int m_lLanguage;
		[ExplicitSerializationOrderNr(6)]
		public int m_LoginTime;
		[ExplicitSerializationOrderNr(7)]
		public short m_sClientType;
		[ExplicitSerializationOrderNr(8)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrClientType;
		[ExplicitSerializationOrderNr(9)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrClientVersionString;
		/// <summary>
		/// Marshalled as an IDL boolean.
		/// </summary>
		[ExplicitSerializationOrderNr(10)]
		public bool m_bAcceptMessages;
		[ExplicitSerializationOrderNr(11)]
		public int m_lTimeUntilExpired;
		[ExplicitSerializationOrderNr(12)]
		public int m_lFlags;
		/// <summary>
		/// Unbounded IDL sequence of octets, carried as raw bytes with no length limit on this
		/// side.
		/// </summary>
		[ExplicitSerializationOrderNr(13)]
		[IdlSequence(0)]
		public byte[] m_UserBmp;
		/// <summary>
		/// Marshalled through the eSessionStates enum mapping rather than as a plain int.
		/// </summary>
		[ExplicitSerializationOrderNr(14)]
		public eSessionStates m_sState;
		[ExplicitSerializationOrderNr(15)]
		public int m_lQueueSize;
		[ExplicitSerializationOrderNr(16)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrTimeZoneInformation;
		[ExplicitSerializationOrderNr(17)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrClientLocation;
		[ExplicitSerializationOrderNr(18)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrDescription;
	
		/// <summary> Constructor of the struct</summary>
		public SSessionListEntry(
		int m_lSessionID, 
		int m_lUserID, 
		string m_wstrUserName, 
		string m_wstrDomain, 
		string m_strHostName, 
		int m_lLanguage, 
		int m_LoginTime, 
		short m_sClientType, 
		string m_wstrClientType, 
		string m_wstrClientVersionString, 
		bool m_bAcceptMessages, 
		int m_lTimeUntilExpired, 
		int m_lFlags, 
		byte[] m_UserBmp, 
		eSessionStates m_sState, 
		int m_lQueueSize, 
		string m_wstrTimeZoneInformation, 
		string m_wstrClientLocation, 
		string m_wstrDescription) {
			this.m_lSessionID = m_lSessionID;
			this.m_lUserID = m_lUserID;
			this.m_wstrUserName = m_wstrUserName;
			this.m_wstrDomain = m_wstrDomain;
			this.m_strHostName = m_strHostName;
			this.m_lLanguage = m_lLanguage;
			this.m_LoginTime = m_LoginTime;
			this.m_sClientType = m_sClientType;
			this.m_wstrClientType = m_wstrClientType;
			this.m_wstrClientVersionString = m_wstrClientVersionString;
			this.m_bAcceptMessages = m_bAcceptMessages;
			this.m_lTimeUntilExpired = m_lTimeUntilExpired;
			this.m_lFlags = m_lFlags;
			this.m_UserBmp = m_UserBmp;
			this.m_sState = m_sState;
			this.m_lQueueSize = m_lQueueSize;
			this.m_wstrTimeZoneInformation = m_wstrTimeZoneInformation;
			this.m_wstrClientLocation = m_wstrClientLocation;
			this.m_wstrDescription = m_wstrDescription;
		}
	}
	#endregion

	#region SM_MSG_SEND_USER
	/// <summary>
	/// The SM_MSG constants are 1, 2 and 4, distinct bits; for example SEND_USER | BROADCAST gives
	/// 5.
	/// </summary>
	[RepositoryID("IDL:ClientServices/SM_MSG_SEND_USER:1.0")]
	public sealed class SM_MSG_SEND_USER : IIdlEntity {
	
		public const int ConstVal = 1;
		private SM_MSG_SEND_USER() {}
	}
	#endregion

	#region SM_MSG_SEND_SESSION
	[RepositoryID("IDL:ClientServices/SM_MSG_SEND_SESSION:1.0")]
	public sealed class SM_MSG_SEND_SESSION : IIdlEntity {
	
		public const int ConstVal = 2;
		private SM_MSG_SEND_SESSION() {}
	}
	#endregion

	#region SM_MSG_BROADCAST
	[RepositoryID("IDL:ClientServices/SM_MSG_BROADCAST:1.0")]
	public sealed class SM_MSG_BROADCAST : IIdlEntity {
	
		public const int ConstVal = 4;
		private SM_MSG_BROADCAST() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP0
	/// <summary>
	/// Ten bases run from 0 to 900 in steps of 100, so APP3 is 300 and APP9 is 900; all of them fit
	/// in a 16-bit short such as m_sClientType.
	/// </summary>
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP0:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP0 : IIdlEntity {
	
		public const int ConstVal = 0;
		private SM_CLIENT_TYPE_BASE_APP0() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP1
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP1:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP1 : IIdlEntity {
	
		public const int ConstVal = 100;
		private SM_CLIENT_TYPE_BASE_APP1() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP2
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP2:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP2 : IIdlEntity {
	
		public const int ConstVal = 200;
		private SM_CLIENT_TYPE_BASE_APP2() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP3
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP3:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP3 : IIdlEntity {
	
		public const int ConstVal = 300;
		private SM_CLIENT_TYPE_BASE_APP3() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP4
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP4:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP4 : IIdlEntity {
	
		public const int ConstVal = 400;
		private SM_CLIENT_TYPE_BASE_APP4() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP5
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP5:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP5 : IIdlEntity {
	
		public const int ConstVal = 500;
		private SM_CLIENT_TYPE_BASE_APP5() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP6
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP6:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP6 : IIdlEntity {
	
		public const int ConstVal = 600;
		private SM_CLIENT_TYPE_BASE_APP6() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP7
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP7:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP7 : IIdlEntity {
	
		public const int ConstVal = 700;
		private SM_CLIENT_TYPE_BASE_APP7() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP8
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP8:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP8 : IIdlEntity {
	
		public const int ConstVal = 800;
		private SM_CLIENT_TYPE_BASE_APP8() {}
	}
	#endregion

	#region SM_CLIENT_TYPE_BASE_APP9
	[RepositoryID("IDL:ClientServices/SM_CLIENT_TYPE_BASE_APP9:1.0")]
	public sealed class SM_CLIENT_TYPE_BASE_APP9 : IIdlEntity {
	
		public const int ConstVal = 900;
		private SM_CLIENT_TYPE_BASE_APP9() {}
	}
	#endregion

	#region IClientServices
	/// <summary>
	/// ConcreteInterface makes IIOP.NET treat this as a CORBA object interface, so callers hold a
	/// remote reference and each call travels over IIOP.
	/// </summary>
	[Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
	[RepositoryID("IDL:ClientServices/IClientServices:1.0")]
	public interface IClientServices : IIdlEntity {
	
		/// <summary>
		/// FromIdlName records the IDL operation name sent on the wire. The 64-bit long return maps
		/// to IDL long long and is separate from the out results.
		/// </summary>
		[FromIdlName("getInfoManager")]
		long getInfoManager(int lSessionId, out tGServer.IInfoManager orInfoManager);
		[FromIdlName("getJobManager")]
		long getJobManager(int lSessionId, out tGJobManagement.IJobManager orJobManager);
		/// <summary>
		/// lMessageID selects the message, which comes back as a whole ServerMessage struct.
		/// </summary>
		[FromIdlName("getMessage")]
		long getMessage(int lSessionId, int lMessageID, out ServerMessage msg);
		/// <summary>
		/// The localized message arrives as a wide string, unlike the narrow strings of
		/// getServerUuid and getServerName.
		/// </summary>
		[FromIdlName("getLSMessage")]
		long getLSMessage(int lSessionId, int lMessageID, [WideChar(true)] [StringValue] out string strLSMsg);
		[FromIdlName("getServerUuid")]
		long getServerUuid(int lSessionID, [WideChar(false)] [StringValue] out string theUuid);
		[FromIdlName("getServerName")]
		long getServerName(int lSessionID, [WideChar(false)] [StringValue] out string strName);
		/// <summary>
		/// The server time arrives as a single 32-bit int in lGMT.
		/// </summary>
		[FromIdlName("getServerTime")]
		long getServerTime(int lSessionID, out int lGMT);
		/// <summary>
		/// Up time arrives as a start value in lGMT_Started plus the elapsed days, hours and
		/// minutes, each in its own short.
		/// </summary>
		[FromIdlName("getServerUpTime")]
		long getServerUpTime(int lSessionID, out int lGMT_Started, out short sElapsedDays, out short sElapsedHours, out short sElapsedMinutes);
		[FromIdlName("getServerState")]
		long getServerState(int lSessionID, int lGroupID, out SServerStateGroup group);
		[FromIdlName("checkForSystemFailure")]
		long checkForSystemFailure(int lSessionID, out int lFailure);
		/// <summary>
		/// The command goes in by value, and its integer outcome comes back through lRetVal in
		/// addition to the long return.
		/// </summary>
		[FromIdlName("executeUserCmd")]
		long executeUserCmd(int lSessionId, SUserCmd UserCmd, out int lRetVal);
	}
	#endregion
}
