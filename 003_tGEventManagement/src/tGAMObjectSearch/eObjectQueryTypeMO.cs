/*
 * Lists the query fields usable for MO searches as an IDL enum for IIOP. Ordinals 0 to 9 match the
 * DC enum, and members from 10 on are specific to MO.
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eObjectQueryTypeMO.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eObjectQueryTypeMO:1.0")]
	[Serializable()]
	public enum eObjectQueryTypeMO
	{
		/// <summary>
		/// Marshalled by ordinal, from 0 here to 16 for OQT_MO_RESERVED_3, so adding members
		/// anywhere but the end changes what the peer decodes.
		/// </summary>
		OQT_MO_NO_OPERAND,
		OQT_MO_ORDER_BY,
		OQT_MO_DYN_UUID,
		OQT_MO_OBJECT_ID,
		OQT_MO_OBJSTATE_ID,
		OQT_MO_MONSTATE_ID,
		OQT_MO_IDL_MONSTATE_ID,
		OQT_MO_ALERTING,
		OQT_MO_SYSPOLICY_ID,
		OQT_MO_STAT_UUID,
		OQT_MO_DISPLAYNAME,
		OQT_MO_EVENTTPOLICY_ID,
		OQT_MO_STATVALPOLICY_ID,
		OQT_MO_PARENTNO,
		OQT_MO_RESERVED_1,
		OQT_MO_RESERVED_2,
		OQT_MO_RESERVED_3
	}
}
