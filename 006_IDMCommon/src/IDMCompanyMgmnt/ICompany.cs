/*
 * Declares the IIOP.NET mapping of the IDL interface ICompany, so a .NET client can call a remote
 * company object through a CORBA proxy. It extends IIdlEntity and IDMCommon.IEntity. Getters hand
 * their value back through an out parameter, and setters take that value in. Every operation
 * returns a long besides that value. The company type can be read either as an object reference or
 * as a narrow-string UUID, and group membership comes back as ICompanyGroup references.
 */
namespace IDMCompanyMgmnt {
    using Ch.Elca.Iiop.Idl;

    /// <summary>
    /// ConcreteInterface marks a regular IDL interface, so instances travel as object references.
    /// The RepositoryID is the IDL type id that ties this interface to the server's definition, so
    /// it must stay identical to the IDL.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMCompanyMgmnt/ICompany:1.0")]
    public interface ICompany : IIdlEntity, IDMCommon.IEntity {
        [FromIdlName("getCompanyType")]
        long getCompanyType(out ICompanyType orCompanyType);
        [FromIdlName("getCompanyTypeUuid")]
        long getCompanyTypeUuid([WideChar(false), StringValue()] out string uuidCompanyType);
        [FromIdlName("getSector")]
        long getSector([WideChar(true), StringValue()] out string wstrSector);
        [FromIdlName("getCompanyNumber")]
        long getCompanyNumber([WideChar(true), StringValue()] out string wstrCompanyNumber);
        [FromIdlName("getCountry")]
        long getCountry([WideChar(true), StringValue()] out string wstrCountry);
        [FromIdlName("getCity")]
        long getCity([WideChar(true), StringValue()] out string wstrCity);
        [FromIdlName("getZipCode")]
        long getZipCode([WideChar(true), StringValue()] out string wstrZipCode);
        [FromIdlName("getStreet")]
        long getStreet([WideChar(true), StringValue()] out string wstrStreet);
        [FromIdlName("getCustomerNumber")]
        long getCustomerNumber([WideChar(true), StringValue()] out string wstrCustomerNumber);
        [FromIdlName("getSapCustomerNumber")]
        long getSapCustomerNumber([WideChar(true), StringValue()] out string wstrSapCustomerNumber);
        [FromIdlName("getBranchOfTrade")]
        long getBranchOfTrade([WideChar(true), StringValue()] out string wstrBranchOfTrade);
        /// <summary>
        /// The company type is set only by UUID, although it can be read back as a reference
        /// through getCompanyType.
        /// </summary>
        [FromIdlName("setCompanyTypeUuid")]
        long setCompanyTypeUuid([WideChar(false), StringValue()] string uuidCompanyType);
        [FromIdlName("setSector")]
        long setSector([WideChar(true), StringValue()] string wstrSector);
        [FromIdlName("setCompanyNumber")]
        long setCompanyNumber([WideChar(true), StringValue()] string wstrCompanyNumber);
        [FromIdlName("setCountry")]
        long setCountry([WideChar(true), StringValue()] string wstrCountry);
        [FromIdlName("setCity")]
        long setCity([WideChar(true), StringValue()] string wstrCity);
        [FromIdlName("setZipCode")]
        long setZipCode([WideChar(true), StringValue()] string wstrZipCode);
        [FromIdlName("setStreet")]
        long setStreet([WideChar(true), StringValue()] string wstrStreet);
        [FromIdlName("setCustomerNumber")]
        long setCustomerNumber([WideChar(true), StringValue()] string wstrCustomerNumber);
        [FromIdlName("setSapCustomerNumber")]
        long setSapCustomerNumber([WideChar(true), StringValue()] string wstrSapCustomerNumber);
        [FromIdlName("setBranchOfTrade")]
        long setBranchOfTrade([WideChar(true), StringValue()] string wstrBranchOfTrade);
        [FromIdlName("isErased")]
        long isErased(out bool bIsErased);
        /// <summary>
        /// IdlSequence(0L) declares an unbounded IDL sequence, so the returned array may hold any
        /// number of group references, including none.
        /// </summary>
        [FromIdlName("getCompanyGroups")]
        long getCompanyGroups([IdlSequence(0L)] out ICompanyGroup[] seqCompanyGroups);
    }
}
