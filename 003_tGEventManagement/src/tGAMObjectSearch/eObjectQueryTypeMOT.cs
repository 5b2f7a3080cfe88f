/*
 * Lists the query fields usable for MOT searches as an IDL enum mapped through IIOP.NET. Its first
 * ten members match the DC and MO enums, followed by auto-discovery and parent fields.
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eObjectQueryTypeMOT.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eObjectQueryTypeMOT:1.0")]
	[Serializable()]
	public enum eObjectQueryTypeMOT
	{
		/// <summary>
		/// Ordinals run from 0 here to 19 for OQT_MOT_RESERVED_3, and they are what the peer
		/// receives, so the order is part of the protocol.
		/// </summary>
		OQT_MOT_NO_OPERAND,
		OQT_MOT_ORDER_BY,
		OQT_MOT_DYN_UUID,
		OQT_MOT_OBJECT_ID,
		OQT_MOT_OBJSTATE_ID,
		OQT_MOT_MONSTATE_ID,
		OQT_MOT_IDL_MONSTATE_ID,
		OQT_MOT_ALERTING,
		OQT_MOT_SYSPOLICY_ID,
		OQT_MOT_STAT_UUID,
		OQT_MOT_RESERVED_0,
		OQT_MOT_AD_DISCOVERY_ENABLED,
		OQT_MOT_AD_DISCOVERY_ALERTING_DISABLED,
		OQT_MOT_DISABLED_0,
		OQT_MOT_AD_USE_DEFAULT_SETTINGS,
		OQT_MOT_PARENTNO,
		OQT_MOT_DYNDCNO,
		OQT_MOT_RESERVED_1,
		OQT_MOT_RESERVED_2,
		OQT_MOT_RESERVED_3
	}
}
