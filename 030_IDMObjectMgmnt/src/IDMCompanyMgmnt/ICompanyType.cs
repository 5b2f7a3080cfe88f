/*
 * Maps the IDL company type interface: an IEntity that also reports, through an out bool, whether
 * it is erased.
 */
using Ch.Elca.Iiop.Idl;
using IDMCommon;
using tGCommon;

namespace IDMCompanyMgmnt {
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMCompanyMgmnt/ICompanyType:1.0")]
    public interface ICompanyType:
        IEntity
    {
        [FromIdlName("isErased")]
        long isErased(
            out bool bIsErased);
    }
}
