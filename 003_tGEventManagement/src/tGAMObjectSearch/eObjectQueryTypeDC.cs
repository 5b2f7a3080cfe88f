/*
 * Lists the query fields usable for DC searches as an IIOP.NET-mapped IDL enum. Its first nine
 * members, OQT_DC_NO_OPERAND through OQT_DC_SYSPOLICY_ID, appear in the same order in the MN, MO
 * and MOT query-type enums.
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eObjectQueryTypeDC.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eObjectQueryTypeDC:1.0")]
	[Serializable()]
	public enum eObjectQueryTypeDC
	{
		/// <summary>
		/// The enum travels as its zero-based ordinal, so this is 0 and OQT_DC_RESERVED_3 is 16;
		/// inserting or reordering members shifts every later value on the wire.
		/// </summary>
		OQT_DC_NO_OPERAND,
		OQT_DC_ORDER_BY,
		OQT_DC_DYN_UUID,
		OQT_DC_OBJECT_ID,
		OQT_DC_OBJSTATE_ID,
		OQT_DC_MONSTATE_ID,
		OQT_DC_IDL_MONSTATE_ID,
		OQT_DC_ALERTING,
		OQT_DC_SYSPOLICY_ID,
		OQT_DC_STAT_UUID,
		OQT_DC_RESERVED_0,
		OQT_DC_VERSION,
		OQT_DC_FRAMEWORKVERSION,
		OQT_DC_MANAGEDNODENO,
		OQT_DC_RESERVED_1,
		OQT_DC_RESERVED_2,
		OQT_DC_RESERVED_3
	}
}
