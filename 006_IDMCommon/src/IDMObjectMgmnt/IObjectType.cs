/*
 * Declares the remote object type contract, which adds icon access to IEntity.
 */
namespace IDMObjectMgmnt
{
	/// <summary>
	/// Defines the interface for the business object IObjectType
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/IObjectType:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.AbstractInterface)]
	public interface IObjectType:Ch.Elca.Iiop.Idl.IIdlEntity,IDMCommon.IEntity
	{
		/// <summary>
		/// The icon travels as an IDL sequence of octets, and setIcon takes the same byte[] form
		/// that getIcon returns.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getIcon")]
		long getIcon([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out byte[] seqIcon);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setIcon")]
		long setIcon([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] byte[] seqIcon);
	}
}
