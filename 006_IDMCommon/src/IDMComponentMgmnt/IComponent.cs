/*
 * Maps the IDL interface IComponent: besides the IDMCommon.IEntity members, it reads and writes a
 * tGCommon.SVersionEx version and exposes its component type either as a reference or as a
 * narrow-string UUID.
 */
namespace IDMComponentMgmnt {
    using Ch.Elca.Iiop.Idl;

    [RepositoryID("IDL:IDMComponentMgmnt/IComponent:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IComponent : IIdlEntity, IDMCommon.IEntity {
        [FromIdlName("getVersion")]
        long getVersion(out tGCommon.SVersionEx sVersion);
        [FromIdlName("getComponentType")]
        long getComponentType(out IComponentType orComponentType);
        [FromIdlName("getComponentTypeUuid")]
        long getComponentTypeUuid([WideChar(false), StringValue()] out string uuidComponentType);
        [FromIdlName("setVersion")]
        long setVersion(tGCommon.SVersionEx sVersion);
    }
}
