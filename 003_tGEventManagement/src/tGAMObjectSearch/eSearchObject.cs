/*
 * Chooses which object kind a search targets. Each member matches the suffix of one
 * eObjectQueryType enum.
 */
namespace tGAMObjectSearch
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMObjectSearch/eSearchObject.
	/// </summary>
	[IdlEnum(), RepositoryID("IDL:tGAMObjectSearch/eSearchObject:1.0")]
	[Serializable()]
	public enum eSearchObject
	{
		SO_MN,
		SO_DC,
		SO_MOT,
		SO_MO
	}
}
