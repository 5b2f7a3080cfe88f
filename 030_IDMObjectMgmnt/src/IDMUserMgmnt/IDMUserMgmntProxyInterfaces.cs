/*
 * Declares the .NET side of CORBA interfaces reached over IIOP through IIOP.NET attributes: a user
 * group, a user-management service that hands out users and groups, and a notification callback.
 * The attributes tie each interface and method to its IDL repository ID and operation name, and
 * that is how the ORB matches calls on the wire. Management operations return a long status and
 * pass their data back through out parameters. Listings come in three shapes: object references,
 * UUID strings, and display-data envelopes from IDMCommon.
 */
namespace IDMUserMgmnt{
    /// <summary>
    /// IIOP.NET uses the repository ID as the interface's identity on the wire, so it must stay
    /// equal to the ID the server declares.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserGroup:1.0")]
    public interface IUserGroup : Ch.Elca.Iiop.Idl.IIdlEntity, IDMUserMgmnt.IUserBase {
        /// <summary>
        /// WideCharAttribute(true) marshals the source system as an IDL wstring, unlike the UUID
        /// strings below, which are marked narrow; changing either marking changes the encoding the
        /// server receives.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSourceSystem")]
        long getSourceSystem(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string wstrSourceSystem);
        /// <summary>
        /// The value goes in as an in parameter, so the caller gets back only the long status.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setSourceSystem")]
		long setSourceSystem(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string wstrSourceSystem);
        /// <summary>
        /// The flag comes back through an out parameter, which leaves the return value free for the
        /// status code, as in the other group operations.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("isErased")]
        long isErased(out bool bIsErased);
        /// <summary>
        /// IdlSequenceAttribute(0) declares an unbounded IDL sequence; each element is a reference
        /// to a remote user object.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUsers")]
        long getUsers(
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUser[] seqUsers);
        /// <summary>
        /// Gives the same listing as getUsers, but as UUID strings marshalled as narrow strings
        /// instead of object references.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUsersAsUuid")]
        long getUsersAsUuid(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string[] seqUuidUsers);
        /// <summary>
        /// nVersion goes to the server with the call, and the result arrives as an SEnvelopeSeq
        /// rather than as references or UUIDs.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUsersAsDisplayData")]
        long getUsersAsDisplayData(int nVersion,
out IDMCommon.SEnvelopeSeq
 sEnvelopeSeq);
        /// <summary>
        /// The active-user variants below follow the same three shapes as the full listing above.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsers")]
        long getActiveUsers(
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUser[] seqUsers);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsUuid")]
        long getActiveUsersAsUuid(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string[] seqUuidUsers);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsDisplayData")]
        long getActiveUsersAsDisplayData(int nVersion,
out IDMCommon.SEnvelopeSeq
 sEnvelopeSeq);
        /// <summary>
        /// UUIDs go in as a narrow-string sequence; per-item long codes come back in
        /// seqReturnValues, and the overall status comes back as the return value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("assignUsers")]
        long assignUsers(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string[] seqUuidUsers,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out long[] seqReturnValues);
        /// <summary>
        /// Takes the same parameters and returns results in the same way as assignUsers.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("removeUsers")]
        long removeUsers(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string[] seqUuidUsers,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out long[] seqReturnValues);
    }
    /// <summary>
    /// Service interface that hands out user and group references; it also carries the members it
    /// inherits from IDMCommon.IManagementBase.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserManagement:1.0")]
    public interface IUserManagement : IDMCommon.IManagementBase, Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Looks up one user by its narrow-string UUID and delivers the reference through orUser.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUser")]
        long getUser(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string uuidUser,
            out IDMUserMgmnt.IUser orUser);
        /// <summary>
        /// The three getAllUsers variants list every user as references, UUIDs or versioned
        /// envelopes.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUsers")]
        long getAllUsers(
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUser[] seqUsers);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUsersAsUuid")]
        long getAllUsersAsUuid(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string[] seqUuidUsers);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUsersAsDisplayData")]
        long getAllUsersAsDisplayData(
            int nVersion,
out IDMCommon.SEnvelopeSeq
 sEnvelopeSeq);
        /// <summary>
        /// This IDL operation name also appears on IUserGroup; each is bound to its own interface's
        /// repository ID, so the two do not clash.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsers")]
        long getActiveUsers(
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUser[] seqUsers);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsUuid")]
        long getActiveUsersAsUuid(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string[] seqUuidUsers);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsDisplayData")]
        long getActiveUsersAsDisplayData(
            int nVersion,
out IDMCommon.SEnvelopeSeq
 sEnvelopeSeq);
        /// <summary>
        /// Looks up one group by UUID; the group reference comes back in orUserGroup.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUserGroup")]
        long getUserGroup(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string uuidUserGroup,
            out IDMUserMgmnt.IUserGroup orUserGroup);
        /// <summary>
        /// Group listings follow the same three-shape pattern as the user listings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUserGroups")]
        long getAllUserGroups(
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUserGroupsAsUuid")]
        long getAllUserGroupsAsUuid(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string[] seqUuidUserGroups);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUserGroupsAsDisplayData")]
        long getAllUserGroupsAsDisplayData(
            int nVersion,
out IDMCommon.SEnvelopeSeq
 sEnvelopeSeq);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroups")]
        long getActiveUserGroups(
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsUuid")]
        long getActiveUserGroupsAsUuid(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            out string[] seqUuidUserGroups);
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsDisplayData")]
        long getActiveUserGroupsAsDisplayData(
            int nVersion,
out IDMCommon.SEnvelopeSeq
 sEnvelopeSeq);
        /// <summary>
        /// Creation takes data envelopes rather than UUIDs and returns the new user references in
        /// seqUsers, with per-item codes in seqReturnValues.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addUsers")]
        long addUsers(
IDMCommon.SEnvelopeSeq
 sEnvelopeSeq,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUser[] seqUsers,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out long[] seqReturnValues);
        /// <summary>
        /// Deletion is addressed by UUID, with one code per entry returned in seqReturnValues.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteUsers")]
        long deleteUsers(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string[] seqUuidUsers,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out long[] seqReturnValues);
        /// <summary>
        /// Works like addUsers, but creates groups and returns IUserGroup references.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addUserGroups")]
        long addUserGroups(
IDMCommon.SEnvelopeSeq
 sEnvelopeSeq,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out IDMUserMgmnt.IUserGroup[] seqUserGroups,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out long[] seqReturnValues);
        /// <summary>
        /// Works like deleteUsers, but removes groups identified by their UUIDs.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteUserGroups")]
        long deleteUserGroups(
            [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            [Ch.Elca.Iiop.Idl.StringValueAttribute()]
            string[] seqUuidUserGroups,
            [Ch.Elca.Iiop.Idl.IdlSequenceAttribute((int)0)]
            out long[] seqReturnValues);
	}
}
namespace ServerServices {
    /// <summary>
    /// Callback interface in its own namespace with its own repository ID, separate from the
    /// management interfaces.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ServerServices/IIDMNotification:1.0")]
    public interface IIDMNotification : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Receives a CosNotification StructuredEvent; its void return means no status code comes
        /// back, unlike the management operations.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("notification")]
        void notification(
            omg.org.CosNotification.StructuredEvent sStructuredEvent);
    }
}
