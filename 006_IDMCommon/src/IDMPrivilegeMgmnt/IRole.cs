/*
 * Defines a remote role that, through IPrivilegeBase, also answers the active user and group
 * queries. It adds accessors for its component type and source system, along with read and change
 * operations for its privileges and for nested roles. Each read is offered as references, UUIDs or
 * versioned display data, matching the management interface's conventions.
 */
namespace IDMPrivilegeMgmnt
{
    using Ch.Elca.Iiop.Idl;

    /// <summary>
    /// Listed bases become IDL base interfaces, and the repository ID must match the peer's
    /// declaration.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMPrivilegeMgmnt/IRole:1.0")]
    public interface IRole : IIdlEntity, IPrivilegeBase
    {
        
        [FromIdlName("getComponentType")]
        long getComponentType(out IDMComponentMgmnt.IComponentType orComponentType);

        
        /// <summary>
        /// Returns the component type as a narrow UUID string, the same form setComponentTypeUuid
        /// accepts back.
        /// </summary>
        [FromIdlName("getComponentTypeUuid")]
        long getComponentTypeUuid([StringValue] [WideChar(false)] out string uuidComponentType);

        
        /// <summary>
        /// WideChar(true) makes the source system an IDL wstring, unlike the narrow UUID strings,
        /// and setSourceSystem uses the same flag.
        /// </summary>
        [FromIdlName("getSourceSystem")]
        long getSourceSystem([StringValue] [WideChar(true)] out string wstrSourceSystem);

        
        /// <summary>
        /// Setters take in parameters only and report back through the returned long.
        /// </summary>
        [FromIdlName("setComponentTypeUuid")]
        long setComponentTypeUuid([StringValue] [WideChar(false)] string uuidComponentType);

        
        [FromIdlName("setSourceSystem")]
        long setSourceSystem([StringValue] [WideChar(true)] string wstrSourceSystem);
        
        /// <summary>
        /// getPrivileges and getAllPrivileges share signatures, so callers read both results the
        /// same way.
        /// </summary>
        [FromIdlName("getPrivileges")]
        long getPrivileges([IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        
        [FromIdlName("getPrivilegesAsUuid")]
        long getPrivilegesAsUuid([StringValue] [WideChar(false)] [IdlSequence(0L)] out string[] seqUuidPrivileges);
        
        
        [FromIdlName("getPrivilegesAsDisplayData")]
        long getPrivilegesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        
        [FromIdlName("getAllPrivileges")]
        long getAllPrivileges([IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        [FromIdlName("getAllPrivilegesAsUuid")]
        long getAllPrivilegesAsUuid([IdlSequence(0L)] [StringValue] [WideChar(false)] out string[] seqUuidPrivileges);
        
        
        [FromIdlName("getAllPrivilegesAsDisplayData")]
        long getAllPrivilegesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        
        /// <summary>
        /// Roles can hold other roles; they are read here and changed through assignRoles and
        /// removeRoles.
        /// </summary>
        [FromIdlName("getRoles")]
        long getRoles([IdlSequence(0L)] out IRole[] seqRoles);
        
        
        [FromIdlName("getRolesAsUuid")]
        long getRolesAsUuid([IdlSequence(0L)] [StringValue] [WideChar(false)] out string[] seqUuidRoles);
        
        
        [FromIdlName("getRolesAsDisplayData")]
        long getRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        
        [FromIdlName("getAllRoles")]
        long getAllRoles([IdlSequence(0L)] out IRole[] seqRoles);
        
        [FromIdlName("getAllRolesAsUuid")]
        long getAllRolesAsUuid([IdlSequence(0L)] [StringValue] [WideChar(false)] out string[] seqUuidRoles);
        
        [FromIdlName("getAllRolesAsDisplayData")]
        long getAllRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Assign and remove take UUID arrays and return a long array in addition to the call's own
        /// long.
        /// </summary>
        [FromIdlName("assignPrivileges")]
        long assignPrivileges([IdlSequence(0L)] [WideChar(false)] [StringValue] string[] seqUuidPrivileges, [IdlSequence(0L)] out long[] seqReturnValues);
        
        [FromIdlName("removePrivileges")]
        long removePrivileges([IdlSequence(0L)] [WideChar(false)] [StringValue] string[] seqUuidPrivileges, [IdlSequence(0L)] out long[] seqReturnValues);

        [FromIdlName("assignRoles")]
        long assignRoles([IdlSequence(0L)] [WideChar(false)] [StringValue] string[] seqUuidRoles, [IdlSequence(0L)] out long[] seqReturnValues);
        
        [FromIdlName("removeRoles")]
        long removeRoles([IdlSequence(0L)] [WideChar(false)] [StringValue] string[] seqUuidRoles, [IdlSequence(0L)] out long[] seqReturnValues);
    }
}
