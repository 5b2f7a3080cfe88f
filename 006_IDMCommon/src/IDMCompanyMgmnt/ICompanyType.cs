/*
 * Maps the IDL interface ICompanyType, whose only operation of its own reports through an out flag
 * whether the type is erased.
 */
namespace IDMCompanyMgmnt {
    using Ch.Elca.Iiop.Idl;

    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMCompanyMgmnt/ICompanyType:1.0")]
    public interface ICompanyType : IIdlEntity, IDMCommon.IEntity {
        [FromIdlName("isErased")]
        long isErased(out bool bIsErased);
    }
}
