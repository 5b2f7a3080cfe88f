/*
 * Declares the IIOP.NET mapping of the CORBA interface that looks up, lists, adds and deletes
 * companies, company groups and company types. Each of the three entity kinds gets the same four
 * operations. It can fetch one entity by uuid string, fetch all of them as an unbounded sequence
 * of remote references, add a batch from an SEnvelopeSeq, and delete a batch by uuid. Every
 * operation hands its data back through out parameters and returns a C# long, which IIOP.NET
 * carries as an IDL long long.
 */
using Ch.Elca.Iiop.Idl;
using IDMCommon;
using tGCommon;

namespace IDMCompanyMgmnt {
    /// <summary>
    /// ConcreteInterface and the repository id tie this type to the IDL interface on the server.
    /// The id string must match the server's IDL exactly, or remote calls will not resolve to the
    /// right type.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMCompanyMgmnt/ICompanyManagement:1.0")]
    public interface ICompanyManagement:
        IManagementBase
    {
        /// <summary>
        /// WideCharAttribute(false) together with StringValueAttribute sends the uuid as a plain
        /// narrow IDL string, not as a wstring or a boxed string value. The same pair is used on
        /// every uuid parameter below.
        /// </summary>
        [FromIdlName("getCompany")]
        long getCompany(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidCompany,
             out global::IDMCompanyMgmnt.ICompany orCompany);

        [FromIdlName("getCompanyGroup")]
        long getCompanyGroup(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidCompanyGroup,
             out global::IDMCompanyMgmnt.ICompanyGroup orCompanyGroup);

        [FromIdlName("getCompanyType")]
        long getCompanyType(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidCompanyType,
             out global::IDMCompanyMgmnt.ICompanyType orCompanyType);

        [FromIdlName("getAllCompanies")]
        long getAllCompanies(
            [IdlSequence(0L)]
            out global::IDMCompanyMgmnt.ICompany[] seqCompanies);

        [FromIdlName("getAllCompanyGroups")]
        long getAllCompanyGroups(
            [IdlSequence(0L)]
            out global::IDMCompanyMgmnt.ICompanyGroup[] seqCompanyGroups);

        [FromIdlName("getAllCompanyTypes")]
        long getAllCompanyTypes(
            [IdlSequence(0L)]
            out global::IDMCompanyMgmnt.ICompanyType[] seqCompanyTypes);

        [FromIdlName("addCompanies")]
        long addCompanies(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMCompanyMgmnt.ICompany[] seqCompanies,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("deleteCompanies")]
        long deleteCompanies(
            [IdlSequence(0L)][WideCharAttribute(false)][StringValueAttribute]
            string[] seqUuidCompanies,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("addCompanyGroups")]
        long addCompanyGroups(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMCompanyMgmnt.ICompanyGroup[] seqCompanyGroups,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("deleteCompanyGroups")]
        long deleteCompanyGroups(
            [IdlSequence(0L)][StringValueAttribute][WideCharAttribute(false)]
            string[] seqUuidCompanyGroups,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("addCompanyTypes")]
        long addCompanyTypes(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMCompanyMgmnt.ICompanyType[] seqCompanyTypes,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("deleteCompanyTypes")]
        long deleteCompanyTypes(
            [IdlSequence(0L)][StringValueAttribute][WideCharAttribute(false)]
            string[] seqUuidCompanyTypes,
            [IdlSequence(0L)]
            out long[] seqReturnValues);
    }
}
