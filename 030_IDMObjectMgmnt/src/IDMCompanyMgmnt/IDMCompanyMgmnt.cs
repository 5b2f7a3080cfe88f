/*
 * Declares the client mappings for companies and company groups, both of which extend IEntity and
 * so inherit the name, description, data and transaction operations. ICompany pairs a getter with
 * a setter for each address and identification field, and links to its company type either by
 * reference or by uuid. ICompanyGroup holds companies and changes its membership by uuid rather
 * than by reference.
 */
namespace IDMCompanyMgmnt {
  using Ch.Elca.Iiop.Idl;

  [RepositoryID("IDL:IDMCompanyMgmnt/ICompany:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface ICompany : IIdlEntity, IDMCommon.IEntity {
    [FromIdlName("getCompanyType")]
    long getCompanyType(out IDMCompanyMgmnt.ICompanyType orCompanyType);
    /// <summary>
    /// getCompanyType returns an object reference, while getCompanyTypeUuid returns only the
    /// narrow-string uuid. setCompanyTypeUuid, which takes the uuid form, is the only setter for
    /// the type.
    /// </summary>
    [FromIdlName("getCompanyTypeUuid")]
    long getCompanyTypeUuid([StringValue, WideChar(false)] out string uuidCompanyType);
    [FromIdlName("getSector")]
    long getSector([WideChar(true), StringValue] out string wstrSector);
    [FromIdlName("getCompanyNumber")]
    long getCompanyNumber([WideChar(true), StringValue] out string wstrCompanyNumber);
    [FromIdlName("getCountry")]
    long getCountry([StringValue, WideChar(true)] out string wstrCountry);
    [FromIdlName("getCity")]
    long getCity([StringValue, WideChar(true)] out string wstrCity);
    [FromIdlName("getZipCode")]
    long getZipCode([WideChar(true), StringValue] out string wstrZipCode);
    [FromIdlName("getStreet")]
    long getStreet([StringValue, WideChar(true)] out string wstrStreet);
    [FromIdlName("getCustomerNumber")]
    long getCustomerNumber([WideChar(true), StringValue] out string wstrCustomerNumber);
    [FromIdlName("getSapCustomerNumber")]
    long getSapCustomerNumber([WideChar(true), StringValue] out string wstrSapCustomerNumber);
    [FromIdlName("getBranchOfTrade")]
    long getBranchOfTrade([WideChar(true), StringValue] out string wstrBranchOfTrade);
    [FromIdlName("setCompanyTypeUuid")]
    long setCompanyTypeUuid([StringValue, WideChar(false)] string uuidCompanyType);
    [FromIdlName("setSector")]
    long setSector([StringValue, WideChar(true)] string wstrSector);
    [FromIdlName("setCompanyNumber")]
    long setCompanyNumber([StringValue, WideChar(true)] string wstrCompanyNumber);
    [FromIdlName("setCountry")]
    long setCountry([StringValue, WideChar(true)] string wstrCountry);
    [FromIdlName("setCity")]
    long setCity([WideChar(true), StringValue] string wstrCity);
    [FromIdlName("setZipCode")]
    long setZipCode([WideChar(true), StringValue] string wstrZipCode);
    [FromIdlName("setStreet")]
    long setStreet([WideChar(true), StringValue] string wstrStreet);
    [FromIdlName("setCustomerNumber")]
    long setCustomerNumber([StringValue, WideChar(true)] string wstrCustomerNumber);
    [FromIdlName("setSapCustomerNumber")]
    long setSapCustomerNumber([WideChar(true), StringValue] string wstrSapCustomerNumber);
    [FromIdlName("setBranchOfTrade")]
    long setBranchOfTrade([WideChar(true), StringValue] string wstrBranchOfTrade);
    /// <summary>
    /// Both ICompany and ICompanyGroup declare isErased, and the flag comes back as an out boolean.
    /// </summary>
    [FromIdlName("isErased")]
    long isErased(out bool bIsErased);
    /// <summary>
    /// The link between companies and groups can be followed in both directions: getCompanyGroups
    /// here, and getCompanies on ICompanyGroup.
    /// </summary>
    [FromIdlName("getCompanyGroups")]
    long getCompanyGroups([IdlSequence(0)] out IDMCompanyMgmnt.ICompanyGroup[] seqCompanyGroups);
  }

  [RepositoryID("IDL:IDMCompanyMgmnt/ICompanyGroup:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface ICompanyGroup : IIdlEntity, IDMCommon.IEntity {
    [FromIdlName("isErased")]
    long isErased(out bool bIsErased);
    [FromIdlName("getCompanies")]
    long getCompanies([IdlSequence(0)] out IDMCompanyMgmnt.ICompany[] seqCompanies);
    /// <summary>
    /// Both membership calls take narrow-string uuids rather than references. Besides the method's
    /// own return value, each also returns a sequence of 64-bit values in seqReturnValues.
    /// </summary>
    [FromIdlName("assignCompanies")]
    long assignCompanies([StringValue, WideChar(false), IdlSequence(0)] string[] seqUuidCompanies, [IdlSequence(0)] out long[] seqReturnValues);
    [FromIdlName("removeCompanies")]
    long removeCompanies([StringValue, WideChar(false), IdlSequence(0)] string[] seqUuidCompanies, [IdlSequence(0)] out long[] seqReturnValues);
  }
}
