/*
 * Defines a remote entity, mapped to CORBA through IIOP.NET attributes, that reports its active
 * users and user groups. Each query exists in three forms over the same set: remote references,
 * narrow UUID strings, or an SEnvelopeSeq of display data for a requested nVersion. Results arrive
 * through out parameters, and every call also returns a C# long, which is marshalled as an IDL
 * long long.
 */
namespace IDMPrivilegeMgmnt
{
    using Ch.Elca.Iiop.Idl;

    /// <summary>
    /// The repository ID is what peers use to identify this type, so it must stay identical to the
    /// IDL declaration.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMPrivilegeMgmnt/IPrivilegeBase:1.0")]
    public interface IPrivilegeBase : IDMCommon.IEntity, IIdlEntity
    {
        /// <summary>
        /// IdlSequence(0L) makes the out array an unbounded IDL sequence.
        /// </summary>
        [FromIdlName("getActiveUsers")]
        long getActiveUsers([IdlSequence(0L)] out IDMUserMgmnt.IUser[] seqUsers);
        
        /// <summary>
        /// UUIDs travel as narrow IDL strings because WideChar is false.
        /// </summary>
        [FromIdlName("getActiveUsersAsUuid")]
        long getActiveUsersAsUuid([StringValue] [IdlSequence(0L)] [WideChar(false)] out string[] seqUuidUsers);
        
        [FromIdlName("getActiveUsersAsDisplayData")]
        long getActiveUsersAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [FromIdlName("getAllActiveUsers")]
        long getAllActiveUsers([IdlSequence(0L)] out IDMUserMgmnt.IUser[] seqUsers);
        
        [FromIdlName("getAllActiveUsersAsUuid")]
        long getAllActiveUsersAsUuid([StringValue] [IdlSequence(0L)] [WideChar(false)] out string[] seqUuidUsers);
        
        [FromIdlName("getAllActiveUsersAsDisplayData")]
        long getAllActiveUsersAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [FromIdlName("getActiveUserGroups")]
        long getActiveUserGroups([IdlSequence(0L)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        
        [FromIdlName("getActiveUserGroupsAsUuid")]
        long getActiveUserGroupsAsUuid([StringValue] [IdlSequence(0L)] [WideChar(false)] out string[] seqUuidUserGroups);
        
        [FromIdlName("getActiveUserGroupsAsDisplayData")]
        long getActiveUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [FromIdlName("getAllActiveUserGroups")]
        long getAllActiveUserGroups([IdlSequence(0L)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        
        [FromIdlName("getAllActiveUserGroupsAsUuid")]
        long getAllActiveUserGroupsAsUuid([StringValue] [IdlSequence(0L)] [WideChar(false)] out string[] seqUuidUserGroups);
        
        [FromIdlName("getAllActiveUserGroupsAsDisplayData")]
        long getAllActiveUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    }
}
