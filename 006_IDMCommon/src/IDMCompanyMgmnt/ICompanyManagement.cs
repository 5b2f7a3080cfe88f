/*
 * Maps the IDL interface ICompanyManagement, the entry point for looking up, listing, adding and
 * deleting companies, company groups and company types over IIOP, and it extends
 * IDMCommon.IManagementBase. Single lookups take a narrow-string UUID and return an object
 * reference through an out parameter. The getAll operations return unbounded sequences. Add
 * operations take an IDMCommon.SEnvelopeSeq, and delete operations take sequences of UUIDs.
 */
namespace IDMCompanyMgmnt {
    using Ch.Elca.Iiop.Idl;

    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMCompanyMgmnt/ICompanyManagement:1.0")]
    public interface ICompanyManagement : IDMCommon.IManagementBase, IIdlEntity {
        /// <summary>
        /// The UUID is marshalled as a narrow string, matching the UUID getters on ICompany and
        /// ICompanyGroup.
        /// </summary>
        [FromIdlName("getCompany")]
        long getCompany([WideChar(false), StringValue()] string uuidCompany, out ICompany orCompany);
        [FromIdlName("getCompanyGroup")]
        long getCompanyGroup([WideChar(false), StringValue()] string uuidCompanyGroup, out ICompanyGroup orCompanyGroup);
        [FromIdlName("getCompanyType")]
        long getCompanyType([WideChar(false), StringValue()] string uuidCompanyType, out ICompanyType orCompanyType);
        [FromIdlName("getAllCompanies")]
        long getAllCompanies([IdlSequence(0L)] out ICompany[] seqCompanies);
        [FromIdlName("getAllCompanyGroups")]
        long getAllCompanyGroups([IdlSequence(0L)] out ICompanyGroup[] seqCompanyGroups);
        [FromIdlName("getAllCompanyTypes")]
        long getAllCompanyTypes([IdlSequence(0L)] out ICompanyType[] seqCompanyTypes);
        /// <summary>
        /// Two out sequences come back here, one of ICompany references and one of long values, in
        /// addition to the long that the method itself returns.
        /// </summary>
        [FromIdlName("addCompanies")]
        long addCompanies(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out ICompany[] seqCompanies, [IdlSequence(0L)] out long[] seqReturnValues);
        /// <summary>
        /// Deletion works by UUID only, so callers holding an ICompany reference need its UUID
        /// first; the per-entry long values arrive in seqReturnValues.
        /// </summary>
        [FromIdlName("deleteCompanies")]
        long deleteCompanies([IdlSequence(0L), WideChar(false), StringValue()] string[] seqUuidCompanies, [IdlSequence(0L)] out long[] seqReturnValues);
        [FromIdlName("addCompanyGroups")]
        long addCompanyGroups(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out ICompanyGroup[] seqCompanyGroups, [IdlSequence(0L)] out long[] seqReturnValues);
        [FromIdlName("deleteCompanyGroups")]
        long deleteCompanyGroups([IdlSequence(0L), WideChar(false), StringValue()] string[] seqUuidCompanyGroups, [IdlSequence(0L)] out long[] seqReturnValues);
        /// <summary>
        /// Company types follow the same add and delete shape as companies and groups, with an
        /// envelope sequence in and two sequences out.
        /// </summary>
        [FromIdlName("addCompanyTypes")]
        long addCompanyTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out ICompanyType[] seqCompanyTypes, [IdlSequence(0L)] out long[] seqReturnValues);
        [FromIdlName("deleteCompanyTypes")]
        long deleteCompanyTypes([IdlSequence(0L), WideChar(false), StringValue()] string[] seqUuidCompanyTypes, [IdlSequence(0L)] out long[] seqReturnValues);
    }
}
