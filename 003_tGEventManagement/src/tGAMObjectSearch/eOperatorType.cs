/*
 * Logical operators for combining search terms, sent over IIOP as ordinals 0 (OT_NONE) to 5
 * (OT_NOR).
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eOperatorType.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eOperatorType:1.0")]
	[Serializable()]
	public enum eOperatorType
	{
		OT_NONE,
		OT_AND,
		OT_OR,
		OT_NOT,
		OT_NAND,
		OT_NOR
	}
}
