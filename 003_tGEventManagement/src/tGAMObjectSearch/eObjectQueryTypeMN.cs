/*
 * Lists the query fields usable for MN searches, mapped to an IDL enum for IIOP. It shares
 * ordinals 0 to 8 with the DC, MO and MOT query-type enums and then adds its own fields, most of
 * which are connection and timing settings.
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eObjectQueryTypeMN.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eObjectQueryTypeMN:1.0")]
	[Serializable()]
	public enum eObjectQueryTypeMN
	{
		/// <summary>
		/// Values go over the wire as ordinals, with this member at 0 and OQT_MN_RESERVED_3 at 33,
		/// so the member order must match the peer's IDL exactly.
		/// </summary>
		OQT_MN_NO_OPERAND,
		OQT_MN_ORDER_BY,
		OQT_MN_DYN_UUID,
		OQT_MN_OBJECT_ID,
		OQT_MN_OBJSTATE_ID,
		OQT_MN_MONSTATE_ID,
		OQT_MN_IDL_MONSTATE_ID,
		OQT_MN_ALERTING,
		OQT_MN_SYSPOLICY_ID,
		/// <summary>
		/// Ordinal 9 is OQT_MN_RESERVED_0 here, where the DC, MO and MOT enums put their STAT_UUID
		/// member.
		/// </summary>
		OQT_MN_RESERVED_0,
		OQT_MN_NAME,
		OQT_MN_IPADDRESS,
		OQT_MN_PORT,
		OQT_MN_PLATFORMID,
		OQT_MN_AGENTVERSION,
		OQT_MN_ACCESSTOKENNO,
		OQT_MN_OSVERSION,
		OQT_MN_HEARTBEAT,
		OQT_MN_DIALUP,
		OQT_MN_QUERYINTERVAL,
		OQT_MN_PINGTIMEOUT,
		OQT_MN_PINGRETRIES,
		OQT_MN_CORBATIMEOUT,
		OQT_MN_PINGENABLED,
		OQT_MN_ALLOWREMOTEEXEC,
		OQT_MN_ALLOWREMOTEINSTALL,
		OQT_MN_HEARTBEATRETRIES,
		OQT_MN_HEARTBEATRETRYINTERVAL,
		OQT_MN_CHECKBACKCONNECTION,
		OQT_MN_TIMECHECKINTERVAL,
		OQT_MN_TIMECHECKCOMPAREVAL,
		OQT_MN_NETWORK_NAME,
		OQT_MN_RESERVED_2,
		OQT_MN_RESERVED_3
	}
}
