/*
 * Declares the .NET side of three CORBA interfaces, so that IIOP.NET can marshal calls to remote
 * objects that implement them. IUser builds on IUserBase, which in turn builds on
 * IDMCommon.IEntity, so a reference typed as IUser carries all three sets of operations. IUserBase
 * adds privilege checks and role and privilege listings, and IUser adds per-field getters and
 * setters, argument storage and group lookups. IUserFile stands apart: it extends tGMisc.IMisc
 * with file open, read, write and listing calls. No member has a body; through its attributes,
 * each signature fixes the IDL name, string width and sequence shape that go on the wire.
 */
using System;
namespace IDMUserMgmnt {
    #region Interface: IDMUserMgmnt/IUser
    /// <summary>
    /// RepositoryIDAttribute gives the identifier the ORB matches when it type-checks or narrows a
    /// remote reference, so changing the string or its trailing version breaks interoperation with
    /// peers that still use the old identifier. ConcreteInterface marks an ordinary remotable IDL
    /// interface, so values of this type are object references and each call is a remote
    /// invocation.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/IUser:1.0")]
    public interface IUser : Ch.Elca.Iiop.Idl.IIdlEntity, IUserBase {

        /// <summary>
        /// The C# long return maps to a 64-bit IDL long long, and the field itself comes back
        /// through the out parameter. WideCharAttribute(true) maps the string to IDL wstring, so
        /// names, domains and other free text travel as wide strings. Uuid parameters further down
        /// use false and travel as narrow IDL string.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getLoginName")]
        long getLoginName([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrName);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getDomain")]
        long getDomain([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrDomain);

        /// <summary>
        /// The password travels as a sequence of octets rather than a string.
        /// IdlSequenceAttribute(0) sets no upper bound on its length, and the bytes pass through
        /// without any character conversion.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPassword")]
        long getPassword([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqPassword);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getFirstName")]
        long getFirstName([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrFirstName);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getLastName")]
        long getLastName([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrLastName);

        /// <summary>
        /// ESex is an IDL enum from IDMCommon and is marshalled as its ordinal, so the member order
        /// of that enum has to match on both peers.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSex")]
        long getSex(out IDMCommon.ESex eSex);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getJobDescription")]
        long getJobDescription([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrJobDescription);

        /// <summary>
        /// Returns the boss as a live IUser object reference, whereas getBossUuid returns only its
        /// identifier as a narrow string. The setter side offers only setBossUuid, so a boss is
        /// assigned by identifier, never by reference.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBoss")]
        long getBoss(out IDMUserMgmnt.IUser orBoss);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBossUuid")]
        long getBossUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String uuidBoss);

        /// <summary>
        /// Phone and fax numbers are unbounded sequences of wide strings, so a user may have none,
        /// one or several; a sequence of length zero is valid on the wire.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBusinessPhone")]
        long getBusinessPhone([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqBusinessPhone);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivatePhone")]
        long getPrivatePhone([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqPrivatePhone);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBusinessFax")]
        long getBusinessFax([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqBusinessFax);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivateFax")]
        long getPrivateFax([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqPrivateFax);

        /// <summary>
        /// Mobile numbers differ from the other phone fields: each entry is an
        /// IDMCommon.SMobilePhoneNumber struct rather than a plain string.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBusinessMobile")]
        long getBusinessMobile([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMCommon.SMobilePhoneNumber[] seqBusinessMobile);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivateMobile")]
        long getPrivateMobile([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMCommon.SMobilePhoneNumber[] seqPrivateMobile);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getEmailAddress")]
        long getEmailAddress([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrEmailAddress);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getHomepage")]
        long getHomepage([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrHomepage);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getFaculty")]
        long getFaculty([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrFaculty);

        /// <summary>
        /// C# short maps to a 16-bit IDL short, so the language value ranges from -32768 to 32767.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getLanguage")]
        long getLanguage(out short nLanguage);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPersonalNumber")]
        long getPersonalNumber([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String wstrPersonalNumber);

        /// <summary>
        /// Substitutes and backup users, like the user groups further down, each come in a
        /// reference form and an AsUuid form. The reference form yields callable IUser proxies,
        /// while the AsUuid form yields only narrow-string identifiers.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSubstitutes")]
        long getSubstitutes([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqSubstitutes);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSubstitutesAsUuid")]
        long getSubstitutesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidSubstitutes);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBackupUsers")]
        long getBackupUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqBackupUsers);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBackupUsersAsUuid")]
        long getBackupUsersAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidBackupUsers);

        /// <summary>
        /// Free-form properties come back as a sequence of IDMCommon.SNamedValue entries, the same
        /// shape setProperties takes.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getProperties")]
        long getProperties([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMCommon.SNamedValue[] seqNamedValues);

        /// <summary>
        /// Setters take the value as a plain in-parameter and answer only through the long return
        /// value. Their string attributes mirror the matching getter, so a value read with
        /// getLoginName can be passed back unchanged.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setLoginName")]
        long setLoginName([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrName);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setDomain")]
        long setDomain([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrDomain);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setPassword")]
        long setPassword([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqPassword);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setFirstName")]
        long setFirstName([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrFirstName);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setLastName")]
        long setLastName([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrLastName);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setSex")]
        long setSex(IDMCommon.ESex eSex);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setJobDescription")]
        long setJobDescription([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrJobDescription);

        /// <summary>
        /// The boss is set by narrow uuid string, matching getBossUuid rather than getBoss.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setBossUuid")]
        long setBossUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidBoss);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setBusinessPhone")]
        long setBusinessPhone([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqBusinessPhone);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setPrivatePhone")]
        long setPrivatePhone([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqPrivatePhone);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setBusinessFax")]
        long setBusinessFax([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqBusinessFax);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setPrivateFax")]
        long setPrivateFax([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqPrivateFax);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setBusinessMobile")]
        long setBusinessMobile([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] IDMCommon.SMobilePhoneNumber[] seqBusinessMobile);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setPrivateMobile")]
        long setPrivateMobile([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] IDMCommon.SMobilePhoneNumber[] seqPrivateMobile);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setEmailAddress")]
        long setEmailAddress([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrEmailAddress);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setHomepage")]
        long setHomepage([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrHomepage);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setFaculty")]
        long setFaculty([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrFaculty);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setLanguage")]
        long setLanguage(short nLanguage);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setPersonalNumber")]
        long setPersonalNumber([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrPersonalNumber);

        /// <summary>
        /// Unlike getSubstitutes, this setter takes identifiers only, as a sequence of narrow uuid
        /// strings. A caller holding IUser references therefore has to obtain their identifiers
        /// first, for instance from getSubstitutesAsUuid; setBackupUsers has the same shape.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setSubstitutes")]
        long setSubstitutes([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqUuidSubstitutes);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setBackupUsers")]
        long setBackupUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqUuidBackupUsers);

        /// <summary>
        /// Pairs with isOutOfOffice further down; the flag travels as an IDL boolean.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setOutOfOffice")]
        long setOutOfOffice(bool bIsOutOfOffice);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setProperties")]
        long setProperties([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] IDMCommon.SNamedValue[] seqNamedValues);

        /// <summary>
        /// getAdvancedData and setAdvancedData exchange one IDMCommon.SArgument as a whole. By
        /// contrast, getArgument, setArgument and deleteArgument address a single SArgument through
        /// the narrow string key refiid.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAdvancedData")]
        long getAdvancedData(out IDMCommon.SArgument sArg);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setAdvancedData")]
        long setAdvancedData(IDMCommon.SArgument sArg);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getArgument")]
        long getArgument([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String refiid, out IDMCommon.SArgument sArg);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setArgument")]
        long setArgument([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String refiid, IDMCommon.SArgument sArg);

        /// <summary>
        /// Takes only the key; no argument value is sent.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteArgument")]
        long deleteArgument([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String refiid);

        /// <summary>
        /// Status queries return their flag through an out bool rather than as the C# return value,
        /// which keeps the long return in the same role it has in every other member.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("isErased")]
        long isErased(out bool bIsErased);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("isOutOfOffice")]
        long isOutOfOffice(out bool bIsOutOfOffice);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUserGroups")]
        long getUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUserGroupsAsUuid")]
        long getUserGroupsAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidUserGroups);

        /// <summary>
        /// This third lookup form returns one IDMCommon.SEnvelopeSeq value rather than an array. It
        /// takes nVersion as a C# int, which maps to a 32-bit IDL long.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUserGroupsAsDisplayData")]
        long getUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// These three calls mirror the three getUserGroups forms and have identical signatures.
        /// Swapping one call for its counterpart therefore compiles without change but asks the
        /// server for a different operation.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroups")]
        long getActiveUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsUuid")]
        long getActiveUserGroupsAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidUserGroups);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsDisplayData")]
        long getActiveUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);


    }
    #endregion

    #region Interface: IDMUserMgmnt/IUserBase
    /// <summary>
    /// Base of IUser and itself derived from IDMCommon.IEntity, so every IUser reference also
    /// answers the privilege and role calls declared here. Its repository id differs from IUser's
    /// only in the interface name, and both carry version 1.0.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserBase:1.0")]
    public interface IUserBase : IDMCommon.IEntity, Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// nActivities is a C# long, so it travels as a 64-bit IDL long long alongside uuidPattern.
        /// The answer comes back in bPrivilegeGranted, separate from the long return value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("checkTaskPrivilege")]
        long checkTaskPrivilege([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidPattern, long nActivities, out bool bPrivilegeGranted);

        /// <summary>
        /// Batch form: a sequence of IDMCommon.SCheckTaskPrivilege requests goes out in one remote
        /// call, and the answers come back as a sequence of booleans. This avoids one round trip
        /// per check.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("checkTaskPrivileges")]
        long checkTaskPrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] IDMCommon.SCheckTaskPrivilege[] seqCheckTaskPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out bool[] seqPrivilegesGranted);

        /// <summary>
        /// Same as checkTaskPrivilege, plus uuidObject, which names the object the activities are
        /// checked against; both uuids are narrow strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("checkObjectPrivilege")]
        long checkObjectPrivilege([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidPattern, long nActivities, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidObject, out bool bPrivilegeGranted);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("checkObjectPrivileges")]
        long checkObjectPrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] IDMCommon.SCheckObjectPrivilege[] seqCheckObjectPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out bool[] seqPrivilegesGranted);

        /// <summary>
        /// Privileges and roles each come in a plain and an All variant, and each variant has a
        /// reference, AsUuid and AsDisplayData form. That makes twelve listing calls, following the
        /// same three shapes as the group lookups in IUser.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivileges")]
        long getPrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMPrivilegeMgmnt.IPrivilege[] seqPrivileges);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivilegesAsUuid")]
        long getPrivilegesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidPrivileges);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivilegesAsDisplayData")]
        long getPrivilegesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivileges")]
        long getAllPrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMPrivilegeMgmnt.IPrivilege[] seqPrivileges);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesAsUuid")]
        long getAllPrivilegesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidPrivileges);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesAsDisplayData")]
        long getAllPrivilegesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRoles")]
        long getRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMPrivilegeMgmnt.IRole[] seqRoles);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRolesAsUuid")]
        long getRolesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidRoles);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRolesAsDisplayData")]
        long getRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRoles")]
        long getAllRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMPrivilegeMgmnt.IRole[] seqRoles);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsUuid")]
        long getAllRolesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqUuidRoles);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsDisplayData")]
        long getAllRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Returns a sequence of IDMCommon.STaskPatternActivities structs; it is the only listing
        /// in this interface with no uuid or display-data variant.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllTaskPatternActivities")]
        long getAllTaskPatternActivities([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMCommon.STaskPatternActivities[] seqTaskPatternActivities);

        /// <summary>
        /// Grant and revoke calls take identifiers, not references. They return both the overall
        /// long and a sequence of long values in seqReturnValues; grantRoles and revokeRoles use
        /// the same shape.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("grantPrivileges")]
        long grantPrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqUuidPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("revokePrivileges")]
        long revokePrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqUuidPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("grantRoles")]
        long grantRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqUuidRoles, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("revokeRoles")]
        long revokeRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String[] seqUuidRoles, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);


    }
    #endregion

    #region Interface: IDMUserMgmnt/IUserFile
    /// <summary>
    /// Derives from tGMisc.IMisc, not from IUserBase, so a file object exposes none of the user or
    /// privilege calls. Its calls that name a file identify it by a wide-string name together with
    /// a narrow-string uuidComponentType.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserFile:1.0")]
    public interface IUserFile : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// open receives a file name, whereas close, getSize and the read, write and append calls
        /// carry no name in their signatures. The file those calls act on is therefore not given
        /// per call.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("open")]
        long open([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrFileName, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidComponentType);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("close")]
        long close();

        /// <summary>
        /// The size is a C# int, which maps to a 32-bit IDL long, so it can express values from
        /// -2,147,483,648 to 2,147,483,647.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSize")]
        long getSize(out int lSize);

        /// <summary>
        /// lSize is sent as the requested block length, and seqFileData returns an unbounded octet
        /// sequence; read, by contrast, takes no length.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("readBlock")]
        long readBlock(int lSize, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqFileData);

        /// <summary>
        /// Hashed variants carry the data and a hash as two separate octet sequences. On reads both
        /// come back as out parameters, while on writes and appends the caller supplies both.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("readBlockHashed")]
        long readBlockHashed(int lSize, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqFileData, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqHash);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("read")]
        long read([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqFileData);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("readHashed")]
        long readHashed([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqFileData, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out System.Byte[] seqHash);

        /// <summary>
        /// write and append share the same signature, so the method name is the only thing that
        /// differs between them on the wire.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("write")]
        long write([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqFileData);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("writeHashed")]
        long writeHashed([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqFileData, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqHash);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("append")]
        long append([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqFileData);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("appendHashed")]
        long appendHashed([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqFileData, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] System.Byte[] seqHash);

        /// <summary>
        /// deleteFile and getSizeOfFile name their target in every call with the same name and
        /// component-type pair that open takes.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteFile")]
        long deleteFile([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrFileName, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidComponentType);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSizeOfFile")]
        long getSizeOfFile([Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrFileName, [Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidComponentType, out int ulFileSize);

        /// <summary>
        /// Lists file names for one uuidComponentType as wide strings. fileListRegEx additionally
        /// sends wstrRegEx as a wide string; this signature does not fix the expression syntax.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("fileList")]
        long fileList([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidComponentType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqFiles);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("fileListRegEx")]
        long fileListRegEx([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String uuidComponentType, [Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] System.String wstrRegEx, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(true), Ch.Elca.Iiop.Idl.StringValueAttribute()] out System.String[] seqFiles);


    }
    #endregion

}
