/*
 * Maps the IDL component interface, an IEntity whose SVersionEx version can be read and set. Its
 * component type can be read either as a remote reference or as just the type's uuid string.
 */
using Ch.Elca.Iiop.Idl;
using IDMCommon;
using tGCommon;

namespace IDMComponentMgmnt {
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMComponentMgmnt/IComponent:1.0")]
    public interface IComponent:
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
            [WideCharAttribute(false)]
            [StringValueAttribute]
            out string uuidComponentType);

        [FromIdlName("setVersion")]
        long setVersion(
            global::tGCommon.SVersionEx sVersion);
    }
}
