/*
 * Positions for moving through a result range, sent as ordinals 0 (RT_CURRENT) to 4 (RT_PREVIOUS).
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eRangeType.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eRangeType:1.0")]
	[Serializable()]
	public enum eRangeType
	{
		RT_CURRENT,
		RT_BEGIN,
		RT_END,
		RT_NEXT,
		RT_PREVIOUS
	}
}
