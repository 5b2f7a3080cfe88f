/*
 * Declares the CORBA interfaces that .NET code uses to call remote user-management objects over
 * IIOP, through the IIOP.NET attribute mapping. They cover a per-user file object, a shared base
 * for users and groups, and the user and user-group interfaces built on that base. The base
 * handles privilege checks and the granting and revoking of privileges and roles. Every operation
 * returns a long, and any data it yields comes back through out parameters, so callers read
 * results from the out arguments rather than the return value. Related data is usually offered
 * three ways: as remote object references, as UUID strings, or as versioned display envelopes.
 */
using System;
using System.Runtime.CompilerServices;
using Ch.Elca.Iiop.Idl;

#pragma warning disable 1591

namespace IDMUserMgmnt {
  /// <summary>
  /// The repository ID must match the server's IDL exactly, because IIOP uses it to identify the
  /// interface on the wire. ConcreteInterface maps this to a non-abstract IDL interface, so clients
  /// hold remote object references to it.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserFile:1.0")]
  [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
  public interface IUserFile : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// FromIdlName keeps the IDL operation name, which is what is sent in the request.
    /// WideChar(true) sends the file name as an IDL wstring, while WideChar(false) sends the
    /// component type UUID as a narrow string.
    /// </summary>
    [FromIdlName("open")]
    long open([WideChar(true), StringValue] string wstrFileName, [WideChar(false), StringValue] string uuidComponentType);

    /// <summary>
    /// close takes no file name, so the file it acts on can only be the state the remote object
    /// kept from an earlier open.
    /// </summary>
    [FromIdlName("close")]
    long close();

    /// <summary>
    /// The size is delivered as a 32-bit out value. The long return is kept separate from that
    /// size.
    /// </summary>
    [FromIdlName("getSize")]
    long getSize(out Int32 lSize);

    /// <summary>
    /// lSize is sent as the requested block length. IdlSequence(0) marks the returned byte array as
    /// an unbounded IDL sequence.
    /// </summary>
    [FromIdlName("readBlock")]
    long readBlock(Int32 lSize, [IdlSequence(0)] out byte[] seqFileData);

    /// <summary>
    /// Unlike readBlock, read takes no length argument and returns the data as one unbounded byte
    /// sequence.
    /// </summary>
    [FromIdlName("read")]
    long read([IdlSequence(0)] out byte[] seqFileData);

    /// <summary>
    /// write and append send the same unbounded byte sequence and differ only in the IDL operation
    /// they invoke.
    /// </summary>
    [FromIdlName("write")]
    long write([IdlSequence(0)] byte[] seqFileData);

    [FromIdlName("append")]
    long append([IdlSequence(0)] byte[] seqFileData);

    /// <summary>
    /// deleteFile names its file and component type explicitly, as open does. It therefore does not
    /// rely on the state set by open.
    /// </summary>
    [FromIdlName("deleteFile")]
    long deleteFile([WideChar(true), StringValue] string wstrFileName, [WideChar(false), StringValue] string uuidComponentType);
  }

  /// <summary>
  /// Holds the members that users and groups share. Both IUser and IUserGroup extend it, so a check
  /// or grant written against IUserBase works on either kind of entity.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserBase:1.0")]
  [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
  public interface IUserBase : IDMCommon.IEntity, Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// nActivities is a 64-bit value sent with the pattern UUID. The answer comes back in
    /// bPrivilegeGranted, not in the return value.
    /// </summary>
    [FromIdlName("checkTaskPrivilege")]
    long checkTaskPrivilege([WideChar(false), StringValue] string uuidPattern, Int64 nActivities, out bool bPrivilegeGranted);

    /// <summary>
    /// This is the batch form of checkTaskPrivilege. It returns one unbounded bool sequence for a
    /// whole sequence of check structs in a single remote call.
    /// </summary>
    [FromIdlName("checkTaskPrivileges")]
    long checkTaskPrivileges([IdlSequence(0)] IDMCommon.SCheckTaskPrivilege[] seqCheckTaskPrivileges, [IdlSequence(0)] out bool[] seqPrivilegesGranted);

    /// <summary>
    /// Adds an object UUID to the task check, so the privilege is tested against a specific object.
    /// </summary>
    [FromIdlName("checkObjectPrivilege")]
    long checkObjectPrivilege([WideChar(false), StringValue] string uuidPattern, Int64 nActivities, [WideChar(false), StringValue] string uuidObject, out bool bPrivilegeGranted);

    [FromIdlName("checkObjectPrivileges")]
    long checkObjectPrivileges([IdlSequence(0)] IDMCommon.SCheckObjectPrivilege[] seqCheckObjectPrivileges, [IdlSequence(0)] out bool[] seqPrivilegesGranted);

    /// <summary>
    /// Privileges come in three forms: remote references here, narrow UUID strings in the AsUuid
    /// variant, and an envelope sequence in the AsDisplayData variant. The display variant takes an
    /// Int32 version that is sent to the server.
    /// </summary>
    [FromIdlName("getPrivileges")]
    long getPrivileges([IdlSequence(0)] out IDMPrivilegeMgmnt.IPrivilege[] seqPrivileges);

    [FromIdlName("getPrivilegesAsUuid")]
    long getPrivilegesAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidPrivileges);

    [FromIdlName("getPrivilegesAsDisplayData")]
    long getPrivilegesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    /// <summary>
    /// The getAll variants mirror getPrivileges and getRoles with the same three result forms under
    /// distinct IDL operation names.
    /// </summary>
    [FromIdlName("getAllPrivileges")]
    long getAllPrivileges([IdlSequence(0)] out IDMPrivilegeMgmnt.IPrivilege[] seqPrivileges);

    [FromIdlName("getAllPrivilegesAsUuid")]
    long getAllPrivilegesAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidPrivileges);

    [FromIdlName("getAllPrivilegesAsDisplayData")]
    long getAllPrivilegesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    [FromIdlName("getRoles")]
    long getRoles([IdlSequence(0)] out IDMPrivilegeMgmnt.IRole[] seqRoles);

    [FromIdlName("getRolesAsUuid")]
    long getRolesAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidRoles);

    [FromIdlName("getRolesAsDisplayData")]
    long getRolesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    [FromIdlName("getAllRoles")]
    long getAllRoles([IdlSequence(0)] out IDMPrivilegeMgmnt.IRole[] seqRoles);

    [FromIdlName("getAllRolesAsUuid")]
    long getAllRolesAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidRoles);

    [FromIdlName("getAllRolesAsDisplayData")]
    long getAllRolesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    [FromIdlName("getAllTaskPatternActivities")]
    long getAllTaskPatternActivities([IdlSequence(0)] out IDMCommon.STaskPatternActivities[] seqTaskPatternActivities);

    /// <summary>
    /// Grant and revoke calls take UUID strings, not object references. Besides the overall long,
    /// they return an Int64 array of values.
    /// </summary>
    [FromIdlName("grantPrivileges")]
    long grantPrivileges([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidPrivileges, [IdlSequence(0)] out Int64[] seqReturnValues);

    [FromIdlName("revokePrivileges")]
    long revokePrivileges([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidPrivileges, [IdlSequence(0)] out Int64[] seqReturnValues);

    [FromIdlName("grantRoles")]
    long grantRoles([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidRoles, [IdlSequence(0)] out Int64[] seqReturnValues);

    [FromIdlName("revokeRoles")]
    long revokeRoles([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidRoles, [IdlSequence(0)] out Int64[] seqReturnValues);
  }

  /// <summary>
  /// Extends IUserBase with personal data, contact details, substitutes, group membership and
  /// generic arguments. Its repository ID must match the server's IDL for the same reasons as the
  /// other interfaces.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMUserMgmnt/IUser:1.0")]
  [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
  public interface IUser : IUserBase, Ch.Elca.Iiop.Idl.IIdlEntity {
    [FromIdlName("getLoginName")]
    long getLoginName([WideChar(true), StringValue] out string wstrName);

    [FromIdlName("getDomain")]
    long getDomain([WideChar(true), StringValue] out string wstrDomain);

    /// <summary>
    /// The password travels as an unbounded byte sequence, not a string. It is therefore sent
    /// without any wide or narrow string conversion.
    /// </summary>
    [FromIdlName("getPassword")]
    long getPassword([IdlSequence(0)] out byte[] seqPassword);

    [FromIdlName("getFirstName")]
    long getFirstName([WideChar(true), StringValue] out string wstrFirstName);

    [FromIdlName("getLastName")]
    long getLastName([WideChar(true), StringValue] out string wstrLastName);

    [FromIdlName("getSex")]
    long getSex(out IDMCommon.ESex eSex);

    [FromIdlName("getJobDescription")]
    long getJobDescription([WideChar(true), StringValue] out string wstrJobDescription);

    /// <summary>
    /// getBoss returns a remote IUser reference and getBossUuid returns only the narrow UUID. The
    /// matching setter, setBossUuid, accepts just the UUID.
    /// </summary>
    [FromIdlName("getBoss")]
    long getBoss(out IUser orBoss);

    [FromIdlName("getBossUuid")]
    long getBossUuid([WideChar(false), StringValue] out string uuidBoss);

    /// <summary>
    /// Phone and fax lists are unbounded sequences of wide strings. Mobile numbers use the
    /// SMobilePhoneNumber struct instead.
    /// </summary>
    [FromIdlName("getBusinessPhone")]
    long getBusinessPhone([WideChar(true), StringValue, IdlSequence(0)] out string[] seqBusinessPhone);

    [FromIdlName("getPrivatePhone")]
    long getPrivatePhone([WideChar(true), StringValue, IdlSequence(0)] out string[] seqPrivatePhone);

    [FromIdlName("getBusinessFax")]
    long getBusinessFax([WideChar(true), StringValue, IdlSequence(0)] out string[] seqBusinessFax);

    [FromIdlName("getPrivateFax")]
    long getPrivateFax([WideChar(true), StringValue, IdlSequence(0)] out string[] seqPrivateFax);

    [FromIdlName("getBusinessMobile")]
    long getBusinessMobile([IdlSequence(0)] out IDMCommon.SMobilePhoneNumber[] seqBusinessMobile);

    [FromIdlName("getPrivateMobile")]
    long getPrivateMobile([IdlSequence(0)] out IDMCommon.SMobilePhoneNumber[] seqPrivateMobile);

    [FromIdlName("getEmailAddress")]
    long getEmailAddress([WideChar(true), StringValue] out string wstrEmailAddress);

    [FromIdlName("getHomepage")]
    long getHomepage([WideChar(true), StringValue] out string wstrHomepage);

    [FromIdlName("getFaculty")]
    long getFaculty([WideChar(true), StringValue] out string wstrFaculty);

    /// <summary>
    /// The language is a 16-bit integer, and setLanguage sends the same Int16 type.
    /// </summary>
    [FromIdlName("getLanguage")]
    long getLanguage(out Int16 nLanguage);

    [FromIdlName("getPersonalNumber")]
    long getPersonalNumber([WideChar(true), StringValue] out string wstrPersonalNumber);

    /// <summary>
    /// Substitutes and backup users can be read as references or as UUIDs. They can only be written
    /// as UUID sequences, through setSubstitutes and setBackupUsers.
    /// </summary>
    [FromIdlName("getSubstitutes")]
    long getSubstitutes([IdlSequence(0)] out IUser[] seqSubstitutes);

    [FromIdlName("getSubstitutesAsUuid")]
    long getSubstitutesAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidSubstitutes);

    [FromIdlName("getBackupUsers")]
    long getBackupUsers([IdlSequence(0)] out IUser[] seqBackupUsers);

    [FromIdlName("getBackupUsersAsUuid")]
    long getBackupUsersAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidBackupUsers);

    [FromIdlName("getProperties")]
    long getProperties([IdlSequence(0)] out IDMCommon.SNamedValue[] seqNamedValues);

    [FromIdlName("setLoginName")]
    long setLoginName([WideChar(true), StringValue] string wstrName);

    [FromIdlName("setDomain")]
    long setDomain([WideChar(true), StringValue] string wstrDomain);

    [FromIdlName("setPassword")]
    long setPassword([IdlSequence(0)] byte[] seqPassword);

    [FromIdlName("setFirstName")]
    long setFirstName([WideChar(true), StringValue] string wstrFirstName);

    [FromIdlName("setLastName")]
    long setLastName([WideChar(true), StringValue] string wstrLastName);

    [FromIdlName("setSex")]
    long setSex(IDMCommon.ESex eSex);

    [FromIdlName("setJobDescription")]
    long setJobDescription([WideChar(true), StringValue] string wstrJobDescription);

    [FromIdlName("setBossUuid")]
    long setBossUuid([WideChar(false), StringValue] string uuidBoss);

    [FromIdlName("setBusinessPhone")]
    long setBusinessPhone([WideChar(true), StringValue, IdlSequence(0)] string[] seqBusinessPhone);

    [FromIdlName("setPrivatePhone")]
    long setPrivatePhone([WideChar(true), StringValue, IdlSequence(0)] string[] seqPrivatePhone);

    [FromIdlName("setBusinessFax")]
    long setBusinessFax([WideChar(true), StringValue, IdlSequence(0)] string[] seqBusinessFax);

    [FromIdlName("setPrivateFax")]
    long setPrivateFax([WideChar(true), StringValue, IdlSequence(0)] string[] seqPrivateFax);

    [FromIdlName("setBusinessMobile")]
    long setBusinessMobile([IdlSequence(0)] IDMCommon.SMobilePhoneNumber[] seqBusinessMobile);

    [FromIdlName("setPrivateMobile")]
    long setPrivateMobile([IdlSequence(0)] IDMCommon.SMobilePhoneNumber[] seqPrivateMobile);

    [FromIdlName("setEmailAddress")]
    long setEmailAddress([WideChar(true), StringValue] string wstrEmailAddress);

    [FromIdlName("setHomepage")]
    long setHomepage([WideChar(true), StringValue] string wstrHomepage);

    [FromIdlName("setFaculty")]
    long setFaculty([WideChar(true), StringValue] string wstrFaculty);

    [FromIdlName("setLanguage")]
    long setLanguage(Int16 nLanguage);

    [FromIdlName("setPersonalNumber")]
    long setPersonalNumber([WideChar(true), StringValue] string wstrPersonalNumber);

    [FromIdlName("setSubstitutes")]
    long setSubstitutes([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidSubstitutes);

    [FromIdlName("setBackupUsers")]
    long setBackupUsers([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidBackupUsers);

    /// <summary>
    /// setOutOfOffice has no matching getter of the same form. The flag is read back through
    /// isOutOfOffice, declared further down.
    /// </summary>
    [FromIdlName("setOutOfOffice")]
    long setOutOfOffice(bool bIsOutOfOffice);

    [FromIdlName("setProperties")]
    long setProperties([IdlSequence(0)] IDMCommon.SNamedValue[] seqNamedValues);

    [FromIdlName("getAdvancedData")]
    long getAdvancedData(out IDMCommon.SArgument sArg);

    [FromIdlName("setAdvancedData")]
    long setAdvancedData(IDMCommon.SArgument sArg);

    /// <summary>
    /// refiid is a narrow string used as the key for a stored SArgument. getArgument, setArgument
    /// and deleteArgument all address the same entry through that key.
    /// </summary>
    [FromIdlName("getArgument")]
    long getArgument([WideChar(false), StringValue] string refiid, out IDMCommon.SArgument sArg);

    [FromIdlName("setArgument")]
    long setArgument([WideChar(false), StringValue] string refiid, IDMCommon.SArgument sArg);

    [FromIdlName("deleteArgument")]
    long deleteArgument([WideChar(false), StringValue] string refiid);

    /// <summary>
    /// This isErased is declared on IUser and again on IUserGroup, not on IUserBase. Code holding
    /// only an IUserBase cannot call it.
    /// </summary>
    [FromIdlName("isErased")]
    long isErased(out bool bIsErased);

    [FromIdlName("isOutOfOffice")]
    long isOutOfOffice(out bool bIsOutOfOffice);

    /// <summary>
    /// Group lookups come in plain and Active variants, each with reference, UUID and
    /// display-envelope forms.
    /// </summary>
    [FromIdlName("getUserGroups")]
    long getUserGroups([IdlSequence(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);

    [FromIdlName("getUserGroupsAsUuid")]
    long getUserGroupsAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidUserGroups);

    [FromIdlName("getUserGroupsAsDisplayData")]
    long getUserGroupsAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    [FromIdlName("getActiveUserGroups")]
    long getActiveUserGroups([IdlSequence(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);

    [FromIdlName("getActiveUserGroupsAsUuid")]
    long getActiveUserGroupsAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidUserGroups);

    [FromIdlName("getActiveUserGroupsAsDisplayData")]
    long getActiveUserGroupsAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
  }

  /// <summary>
  /// Extends IUserBase with membership and source-system operations. It lists IIdlEntity before
  /// IUserBase, unlike IUser, which has no effect on the interfaces it inherits.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserGroup:1.0")]
  [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
  public interface IUserGroup : Ch.Elca.Iiop.Idl.IIdlEntity, IDMUserMgmnt.IUserBase {
    /// <summary>
    /// The source system is a wide string, read and written by the paired getter and setter.
    /// </summary>
    [FromIdlName("getSourceSystem")]
    long getSourceSystem([WideChar(true), StringValue] out string wstrSourceSystem);

    [FromIdlName("setSourceSystem")]
    long setSourceSystem([WideChar(true), StringValue] string wstrSourceSystem);

    [FromIdlName("isErased")]
    long isErased(out bool bIsErased);

    /// <summary>
    /// Members can be read as remote IUser references, narrow UUIDs or display envelopes. Each form
    /// also has an Active variant.
    /// </summary>
    [FromIdlName("getUsers")]
    long getUsers([IdlSequence(0)] out IDMUserMgmnt.IUser[] seqUsers);

    [FromIdlName("getUsersAsUuid")]
    long getUsersAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidUsers);

    [FromIdlName("getUsersAsDisplayData")]
    long getUsersAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    [FromIdlName("getActiveUsers")]
    long getActiveUsers([IdlSequence(0)] out IDMUserMgmnt.IUser[] seqUsers);

    [FromIdlName("getActiveUsersAsUuid")]
    long getActiveUsersAsUuid([WideChar(false), StringValue, IdlSequence(0)] out string[] seqUuidUsers);

    [FromIdlName("getActiveUsersAsDisplayData")]
    long getActiveUsersAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

    /// <summary>
    /// Membership changes take user UUIDs, not references. Like the grant calls, they return an
    /// Int64 array of values alongside the overall long.
    /// </summary>
    [FromIdlName("assignUsers")]
    long assignUsers([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidUsers, [IdlSequence(0)] out Int64[] seqReturnValues);

    [FromIdlName("removeUsers")]
    long removeUsers([WideChar(false), StringValue, IdlSequence(0)] string[] seqUuidUsers, [IdlSequence(0)] out Int64[] seqReturnValues);
  }
}
