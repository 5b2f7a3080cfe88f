/*
 * Maps the IDL module interface. It has the same version and component-type operations as
 * IComponent but is a separate IEntity type with its own repository id, so a module reference
 * cannot be used where a component is expected.
 */
using Ch.Elca.Iiop.Idl;
using IDMCommon;
using tGCommon;

namespace IDMComponentMgmnt {
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMComponentMgmnt/IModule:1.0")]
    public interface IModule:
        IEntity
    {
        [FromIdlName("getVersion")]
        long getVersion(
            out global::tGCommon.SVersionEx sVersion);

        [FromIdlName("getComponentType")]
        long getComponentType(
            out global::IDMComponentMgmnt.IComponentType orComponentType);

        [FromIdlName("getComponentTypeUuid")]
        long getComponentTypeUuid(
            [StringValueAttribute][WideCharAttribute(false)]
            out string uuidComponentType);

        [FromIdlName("setVersion")]
        long setVersion(
            global::tGCommon.SVersionEx sVersion);
    }
}
