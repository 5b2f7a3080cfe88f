/*
 * Maps the IDL interface ICompanyGroup for IIOP.NET: a group reports its erased flag, lists its
 * member companies as references, and takes batches of narrow-string company UUIDs to assign or
 * remove.
 */
namespace IDMCompanyMgmnt {
    using Ch.Elca.Iiop.Idl;

    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMCompanyMgmnt/ICompanyGroup:1.0")]
    public interface ICompanyGroup : IIdlEntity, IDMCommon.IEntity {
        [FromIdlName("isErased")]
        long isErased(out bool bIsErased);
        [FromIdlName("getCompanies")]
        long getCompanies([IdlSequence(0L)] out ICompany[] seqCompanies);
        /// <summary>
        /// Besides its overall long result, each batch call hands back a sequence of long values
        /// through seqReturnValues.
        /// </summary>
        [FromIdlName("assignCompanies")]
        long assignCompanies([IdlSequence(0L), WideChar(false), StringValue()] string[] seqUuidCompanies, [IdlSequence(0L)] out long[] seqReturnValues);
        [FromIdlName("removeCompanies")]
        long removeCompanies([IdlSequence(0L), WideChar(false), StringValue()] string[] seqUuidCompanies, [IdlSequence(0L)] out long[] seqReturnValues);
    }
}
