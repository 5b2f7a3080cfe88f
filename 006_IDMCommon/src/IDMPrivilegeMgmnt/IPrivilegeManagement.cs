/*
 * Defines the remote management API for patterns, privileges, roles and activities. A pattern,
 * privilege or role can be fetched singly by UUID. Collections can be fetched whole or filtered by
 * module, pattern, pattern plus activities, or component type, and each comes as object
 * references, UUID strings or versioned SEnvelopeSeq display data. Writes are register, add and
 * delete batches: the first two take envelopes and hand back object references plus a long array,
 * while delete takes UUID strings. It inherits IManagementBase, whose operations belong to the
 * same remote contract.
 */
namespace IDMPrivilegeMgmnt
{
    using Ch.Elca.Iiop.Idl;

    /// <summary>
    /// The repository ID must match the peer's IDL declaration, because peers identify the
    /// interface by it.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMPrivilegeMgmnt/IPrivilegeManagement:1.0")]
    public interface IPrivilegeManagement : IDMCommon.IManagementBase, IIdlEntity
    {
        
        /// <summary>
        /// orPattern receives a remote object reference, since IPattern is an IDL interface, not a
        /// copied value.
        /// </summary>
        [FromIdlName("getPattern")]
        long getPattern([StringValue] [WideChar(false)] string uuidPattern, out IPattern orPattern);
        
        
        /// <summary>
        /// The three getAllPatterns forms return the same set in different shapes, and only the
        /// display data form takes nVersion, a 32-bit int.
        /// </summary>
        [FromIdlName("getAllPatterns")]
        long getAllPatterns([IdlSequence(0L)] out IPattern[] seqPatterns);
        
        
        [FromIdlName("getAllPatternsAsUuid")]
        long getAllPatternsAsUuid([IdlSequence(0L)] [StringValue] [WideChar(false)] out string[] seqUuidPatterns);
        
        
        [FromIdlName("getAllPatternsAsDisplayData")]
        long getAllPatternsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
                
        /// <summary>
        /// In parameters come before out parameters and are marshalled in declaration order, so
        /// reordering them breaks calls with existing peers.
        /// </summary>
        [FromIdlName("getAllPatternsOfModule")]
        long getAllPatternsOfModule([StringValue] [WideChar(false)] string uuidModule, [IdlSequence(0L)] out IPattern[] seqPatterns);
        
        [FromIdlName("getAllPatternsOfModuleAsUuid")]
        long getAllPatternsOfModuleAsUuid([StringValue] [WideChar(false)] string uuidModule, [IdlSequence(0L)] [WideChar(false)] [StringValue] out string[] seqUuidPatterns);
        
        
        [FromIdlName("getAllPatternsOfModuleAsDisplayData")]
        long getAllPatternsOfModuleAsDisplayData([StringValue] [WideChar(false)] string uuidModule, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        /// <summary>
        /// Privilege queries repeat the pattern scheme: one by UUID, then all, then filtered by
        /// pattern, by pattern and activities, by module, or by component type.
        /// </summary>
        [FromIdlName("getPrivilege")]
        long getPrivilege([StringValue] [WideChar(false)] string uuidPrivilege, out IPrivilege orPrivilege);
        
        
        [FromIdlName("getAllPrivileges")]
        long getAllPrivileges([IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        [FromIdlName("getAllPrivilegesAsUuid")]
        long getAllPrivilegesAsUuid([StringValue] [WideChar(false)] [IdlSequence(0L)] out string[] seqUuidPrivileges);
        
        
        [FromIdlName("getAllPrivilegesAsDisplayData")]
        long getAllPrivilegesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        /// <summary>
        /// The pattern filter is a narrow UUID string, and the result shape matches
        /// getAllPrivileges.
        /// </summary>
        [FromIdlName("getAllPrivilegesOfPattern")]
        long getAllPrivilegesOfPattern([StringValue] [WideChar(false)] string uuidPattern, [IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        
        [FromIdlName("getAllPrivilegesOfPatternAsUuid")]
        long getAllPrivilegesOfPatternAsUuid([StringValue] [WideChar(false)] string uuidPattern, [StringValue] [IdlSequence(0L)] [WideChar(false)] out string[] seqUuidPrivileges);
        
        
        [FromIdlName("getAllPrivilegesOfPatternAsDisplayData")]
        long getAllPrivilegesOfPatternAsDisplayData([StringValue] [WideChar(false)] string uuidPattern, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        /// <summary>
        /// nActivities is a C# long, so it is marshalled as a 64-bit IDL long long, unlike the
        /// 32-bit nVersion.
        /// </summary>
        [FromIdlName("getAllPrivilegesOfPatternAndActivities")]
        long getAllPrivilegesOfPatternAndActivities([StringValue] [WideChar(false)] string uuidPattern, long nActivities, [IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        
        [FromIdlName("getAllPrivilegesOfPatternAndActivitiesAsUuid")]
        long getAllPrivilegesOfPatternAndActivitiesAsUuid([StringValue] [WideChar(false)] string uuidPattern, long nActivities, [IdlSequence(0L)] [WideChar(false)] [StringValue] out string[] seqUuidPrivileges);
        
        
        /// <summary>
        /// Three in parameters come before the envelope, in this wire order: uuidPattern,
        /// nActivities, nVersion.
        /// </summary>
        [FromIdlName("getAllPrivilegesOfPatternAndActivitiesAsDisplayData")]
        long getAllPrivilegesOfPatternAndActivitiesAsDisplayData([StringValue] [WideChar(false)] string uuidPattern, long nActivities, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        [FromIdlName("getAllPrivilegesOfModule")]
        long getAllPrivilegesOfModule([StringValue] [WideChar(false)] string uuidModule, [IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        [FromIdlName("getAllPrivilegesOfModuleAsUuid")]
        long getAllPrivilegesOfModuleAsUuid([StringValue] [WideChar(false)] string uuidModule, [WideChar(false)] [StringValue] [IdlSequence(0L)] out string[] seqUuidPrivileges);
        
        
        [FromIdlName("getAllPrivilegesOfModuleAsDisplayData")]
        long getAllPrivilegesOfModuleAsDisplayData([StringValue] [WideChar(false)] string uuidModule, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        [FromIdlName("getAllPrivilegesOfComponentType")]
        long getAllPrivilegesOfComponentType([StringValue] [WideChar(false)] string uuidComponentType, [IdlSequence(0L)] out IPrivilege[] seqPrivileges);
        
        
        [FromIdlName("getAllPrivilegesOfComponentTypeAsUuid")]
        long getAllPrivilegesOfComponentTypeAsUuid([StringValue] [WideChar(false)] string uuidComponentType, [IdlSequence(0L)] [WideChar(false)] [StringValue] out string[] seqUuidPrivileges);
        
        
        [FromIdlName("getAllPrivilegesOfComponentTypeAsDisplayData")]
        long getAllPrivilegesOfComponentTypeAsDisplayData([StringValue] [WideChar(false)] string uuidComponentType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        /// <summary>
        /// Roles can be fetched by UUID, in full, or limited to a component type, but not by module
        /// or pattern.
        /// </summary>
        [FromIdlName("getRole")]
        long getRole([StringValue] [WideChar(false)] string uuidRole, out IRole orRole);
        
        
        [FromIdlName("getAllRoles")]
        long getAllRoles([IdlSequence(0L)] out IRole[] seqRoles);
        
        [FromIdlName("getAllRolesAsUuid")]
        long getAllRolesAsUuid([IdlSequence(0L)] [WideChar(false)] [StringValue] out string[] seqUuidRoles);
        
        
        [FromIdlName("getAllRolesAsDisplayData")]
        long getAllRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        /// <summary>
        /// Component type filtering works by UUID, the same value IRole exposes through
        /// getComponentTypeUuid.
        /// </summary>
        [FromIdlName("getAllRolesOfComponentType")]
        long getAllRolesOfComponentType([StringValue] [WideChar(false)] string uuidComponentType, [IdlSequence(0L)] out IRole[] seqRoles);
        
        
        [FromIdlName("getAllRolesOfComponentTypeAsUuid")]
        long getAllRolesOfComponentTypeAsUuid([StringValue] [WideChar(false)] string uuidComponentType, [IdlSequence(0L)] [WideChar(false)] [StringValue] out string[] seqUuidRoles);

        
        
        [FromIdlName("getAllRolesOfComponentTypeAsDisplayData")]
        long getAllRolesOfComponentTypeAsDisplayData([StringValue] [WideChar(false)] string uuidComponentType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        
        /// <summary>
        /// Activities come back as SActivity structs by value rather than as references, and they
        /// have no UUID form.
        /// </summary>
        [FromIdlName("getAllActivities")]
        long getAllActivities([IdlSequence(0L)] out IDMCommon.SActivity[] seqActivities);
        
        
        [FromIdlName("getAllActivitiesAsDisplayData")]
        long getAllActivitiesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        
        /// <summary>
        /// Takes entities packed as envelopes and returns their pattern references plus a long
        /// array, in addition to the overall long result.
        /// </summary>
        [FromIdlName("registerPatterns")]
        long registerPatterns(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out IPattern[] seqPatterns, [IdlSequence(0L)] out long[] seqReturnValues);
        
        
        /// <summary>
        /// This has the same signature as registerPatterns, so the types alone do not tell the two
        /// calls apart.
        /// </summary>
        [FromIdlName("addPatterns")]
        long addPatterns(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out IPattern[] seqPatterns, [IdlSequence(0L)] out long[] seqReturnValues);
        
        
        /// <summary>
        /// Deletion needs only UUIDs and returns just a long array, with no object references.
        /// </summary>
        [FromIdlName("deletePatterns")]
        long deletePatterns([StringValue] [WideChar(false)] [IdlSequence(0L)] string[] seqUuidPatterns, [IdlSequence(0L)] out long[] seqReturnValues);
        
        
        /// <summary>
        /// The privilege and role batches below follow the same register, add and delete shapes as
        /// the pattern batches.
        /// </summary>
        [FromIdlName("registerPrivileges")]
        long registerPrivileges(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out IPrivilege[] seqPrivileges, [IdlSequence(0L)] out long[] seqReturnValues);

        
        [FromIdlName("addPrivileges")]
        long addPrivileges(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out IPrivilege[] seqPrivileges, [IdlSequence(0L)] out long[] seqReturnValues);

        [FromIdlName("deletePrivileges")]
        long deletePrivileges([StringValue] [WideChar(false)] [IdlSequence(0L)] string[] seqUuidPrivileges, [IdlSequence(0L)] out long[] seqReturnValues);

        
        
        [FromIdlName("registerRoles")]
        long registerRoles(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out IRole[] seqRoles, [IdlSequence(0L)] out long[] seqReturnValues);

        
        [FromIdlName("addRoles")]
        long addRoles(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0L)] out IRole[] seqRoles, [IdlSequence(0L)] out long[] seqReturnValues);

        
        [FromIdlName("deleteRoles")]
        long deleteRoles([StringValue] [WideChar(false)] [IdlSequence(0L)] string[] seqUuidRoles, [IdlSequence(0L)] out long[] seqReturnValues);
    }
}
