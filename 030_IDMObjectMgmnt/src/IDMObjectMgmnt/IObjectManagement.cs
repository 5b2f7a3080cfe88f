/*
 * Declares the entry point of the remote object-management service as a CORBA interface used
 * through IIOP.NET, extending IDMCommon.IManagementBase. It looks up single objects, object groups
 * and object types by narrow-string uuid and returns them as remote references. It also lists
 * them, either all of them or filtered by type, component instance or component type. Most
 * listings come in three forms: remote references, uuid strings, or IDMCommon.SEnvelopeSeq display
 * data for a caller-chosen nVersion. Creation takes a sequence of envelopes and answers with new
 * references plus a sequence of longs, and deletion takes uuid sequences and answers with longs.
 */
namespace IDMObjectMgmnt
{
  using System.Runtime.CompilerServices;
  using Ch.Elca.Iiop.Idl;
  
  
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:IDMObjectMgmnt/IObjectManagement:1.0")]
  public interface IObjectManagement : IDMCommon.IManagementBase, IIdlEntity
  {
    /// <summary>
    /// The result arrives as an out reference to a remote object, so calls made on orObject are
    /// further remote calls to the server.
    /// </summary>
    [FromIdlName("getObject")]
    long getObject([StringValue()] [WideChar(false)] string uuidObject, out IObject orObject);
    
    [FromIdlName("getAllObjects")]
    long getAllObjects([IdlSequence(0)] out IObject[] seqObjects);
    
    [FromIdlName("getAllObjectsAsUuid")]
    long getAllObjectsAsUuid([StringValue()] [WideChar(false)] [IdlSequence(0)] out string[] seqUuidObjects);
    
    [FromIdlName("getAllObjectsAsDisplayData")]
    long getAllObjectsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    /// <summary>
    /// uuidObjectType is a narrow IDL string rather than a wstring, and the same holds for every
    /// uuid parameter in this interface.
    /// </summary>
    [FromIdlName("getAllObjectsOfType")]
    long getAllObjectsOfType([WideChar(false)] [StringValue()] string uuidObjectType, [IdlSequence(0)] out IObject[] seqObjects);
    
    [FromIdlName("getAllObjectsOfTypeAsUuid")]
    long getAllObjectsOfTypeAsUuid([WideChar(false)] [StringValue()] string uuidObjectType, [StringValue()] [IdlSequence(0)] [WideChar(false)] out string[] seqUuidObjects);
    
    [FromIdlName("getAllObjectsOfTypeAsDisplayData")]
    long getAllObjectsOfTypeAsDisplayData([WideChar(false)] [StringValue()] string uuidObjectType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    [FromIdlName("getAllObjectsOfComponentInstance")]
    long getAllObjectsOfComponentInstance([StringValue()] [WideChar(false)] string uuidComponentInstance, [IdlSequence(0)] out IObject[] seqObjects);
    
    [FromIdlName("getAllObjectsOfComponentInstanceAsUuid")]
    long getAllObjectsOfComponentInstanceAsUuid([StringValue()] [WideChar(false)] string uuidComponentInstance, [StringValue()] [IdlSequence(0)] [WideChar(false)] out string[] seqUuidObjects);
    
    [FromIdlName("getAllObjectsOfComponentInstanceAsDisplayData")]
    long getAllObjectsOfComponentInstanceAsDisplayData([WideChar(false)] [StringValue()] string uuidComponentInstance, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    /// <summary>
    /// Both narrow-string filters are sent together. The AsUuid and AsDisplayData variants below
    /// take the same pair of filters and differ only in the form of the result.
    /// </summary>
    [FromIdlName("getAllObjectsOfComponentInstanceAndType")]
    long getAllObjectsOfComponentInstanceAndType([StringValue()] [WideChar(false)] string uuidComponentInstance, [StringValue()] [WideChar(false)] string uuidObjectType, [IdlSequence(0)] out IObject[] seqObjects);
    
    [FromIdlName("getAllObjectsOfComponentInstanceAndTypeAsUuid")]
    long getAllObjectsOfComponentInstanceAndTypeAsUuid([WideChar(false)] [StringValue()] string uuidComponentInstance, [StringValue()] [WideChar(false)] string uuidObjectType, [StringValue()] [IdlSequence(0)] [WideChar(false)] out string[] seqUuidObjects);
    
    [FromIdlName("getAllObjectsOfComponentInstanceAndTypeAsDisplayData")]
    long getAllObjectsOfComponentInstanceAndTypeAsDisplayData([StringValue()] [WideChar(false)] string uuidComponentInstance, [WideChar(false)] [StringValue()] string uuidObjectType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    [FromIdlName("getObjectGroup")]
    long getObjectGroup([WideChar(false)] [StringValue()] string uuidObjectGroup, out IObjectGroup orObjectGroup);
    
    /// <summary>
    /// Groups below the top level are reached through IObjectGroup.getObjectGroups, or are created
    /// under a parent uuid with addObjectGroups.
    /// </summary>
    [FromIdlName("getTopLevelObjectGroups")]
    long getTopLevelObjectGroups([IdlSequence(0)] out IObjectGroup[] seqObjectGroups);
    
    [FromIdlName("getTopLevelObjectGroupsAsUuid")]
    long getTopLevelObjectGroupsAsUuid([StringValue()] [WideChar(false)] [IdlSequence(0)] out string[] seqUuidObjectGroups);
    
    [FromIdlName("getTopLevelObjectGroupsAsDisplayData")]
    long getTopLevelObjectGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    [FromIdlName("getTopLevelObjectGroupsOfComponentType")]
    long getTopLevelObjectGroupsOfComponentType([StringValue()] [WideChar(false)] string uuidComponentType, [IdlSequence(0)] out IObjectGroup[] seqObjectGroups);
    
    [FromIdlName("getTopLevelObjectGroupsOfComponentTypeAsUuid")]
    long getTopLevelObjectGroupsOfComponentTypeAsUuid([WideChar(false)] [StringValue()] string uuidComponentType, [WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] seqUuidObjectGroups);
    
    [FromIdlName("getTopLevelObjectGroupsOfComponentTypeAsDisplayData")]
    long getTopLevelObjectGroupsOfComponentTypeAsDisplayData([WideChar(false)] [StringValue()] string uuidComponentType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    [FromIdlName("getObjectType")]
    long getObjectType([StringValue()] [WideChar(false)] string uuidObjectType, out IObjectType orObjectType);
    
    [FromIdlName("getAllObjectTypes")]
    long getAllObjectTypes([IdlSequence(0)] out IObjectType[] seqObjectTypes);
    
    [FromIdlName("getAllObjectTypesAsUuid")]
    long getAllObjectTypesAsUuid([WideChar(false)] [IdlSequence(0)] [StringValue()] out string[] seqUuidObjectTypes);
    
    [FromIdlName("getAllObjectTypesAsDisplayData")]
    long getAllObjectTypesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    
    /// <summary>
    /// registerObjects and addObjects share one signature: an envelope sequence goes in, and both a
    /// reference sequence and a sequence of longs come back. Any difference between the two calls
    /// is decided by the server.
    /// </summary>
    [FromIdlName("registerObjects")]
    long registerObjects(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)] out IObject[] seqObjects, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("addObjects")]
    long addObjects(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)] out IObject[] seqObjects, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("deleteObjects")]
    long deleteObjects([StringValue()] [IdlSequence(0)] [WideChar(false)] string[] seqUuidObjects, [IdlSequence(0)] out long[] seqReturnValues);
    
    /// <summary>
    /// addObjectGroups places the new groups under the group named by uuidParentObjectGroup, while
    /// addTopLevelObjectGroups takes no parent.
    /// </summary>
    [FromIdlName("addObjectGroups")]
    long addObjectGroups([StringValue()] [WideChar(false)] string uuidParentObjectGroup, IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)] out IObjectGroup[] seqObjectGroups, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("addTopLevelObjectGroups")]
    long addTopLevelObjectGroups(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)] out IObjectGroup[] seqObjectGroups, [IdlSequence(0)] out long[] seqReturnValues);
    
    /// <summary>
    /// Deletion needs only uuids and returns no references, so its sequence of longs is the only
    /// feedback beside the call's own result.
    /// </summary>
    [FromIdlName("deleteObjectGroups")]
    long deleteObjectGroups([StringValue()] [IdlSequence(0)] [WideChar(false)] string[] seqUuidObjectGroups, [IdlSequence(0)] out long[] seqReturnValues);
    
    /// <summary>
    /// Object types follow the same register, add and delete pattern as objects, with IObjectType
    /// references in place of IObject.
    /// </summary>
    [FromIdlName("registerObjectTypes")]
    long registerObjectTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)] out IObjectType[] seqObjectTypes, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("addObjectTypes")]
    long addObjectTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)] out IObjectType[] seqObjectTypes, [IdlSequence(0)] out long[] seqReturnValues);
    
    [FromIdlName("deleteObjectTypes")]
    long deleteObjectTypes([StringValue()] [IdlSequence(0)] [WideChar(false)] string[] seqUuidObjectTypes, [IdlSequence(0)] out long[] seqReturnValues);
  }
}
