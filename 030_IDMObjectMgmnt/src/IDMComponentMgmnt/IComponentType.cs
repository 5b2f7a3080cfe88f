using Ch.Elca.Iiop.Idl;
using IDMCommon;

namespace IDMComponentMgmnt {
    /// <summary>
    /// Component type as a remote entity (missing from the IDL files; returned by IComponent,
    /// IModule and IComponentManagement). Only the IEntity operations are called on it.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMComponentMgmnt/IComponentType:1.0")]
    public interface IComponentType:
        IEntity
    {
    }
}
