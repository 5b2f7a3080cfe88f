/*
 * Describes a remote managed object as a CORBA reference used through IIOP.NET. Beyond what
 * IDMCommon.IEntity gives, it links the object to an object type, a component instance and a
 * number of object groups. Each of these links can be read either as a remote reference or as a
 * narrow-string uuid. The type and the component instance can be set only by uuid.
 */
namespace IDMObjectMgmnt
{
  using System.Runtime.CompilerServices;
  using Ch.Elca.Iiop.Idl;
  
  
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:IDMObjectMgmnt/IObject:1.0")]
  public interface IObject : IIdlEntity, IDMCommon.IEntity
  {
    
    [FromIdlName("getObjectType")]
    long getObjectType(out IObjectType orObjectType);
    
    [FromIdlName("getObjectTypeUuid")]
    long getObjectTypeUuid([StringValue()] [WideChar(false)] out string uuidObjectType);
    
    [FromIdlName("getComponentInstance")]
    long getComponentInstance(out IDMComponentMgmnt.IComponentInstance orComponentInstance);
    
    [FromIdlName("getComponentInstanceUuid")]
    long getComponentInstanceUuid([StringValue()] [WideChar(false)] out string uuidComponentInstance);
    
    [FromIdlName("setObjectTypeUuid")]
    long setObjectTypeUuid([WideChar(false)] [StringValue()] string uuidObjectType);
    
    [FromIdlName("setComponentInstanceUuid")]
    long setComponentInstanceUuid([StringValue()] [WideChar(false)] string uuidComponentInstance);
    
    [FromIdlName("getObjectGroups")]
    long getObjectGroups([IdlSequence(0)] out IObjectGroup[] seqObjectGroups);
    
    [FromIdlName("getObjectGroupsAsUuid")]
    long getObjectGroupsAsUuid([StringValue()] [IdlSequence(0)] [WideChar(false)] out string[] seqUuidObjectGroups);
    
    /// <summary>
    /// nVersion is sent to the server with the request, and the groups come back packed in an
    /// IDMCommon.SEnvelopeSeq rather than as references.
    /// </summary>
    [FromIdlName("getObjectGroupsAsDisplayData")]
    long getObjectGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
  }
}
