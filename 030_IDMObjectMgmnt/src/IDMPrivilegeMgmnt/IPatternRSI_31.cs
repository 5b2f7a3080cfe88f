/*
 * Declares the IIOP.NET mappings of four CORBA interfaces for privilege handling: patterns,
 * privileges, a base that reports active users and user groups, and a management service that
 * looks up, lists, registers, adds and deletes patterns, privileges and roles. Entities travel
 * either as object references or as UUID strings. Most lists come in three forms: references,
 * UUIDs, or an SEnvelopeSeq for a caller-given version. Every operation returns an IDL long long
 * and hands data back through out parameters, and batch writes also return a long array.
 * IPrivilege extends IPrivilegeBase, so a privilege also answers the user queries.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using IDMCommon;
using IDMComponentMgmnt;


namespace IDMPrivilegeMgmnt {
    /// <summary>
    /// A remote ORB identifies this type by the repository ID IDMPrivilegeMgmnt/IPattern, not by
    /// the C# or file name, so the ID must match what peers expect.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/IPattern:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IPattern : Ch.Elca.Iiop.Idl.IIdlEntity, IDMCommon.IEntity {
        
        /// <summary>
        /// The object type comes back as a remote IObjectType reference; the Uuid variant below
        /// returns a narrow string instead, which needs no reference to resolve.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectType")]
        long getObjectType(out IDMObjectMgmnt.IObjectType orObjectType);
        
        /// <summary>
        /// WideCharAttribute(false) maps the UUID to a narrow IDL string, while names, areas and
        /// objects elsewhere in this file use wide wstrings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjectTypeUuid")]
        long getObjectTypeUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string uuidObjectType);
        
        /// <summary>
        /// The C# name carries a leading underscore while FromIdlNameAttribute records the IDL name
        /// getType; nType is a C# int, so it maps to a 32-bit IDL long, not a long long.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getType")]
        long _getType(out int nType);
        
        /// <summary>
        /// The activities value is a 64-bit long; IPrivilege declares a separate getActivities of
        /// the same shape, and IPrivilegeManagement can filter privileges by a pattern plus such a
        /// value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActivities")]
        long getActivities(out long nActivities);
        
        /// <summary>
        /// IModule comes from the imported IDMComponentMgmnt namespace; the pattern exposes its
        /// module both as a reference and as a UUID.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getModule")]
        long getModule(out IModule orModule);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getModuleUuid")]
        long getModuleUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string uuidModule);
        
        /// <summary>
        /// The module link can be changed only by UUID, since no setter takes an IModule reference.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setModuleUuid")]
        long setModuleUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidModule);
    }
    
    /// <summary>
    /// Because IPrivilege extends IPrivilegeBase, one privilege reference answers the active-user
    /// and user-group queries as well as its own pattern, activity, area, object, source-system and
    /// role operations.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/IPrivilege:1.0")]
    public interface IPrivilege : Ch.Elca.Iiop.Idl.IIdlEntity, IPrivilegeBase {
        
        /// <summary>
        /// A privilege exposes its pattern here only for reading, as a reference or a narrow UUID
        /// string; no operation in this interface changes it.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPattern")]
        long getPattern(out IPattern orPattern);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPatternUuid")]
        long getPatternUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string uuidPattern);
        
        /// <summary>
        /// getActivities and setActivities read and write the same 64-bit value on this privilege,
        /// separately from the pattern's own activities operation.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActivities")]
        long getActivities(out long nActivities);
        
        /// <summary>
        /// Management areas, objects and the source system travel as wide IDL wstrings, and the two
        /// lists are unbounded sequences.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getManagementAreas")]
        long getManagementAreas([Ch.Elca.Iiop.Idl.WideCharAttribute(true)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqManagementAreas);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getObjects")]
        long getObjects([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string[] seqObjects);
        
        /// <summary>
        /// The source system is one wstring, not a sequence, unlike the areas and objects beside
        /// it.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSourceSystem")]
        long getSourceSystem([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrSourceSystem);
        
        /// <summary>
        /// The setters each take the complete new value, so setManagementAreas and setObjects
        /// replace whole arrays; the signatures give no way to add or remove a single entry.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setActivities")]
        long setActivities(long nActivities);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setManagementAreas")]
        long setManagementAreas([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string[] seqManagementAreas);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setObjects")]
        long setObjects([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] string[] seqObjects);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setSourceSystem")]
        long setSourceSystem([Ch.Elca.Iiop.Idl.WideCharAttribute(true)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string wstrSourceSystem);
        
        /// <summary>
        /// Roles come in three forms: IRole references, narrow UUID strings, or one SEnvelopeSeq
        /// for display.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRoles")]
        long getRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IRole[] seqRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRolesAsUuid")]
        long getRolesAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidRoles);
        
        /// <summary>
        /// nVersion is a C# int, an IDL long, supplied by the caller; the result is one
        /// SEnvelopeSeq struct rather than an array.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRolesAsDisplayData")]
        long getRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// getAllRoles has the same signature as getRoles and differs only in the IDL operation
        /// invoked, so callers choose the set by the method name.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRoles")]
        long getAllRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IRole[] seqRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsUuid")]
        long getAllRolesAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsDisplayData")]
        long getAllRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    }
    
    /// <summary>
    /// IPrivilegeBase groups the user and user-group queries in two sets, Active and AllActive, and
    /// gives each set in reference, narrow UUID and versioned SEnvelopeSeq form.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/IPrivilegeBase:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IPrivilegeBase : IDMCommon.IEntity, Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// IDMUserMgmnt is not among the imported namespaces, so IUser and IUserGroup are written
        /// with their full namespace.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsers")]
        long getActiveUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsUuid")]
        long getActiveUsersAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsDisplayData")]
        long getActiveUsersAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// The AllActive operations repeat the Active signatures exactly, so only the operation
        /// name decides which list is returned.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActiveUsers")]
        long getAllActiveUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActiveUsersAsUuid")]
        long getAllActiveUsersAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActiveUsersAsDisplayData")]
        long getAllActiveUsersAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// User groups mirror the user queries one for one, with IDMUserMgmnt.IUserGroup in place
        /// of IUser.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroups")]
        long getActiveUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsUuid")]
        long getActiveUserGroupsAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsDisplayData")]
        long getActiveUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActiveUserGroups")]
        long getAllActiveUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        
        /// <summary>
        /// The attributes here are listed in a different order, but order has no effect, so the
        /// result is still an unbounded sequence of narrow UUID strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActiveUserGroupsAsUuid")]
        long getAllActiveUserGroupsAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActiveUserGroupsAsDisplayData")]
        long getAllActiveUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    }
    
    /// <summary>
    /// IPrivilegeManagement extends IManagementBase. Its methods take UUID strings to look up
    /// single entities or filter lists, take an SEnvelopeSeq to register or add items, and take
    /// UUID arrays to delete them.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPrivilegeMgmnt/IPrivilegeManagement:1.0")]
    public interface IPrivilegeManagement : IDMCommon.IManagementBase, Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// A single lookup pairs a narrow UUID in with one reference out, and the signature has no
        /// not-found flag apart from the long result.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPattern")]
        long getPattern([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidPattern, out IPattern orPattern);
        
        /// <summary>
        /// The list of all patterns comes as references, as UUIDs or as a versioned SEnvelopeSeq,
        /// matching the other list families below.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPatterns")]
        long getAllPatterns([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPattern[] seqPatterns);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPatternsAsUuid")]
        long getAllPatternsAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidPatterns);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPatternsAsDisplayData")]
        long getAllPatternsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Module-filtered queries take the module UUID first and the out list last, and the
        /// display form puts nVersion between them.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPatternsOfModule")]
        long getAllPatternsOfModule([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidModule, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPattern[] seqPatterns);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPatternsOfModuleAsUuid")]
        long getAllPatternsOfModuleAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidModule, [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidPatterns);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPatternsOfModuleAsDisplayData")]
        long getAllPatternsOfModuleAsDisplayData([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidModule, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Privileges are looked up by narrow UUID in the same way as patterns, and the lists below
        /// filter them by pattern, by pattern plus activities, by module or by component type.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPrivilege")]
        long getPrivilege([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidPrivilege, out IPrivilege orPrivilege);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivileges")]
        long getAllPrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesAsUuid")]
        long getAllPrivilegesAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesAsDisplayData")]
        long getAllPrivilegesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Passing a pattern UUID restricts the privileges to that one pattern, given in any of the
        /// three list forms.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfPattern")]
        long getAllPrivilegesOfPattern([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidPattern, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfPatternAsUuid")]
        long getAllPrivilegesOfPatternAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidPattern, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfPatternAsDisplayData")]
        long getAllPrivilegesOfPatternAsDisplayData([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidPattern, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// The pattern UUID and a 64-bit activities value travel together, so both filters apply in
        /// one request; the display form then adds nVersion as the third input.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfPatternAndActivities")]
        long getAllPrivilegesOfPatternAndActivities([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidPattern, long nActivities, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfPatternAndActivitiesAsUuid")]
        long getAllPrivilegesOfPatternAndActivitiesAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidPattern, long nActivities, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfPatternAndActivitiesAsDisplayData")]
        long getAllPrivilegesOfPatternAndActivitiesAsDisplayData([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidPattern, long nActivities, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Filtering by module uses the same narrow UUID convention as getAllPatternsOfModule.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfModule")]
        long getAllPrivilegesOfModule([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidModule, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfModuleAsUuid")]
        long getAllPrivilegesOfModuleAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidModule, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfModuleAsDisplayData")]
        long getAllPrivilegesOfModuleAsDisplayData([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidModule, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// uuidComponentType is a narrow string; this is the only filter that both the privilege
        /// and the role queries offer.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfComponentType")]
        long getAllPrivilegesOfComponentType([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfComponentTypeAsUuid")]
        long getAllPrivilegesOfComponentTypeAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentType, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidPrivileges);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllPrivilegesOfComponentTypeAsDisplayData")]
        long getAllPrivilegesOfComponentTypeAsDisplayData([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Roles are looked up by narrow UUID, and IRole is the same type that IPrivilege.getRoles
        /// returns.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRole")]
        long getRole([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidRole, out IRole orRole);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRoles")]
        long getAllRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IRole[] seqRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsUuid")]
        long getAllRolesAsUuid([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesAsDisplayData")]
        long getAllRolesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Roles can be filtered only by component type here, with no pattern or module filter as
        /// privileges have.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesOfComponentType")]
        long getAllRolesOfComponentType([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IRole[] seqRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesOfComponentTypeAsUuid")]
        long getAllRolesOfComponentTypeAsUuid([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidComponentType, [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out string[] seqUuidRoles);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRolesOfComponentTypeAsDisplayData")]
        long getAllRolesOfComponentTypeAsDisplayData([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidComponentType, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Activities come back as IDMCommon.SActivity structs and have no UUID-only form; the
        /// display form still takes nVersion.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActivities")]
        long getAllActivities([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMCommon.SActivity[] seqActivities);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllActivitiesAsDisplayData")]
        long getAllActivitiesAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Batch writes take their input as one SEnvelopeSeq and return the resulting IPattern
        /// references plus a long array. register and add share this exact signature and differ
        /// only in the IDL operation invoked.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("registerPatterns")]
        long registerPatterns(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPattern[] seqPatterns, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addPatterns")]
        long addPatterns(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPattern[] seqPatterns, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// Deletion takes a narrow UUID array and returns only a long array, with no entity
        /// references.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deletePatterns")]
        long deletePatterns([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string[] seqUuidPatterns, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// Privileges follow the same register, add and delete shape as patterns, returning
        /// IPrivilege references and a long array.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("registerPrivileges")]
        long registerPrivileges(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// addPrivileges matches registerPrivileges in every parameter, so the method name alone
        /// decides which server operation runs.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addPrivileges")]
        long addPrivileges(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IPrivilege[] seqPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// The UUIDs to delete go as one unbounded narrow-string sequence, and the results come
        /// back only as a long array.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deletePrivileges")]
        long deletePrivileges([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string[] seqUuidPrivileges, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// Roles follow the same batch shape as patterns and privileges, returning IRole references
        /// and a long array.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("registerRoles")]
        long registerRoles(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IRole[] seqRoles, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// addRoles matches registerRoles in every parameter, so the method name alone decides
        /// which server operation runs.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addRoles")]
        long addRoles(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IRole[] seqRoles, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        /// <summary>
        /// Role deletion closes the set in the same way as the other deletes: narrow UUIDs in, a
        /// long array out.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteRoles")]
        long deleteRoles([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string[] seqUuidRoles, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
    }
}
