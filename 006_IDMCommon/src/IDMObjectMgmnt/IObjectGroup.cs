/*
 * Declares the remote contract for an object group as a CORBA abstract interface, mapped through
 * IIOP.NET attributes, so callers invoke these methods on a proxy and the arguments travel as IDL
 * types. Each operation returns a C# long, which IIOP.NET maps to IDL long long, and hands its
 * data back through out parameters. Related data is offered in parallel forms: as object
 * references, as narrow UUID strings, or as versioned SEnvelopeSeq display data. The assign and
 * remove operations take arrays of UUIDs and return a separate long array beside the method's own
 * return value.
 */
namespace IDMObjectMgmnt
{
	/// <summary>
	/// Defines the interface for the business object ObjectGroup
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/IObjectGroup:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.AbstractInterface)]
	public interface IObjectGroup:Ch.Elca.Iiop.Idl.IIdlEntity,IDMCommon.IEntity
	{
		/// <summary>
		/// FromIdlNameAttribute fixes the operation name sent on the wire. Renaming the C# method
		/// alone leaves remote calls unchanged, but editing the attribute string changes which
		/// server operation is called.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUser")]
		long getUser(out IDMUserMgmnt.IUser orUser);
		/// <summary>
		/// StringValueAttribute together with WideCharAttribute(false) marshals the value as a
		/// plain IDL string, not a boxed value type or a wstring. Every UUID parameter in these
		/// interfaces uses this pair, and it must match the peer's IDL.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUserUuid")]
		long getUserUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string uuidUser);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getCompanyGroup")]
		long getCompanyGroup(out IDMCompanyMgmnt.ICompanyGroup orCompanyGroup);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getCompanyGroupUuid")]
		long getCompanyGroupUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string uuidCompanyGroup);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setUserUuid")]
		long setUserUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidUser);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setCompanyGroupUuid")]
		long setCompanyGroupUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidCompanyGroup);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("isSystem")]
		long isSystem(out bool bIsSystem);
		/// <summary>
		/// IdlSequenceAttribute marshals the out array as an IDL sequence of object references.
		/// getObjectsAsUuid and getObjectsAsDisplayData return the group's objects as narrow UUID
		/// strings or as display envelopes instead.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjects")]
		long getObjects([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectsAsUuid")]
		long getObjectsAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidObjects);
		/// <summary>
		/// nVersion is a C# int, which maps to IDL long, and it is sent with the request for
		/// envelope data.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectsAsDisplayData")]
		long getObjectsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// The three XML queries take one narrow UUID filter and a sequence of object type UUIDs.
		/// They return the XML with WideCharAttribute(true), so the output is an IDL wstring while
		/// every input is a narrow string.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstanceAndTypesAsXml")]
		long getAllObjectsOfComponentInstanceAndTypesAsXml([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentInstance, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] string[] seqUuidObjectTypes, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrXml);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentAndTypesAsXml")]
		long getAllObjectsOfComponentAndTypesAsXml([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponent, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqUuidObjectTypes, [Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string wstrXml);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentTypeAndTypesAsXml")]
		long getAllObjectsOfComponentTypeAndTypesAsXml([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentType, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] string[] seqUuidObjectTypes, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrXml);
		/// <summary>
		/// Child groups come back in the same three forms as objects: references here, then UUIDs
		/// and display envelopes in the next two operations.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectGroups")]
		long getObjectGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectGroup[] seqObjectGroups);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectGroupsAsUuid")]
		long getObjectGroupsAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidObjectGroups);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectGroupsAsDisplayData")]
		long getObjectGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// A batch of narrow object UUIDs goes in, and seqReturnValues comes out as a sequence of
		/// longs alongside the method's own return value, so a caller receives both.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("assignObjects")]
		long assignObjects([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqUuidObjects, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("removeObjects")]
		long removeObjects([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqUuidObjects, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// Only the new parent's UUID is passed; the group being moved is the one the call is made
		/// on.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("reassignObjectGroup")]
		long reassignObjectGroup([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidNewParentObjectGroup);
		/// <summary>
		/// Component types use the same batch shape as assignObjects and removeObjects: a UUID
		/// sequence in, a long sequence out.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("assignComponentTypes")]
		long assignComponentTypes([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] string[] seqUuidComponentTypes, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("removeComponentTypes")]
		long removeComponentTypes([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqUuidComponentTypes, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
	}
}
