/*
 * Describes a remote object group as a CORBA interface used through IIOP.NET. A group is tied by
 * uuid to a user and to a company group, and it can be flagged as a system group. It holds both
 * objects and child groups, and each can be read as references, as narrow-string uuids or as
 * versioned display envelopes. Further operations return the objects filtered by component
 * instance, component or component type together with a list of object types, as one wide XML
 * string. Batch operations assign or remove objects or component types, and another operation
 * moves the group under a new parent.
 */
namespace IDMObjectMgmnt
{
  using System.Runtime.CompilerServices;
  using Ch.Elca.Iiop.Idl;
  
  
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:IDMObjectMgmnt/IObjectGroup:1.0")]
  public interface IObjectGroup : IIdlEntity, IDMCommon.IEntity
  {
    
    [FromIdlName("getUser")]
    long getUser(out IDMUserMgmnt.IUser orUser);
    
    [FromIdlName("getUserUuid")]
    long getUserUuid([StringValue()] [WideChar(false)] out string uuidUser);
    
    [FromIdlName("getCompanyGroup")]
    long getCompanyGroup(out IDMCompanyMgmnt.ICompanyGroup orCompanyGroup);
    
    [FromIdlName("getCompanyGroupUuid")]
    long getCompanyGroupUuid([WideChar(false)] [StringValue()] out string uuidCompanyGroup);
    
    [FromIdlName("setUserUuid")]
    long setUserUuid([WideChar(false)] [StringValue()] string uuidUser);
    
    [FromIdlName("setCompanyGroupUuid")]
    long setCompanyGroupUuid([StringValue()] [WideChar(false)] string uuidCompanyGroup);
    
    [FromIdlName("isSystem")]
    long isSystem(out bool bIsSystem);
    
    [FromIdlName("getObjects")]
    long getObjects([IdlSequence(0)] out IObject[] seqObjects);
    
    [FromIdlName("getObjectsAsUuid")]
    long getObjectsAsUuid([WideChar(false)] [StringValue()] [IdlSequence(0)] out string[] seqUuidObjects);
    
    [FromIdlName("getObjectsAsDisplayData")]
    long getObjectsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    /// <summary>
    /// The object-type filter is an unbounded sequence of uuids. The result is a wide IDL string
    /// holding XML rather than a sequence of references.
    /// </summary>
    [FromIdlName("getAllObjectsOfComponentInstanceAndTypesAsXml")]
    long getAllObjectsOfComponentInstanceAndTypesAsXml([StringValue()] [WideChar(false)] string uuidComponentInstance, [IdlSequence(0)] [StringValue()] [WideChar(false)] string[] seqUuidObjectTypes, [StringValue()] [WideChar(true)] out string wstrXml);
    
    [FromIdlName("getAllObjectsOfComponentAndTypesAsXml")]
    long getAllObjectsOfComponentAndTypesAsXml([StringValue()] [WideChar(false)] string uuidComponent, [StringValue()] [WideChar(false)] [IdlSequence(0)] string[] seqUuidObjectTypes, [StringValue()] [WideChar(true)] out string wstrXml);
    
    [FromIdlName("getAllObjectsOfComponentTypeAndTypesAsXml")]
    long getAllObjectsOfComponentTypeAndTypesAsXml([StringValue()] [WideChar(false)] string uuidComponentType, [StringValue()] [WideChar(false)] [IdlSequence(0)] string[] seqUuidObjectTypes, [StringValue()] [WideChar(true)] out string wstrXml);
    
    [FromIdlName("getObjectGroups")]
    long getObjectGroups([IdlSequence(0)] out IObjectGroup[] seqObjectGroups);
    
    [FromIdlName("getObjectGroupsAsUuid")]
    long getObjectGroupsAsUuid([IdlSequence(0)] [StringValue()] [WideChar(false)] out string[] seqUuidObjectGroups);
    
    [FromIdlName("getObjectGroupsAsDisplayData")]
    long getObjectGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    /// <summary>
    /// Batch calls take an unbounded sequence of object uuids and return a sequence of longs beside
    /// the call's own result. This lets outcomes be reported both for the whole batch and in that
    /// sequence.
    /// </summary>
    [FromIdlName("assignObjects")]
    long assignObjects([WideChar(false)] [IdlSequence(0)] [StringValue()] string[] seqUuidObjects, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("removeObjects")]
    long removeObjects([StringValue()] [WideChar(false)] [IdlSequence(0)] string[] seqUuidObjects, [IdlSequence(0)] out long[] seqReturnValues);
    
    /// <summary>
    /// The new parent is passed as a uuid, not as a reference, in the same way as setUserUuid and
    /// setCompanyGroupUuid.
    /// </summary>
    [FromIdlName("reassignObjectGroup")]
    long reassignObjectGroup([WideChar(false)] [StringValue()] string uuidNewParentObjectGroup);
    
    [FromIdlName("assignComponentTypes")]
    long assignComponentTypes([IdlSequence(0)] [WideChar(false)] [StringValue()] string[] seqUuidComponentTypes, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("removeComponentTypes")]
    long removeComponentTypes([IdlSequence(0)] [WideChar(false)] [StringValue()] string[] seqUuidComponentTypes, [IdlSequence(0)] out long[] seqReturnValues);
  }
}
