/*
 * Declares the remote management entry point for objects, object groups and object types as an
 * IIOP.NET-mapped abstract interface that extends IManagementBase. Reads come in families that
 * return the same kind of selection three ways: as references, as narrow UUID strings, or as
 * versioned SEnvelopeSeq display data. The object reads narrow by object type, by component
 * instance, or by both. Group reads start from top-level groups, optionally limited to a component
 * type, and child groups are reached through IObjectGroup. Creation takes envelope sequences and
 * returns new references plus a long array, while deletion takes UUID sequences. Each operation
 * declared here returns a C# long, mapped to IDL long long, with its data in out parameters.
 */
namespace IDMObjectMgmnt
{
	/// <summary>
	/// Defines the interface for the management  ObjectManagement.
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/IObjectManagement:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.AbstractInterface)]
	public interface IObjectManagement:IDMCommon.IManagementBase,Ch.Elca.Iiop.Idl.IIdlEntity
	{
		//single PO-Methods
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObject")]
		long getObject([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidObject, out IDMObjectMgmnt.IObject orObject);
		//List-Methods
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjects")]
		long getAllObjects([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects);
		/// <summary>
		/// This is the unfiltered listing returned as an IDL sequence of narrow UUID strings
		/// instead of object references.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsAsUuid")]
		long getAllObjectsAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidObjects);
		/// <summary>
		/// nVersion is a 32-bit int (IDL long) sent with the request, and the result comes back as
		/// one SEnvelopeSeq rather than an array.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsAsDisplayData")]
		long getAllObjectsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// The object type filter takes the type's UUID as a narrow string and repeats the
		/// reference, UUID and display-data trio of getAllObjects.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfType")]
		long getAllObjectsOfType([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidObjectType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfTypeAsUuid")]
		long getAllObjectsOfTypeAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidObjectType, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfTypeAsDisplayData")]
		long getAllObjectsOfTypeAsDisplayData([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidObjectType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// The component instance filter follows the same trio, keyed by the instance's narrow
		/// UUID.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstance")]
		long getAllObjectsOfComponentInstance([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentInstance, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstanceAsUuid")]
		long getAllObjectsOfComponentInstanceAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentInstance, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstanceAsDisplayData")]
		long getAllObjectsOfComponentInstanceAsDisplayData([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentInstance, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// Both filters are plain strings passed by position, instance first and type second.
		/// Swapping them still compiles but sends the wrong UUID in each slot.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstanceAndType")]
		long getAllObjectsOfComponentInstanceAndType([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentInstance, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidObjectType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstanceAndTypeAsUuid")]
		long getAllObjectsOfComponentInstanceAndTypeAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentInstance, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidObjectType, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidObjects);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectsOfComponentInstanceAndTypeAsDisplayData")]
		long getAllObjectsOfComponentInstanceAndTypeAsDisplayData([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentInstance, [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidObjectType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// Fetches one group by its narrow UUID and returns the reference through orObjectGroup.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectGroup")]
		long getObjectGroup([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidObjectGroup, out IDMObjectMgmnt.IObjectGroup orObjectGroup);
		/// <summary>
		/// Only top-level groups are listed here; nested groups are reached through
		/// IObjectGroup.getObjectGroups on a returned group.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getTopLevelObjectGroups")]
		long getTopLevelObjectGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectGroup[] seqObjectGroups);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getTopLevelObjectGroupsAsUuid")]
		long getTopLevelObjectGroupsAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidObjectGroups);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getTopLevelObjectGroupsAsDisplayData")]
		long getTopLevelObjectGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// Narrows the top-level groups to one component type, identified by its narrow UUID, again
		/// in three result forms.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getTopLevelObjectGroupsOfComponentType")]
		long getTopLevelObjectGroupsOfComponentType([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectGroup[] seqObjectGroups);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getTopLevelObjectGroupsOfComponentTypeAsUuid")]
		long getTopLevelObjectGroupsOfComponentTypeAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentType, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidObjectGroups);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getTopLevelObjectGroupsOfComponentTypeAsDisplayData")]
		long getTopLevelObjectGroupsOfComponentTypeAsDisplayData([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		/// <summary>
		/// Fetches a single object type by UUID. The calls that follow list every type in the same
		/// three forms used for objects and groups.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectType")]
		long getObjectType([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidObjectType, out IDMObjectMgmnt.IObjectType orObjectType);
		/// <summary>
		/// The types come back as an IDL sequence of IObjectType references.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectTypes")]
		long getAllObjectTypes([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectType[] seqObjectTypes);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectTypesAsUuid")]
		long getAllObjectTypesAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidObjectTypes);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllObjectTypesAsDisplayData")]
		long getAllObjectTypesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
		//create/delete - methods
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("registerObjects")]
		long registerObjects(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// addObjects has exactly the same parameter list as registerObjects: an envelope sequence
		/// in, references and a long sequence out. Only the IDL operation name fixed by the
		/// attribute tells them apart on the wire.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addObjects")]
		long addObjects(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObject[] seqObjects, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// Deletion is keyed by narrow UUID strings rather than references, and it returns only a
		/// long sequence, with no objects.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteObjects")]
		long deleteObjects([Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] string[] seqUuidObjects, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// The parent group's UUID comes first, ahead of the envelopes for the new child groups.
		/// addTopLevelObjectGroups is the same call without a parent.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addObjectGroups")]
		long addObjectGroups([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidParentObjectGroup, IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectGroup[] seqObjectGroups, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addTopLevelObjectGroups")]
		long addTopLevelObjectGroups(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectGroup[] seqObjectGroups, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// deleteObjectGroups takes group UUIDs and returns a sequence of longs, in the same shape
		/// as deleteObjects.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteObjectGroups")]
		long deleteObjectGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string[] seqUuidObjectGroups, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// registerObjectTypes and addObjectTypes share one signature, just as registerObjects and
		/// addObjects do, and differ only by IDL operation name.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("registerObjectTypes")]
		long registerObjectTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectType[] seqObjectTypes, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addObjectTypes")]
		long addObjectTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMObjectMgmnt.IObjectType[] seqObjectTypes, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
		/// <summary>
		/// deleteObjectTypes removes types by narrow UUID and returns a long sequence.
		/// </summary>
		[Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteObjectTypes")]
		long deleteObjectTypes([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] string[] seqUuidObjectTypes, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
	}
}
