/*
 * Declares the IIOP.NET mapping of a remote object entity that extends IDMCommon.IEntity. Its
 * object type and component instance can each be read as a reference or as a UUID string, and set
 * by UUID. Its object groups can be listed as references, as UUIDs or as display envelopes.
 */
namespace IDMObjectMgmnt
{
	using System;
	using Ch.Elca.Iiop.Idl;

	[InterfaceType(IdlTypeInterface.ConcreteInterface)]
	[RepositoryID("IDL:IDMObjectMgmnt/IObject:1.0")]
	public interface IObject : IIdlEntity, IDMCommon.IEntity
	{
		[FromIdlName("getObjectType")]
		Int64 getObjectType(out IDMObjectMgmnt.IObjectType orObjectType);

		[FromIdlName("getObjectTypeUuid")]
		Int64 getObjectTypeUuid([StringValue][WideChar(false)]out System.String uuidObjectType);

		[FromIdlName("getComponentInstance")]
		Int64 getComponentInstance(out IDMComponentMgmnt.IComponentInstance orComponentInstance);

		[FromIdlName("getComponentInstanceUuid")]
		Int64 getComponentInstanceUuid([StringValue][WideChar(false)]out System.String uuidComponentInstance);

		/// <summary>
		/// The setters take UUID strings only, so the caller does not need a reference to the type
		/// or the component instance in order to change it.
		/// </summary>
		[FromIdlName("setObjectTypeUuid")]
		Int64 setObjectTypeUuid([StringValue][WideChar(false)]System.String uuidObjectType);

		[FromIdlName("setComponentInstanceUuid")]
		Int64 setComponentInstanceUuid([StringValue][WideChar(false)]System.String uuidComponentInstance);

		[FromIdlName("getObjectGroups")]
		Int64 getObjectGroups([IdlSequence(0)]out IDMObjectMgmnt.IObjectGroup[] seqObjectGroups);

		[FromIdlName("getObjectGroupsAsUuid")]
		Int64 getObjectGroupsAsUuid([StringValue][IdlSequence(0)][WideChar(false)]out System.String[] seqUuidObjectGroups);

		/// <summary>
		/// As in the registry, the display-data form takes an nVersion and returns one SEnvelopeSeq
		/// rather than an array.
		/// </summary>
		[FromIdlName("getObjectGroupsAsDisplayData")]
		Int64 getObjectGroupsAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

	}  //IObject
}
