/*
 * Declares the remote contract for a pattern. A pattern links to an object type and a module, each
 * readable as a reference or a narrow UUID, and it also exposes a type value and an activities
 * value.
 */
namespace IDMPrivilegeMgmnt
{
	/// <summary>
	/// Defines the interface for the business object IPattern
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/IPattern:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.AbstractInterface)]
	public interface IPattern : Ch.Elca.Iiop.Idl.IIdlEntity, IDMCommon.IEntity
	{
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectType")]
		long getObjectType(out IDMObjectMgmnt.IObjectType orObjectType);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectTypeUuid")]
		long getObjectTypeUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string uuidObjectType);
		/// <summary>
		/// The C# member is _getType, but the attribute keeps the IDL name getType, so calls still
		/// reach the server's getType. nType is a 32-bit int, while getActivities returns a 64-bit
		/// long.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getType")]
		long _getType(out int nType);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActivities")]
		long getActivities(out long nActivities);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getModule")]
		long getModule(out IDMComponentMgmnt.IModule orModule);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getModuleUuid")]
		long getModuleUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string uuidModule);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setModuleUuid")]
		long setModuleUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidModule);
	}
}
