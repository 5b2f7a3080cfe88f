/*
 * Declares the remote contract for a privilege by extending IPrivilegeBase. It adds a pattern
 * link, an activities value, management areas, objects, a source system and role lookups. The
 * setters take the same types and string marshalling as their matching getters. Roles are offered
 * as references, as narrow UUIDs or as versioned display envelopes.
 */
namespace IDMPrivilegeMgmnt
{
	/// <summary>
	/// Defines the interface for the business object IPrivilege
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/IPrivilege:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.AbstractInterface)]
	public interface IPrivilege:Ch.Elca.Iiop.Idl.IIdlEntity,IPrivilegeBase
	{
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPattern")]
		long getPattern(out IDMPrivilegeMgmnt.IPattern orPattern);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPatternUuid")]
		long getPatternUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string uuidPattern);
		/// <summary>
		/// nActivities is a C# long (IDL long long), the same width as IPattern.getActivities, and
		/// setActivities takes the same type.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActivities")]
		long getActivities(out long nActivities);
		/// <summary>
		/// Management areas, objects and the source system use WideCharAttribute(true), so they
		/// travel as IDL wstring, unlike the narrow UUID strings. The setters below keep the same
		/// flag.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getManagementAreas")]
		long getManagementAreas([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqManagementAreas);
		/// <summary>
		/// Unlike IObjectGroup.getObjects, this returns a sequence of wide strings, not IObject
		/// references or narrow UUIDs.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjects")]
		long getObjects([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSourceSystem")]
		long getSourceSystem([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string wstrSourceSystem);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setActivities")]
		long setActivities(long nActivities);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setManagementAreas")]
		long setManagementAreas([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqManagementAreas);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setObjects")]
		long setObjects([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string[] seqObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setSourceSystem")]
		long setSourceSystem([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] string wstrSourceSystem);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRoles")]
		long getRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMPrivilegeMgmnt.IRole[] seqRoles);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRolesAsUuid")]
		long getRolesAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidRoles);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRolesAsDisplayData")]
		long getRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// getAllRoles repeats the reference, UUID and display-data trio of getRoles under separate
		/// IDL operation names.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRoles")]
		long getAllRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMPrivilegeMgmnt.IRole[] seqRoles);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsUuid")]
		long getAllRolesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidRoles);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsDisplayData")]
		long getAllRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
	}
}
