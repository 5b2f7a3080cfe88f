/*
 * Declares C# mappings of CORBA IDL interfaces so that IIOP.NET can marshal calls between .NET and
 * CORBA peers. They cover a user and user-group management contract, a callback that receives
 * structured notification events, and the OMG CosNotification admin and QoS interfaces with their
 * QoS error codes. None of these types carries behaviour. The attributes alone tell the IIOP.NET
 * runtime which repository ID, IDL operation name, sequence bound and string encoding to use on
 * the wire. Any change to a signature or attribute must therefore match the peer's IDL.
 */
namespace IDMUserMgmnt {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// The repository ID is how the IIOP runtime matches this type to the remote interface.
    /// ConcreteInterface maps it as an ordinary object reference, and it also inherits the
    /// operations of IManagementBase.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/IUserManagement:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IUserManagement : IDMCommon.IManagementBase, Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Each operation returns a C# long, which corresponds to IDL long long, and delivers its
        /// results through out parameters. WideCharAttribute(false) sends the UUID as a narrow IDL
        /// string rather than a wstring, and StringValueAttribute passes it as a plain string
        /// rather than a boxed value type.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUser")]
        long getUser([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidUser, out IDMUserMgmnt.IUser orUser);
        
        /// <summary>
        /// IdlSequenceAttribute(0) maps the array to an unbounded IDL sequence. The same pattern
        /// repeats for the listing operations below, which return arrays of interface references,
        /// arrays of UUID strings, or an SEnvelopeSeq.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUsers")]
        long getAllUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUsersAsUuid")]
        long getAllUsersAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidUsers);
        
        /// <summary>
        /// nVersion is a C# int, so it maps to a 32-bit IDL long, unlike the long long results.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUsersAsDisplayData")]
        long getAllUsersAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsers")]
        long getActiveUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsUuid")]
        long getActiveUsersAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidUsers);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUsersAsDisplayData")]
        long getActiveUsersAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getUserGroup")]
        long getUserGroup([Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string uuidUserGroup, out IDMUserMgmnt.IUserGroup orUserGroup);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUserGroups")]
        long getAllUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUserGroupsAsUuid")]
        long getAllUserGroupsAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllUserGroupsAsDisplayData")]
        long getAllUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroups")]
        long getActiveUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsUuid")]
        long getActiveUserGroupsAsUuid([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] out string[] seqUuidUserGroups);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getActiveUserGroupsAsDisplayData")]
        long getActiveUserGroupsAsDisplayData(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        
        /// <summary>
        /// Batch operations take one SEnvelopeSeq or UUID array. Alongside the overall long result,
        /// they hand back a separate out array of long values, and every out array here is an
        /// unbounded sequence.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addUsers")]
        long addUsers(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUser[] seqUsers, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteUsers")]
        long deleteUsers([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqUuidUsers, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addUserGroups")]
        long addUserGroups(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out IDMUserMgmnt.IUserGroup[] seqUserGroups, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteUserGroups")]
        long deleteUserGroups([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqUuidUserGroups, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
    }
}

namespace ServerServices {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// Declares a callback contract through which one StructuredEvent is delivered per call. Unlike
    /// IUserManagement, it does not inherit IManagementBase.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ServerServices/IIDMNotification:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IIDMNotification : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("notification")]
        void notification(omg.org.CosNotification.StructuredEvent sStructuredEvent);
    }
}

namespace omg.org.CosNotification {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:omg.org/CosNotification/AdminPropertiesAdmin:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface AdminPropertiesAdmin : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Admin settings travel in both directions as unbounded sequences of _Property.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("get_admin")]
        [return:Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        omg.org.CosNotification._Property[] get_admin();
        
        /// <summary>
        /// ThrowsIdlExceptionAttribute lets the runtime unmarshal an UnsupportedAdmin reply into
        /// that exception type instead of a generic system exception.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("set_admin")]
        [Ch.Elca.Iiop.Idl.ThrowsIdlExceptionAttribute(typeof(omg.org.CosNotification.UnsupportedAdmin))]
        void set_admin([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] omg.org.CosNotification._Property[] admin);
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:omg.org/CosNotification/QoSAdmin:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface QoSAdmin : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// QoS settings use the same unbounded _Property sequence shape as the admin operations
        /// above.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("get_qos")]
        [return:Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        omg.org.CosNotification._Property[] get_qos();
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("set_qos")]
        [Ch.Elca.Iiop.Idl.ThrowsIdlExceptionAttribute(typeof(omg.org.CosNotification.UnsupportedQoS))]
        void set_qos([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] omg.org.CosNotification._Property[] qos);
        
        /// <summary>
        /// validate_qos has no return value. It may raise UnsupportedQoS, and it hands back the
        /// available ranges through the available_qos out sequence.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("validate_qos")]
        [Ch.Elca.Iiop.Idl.ThrowsIdlExceptionAttribute(typeof(omg.org.CosNotification.UnsupportedQoS))]
        void validate_qos([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] omg.org.CosNotification._Property[] required_qos, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out omg.org.CosNotification.NamedPropertyRange[] available_qos);
    }

    /// <summary>
    /// CORBA enums travel as their ordinal, so these explicit values, 0 to 6 in IDL order, must not
    /// be renumbered or reordered. Serializable also lets the value pass through .NET
    /// serialization.
    /// </summary>
    [System.Serializable()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:omg.org/CosNotification/QoSError_code:1.0")]
    [Ch.Elca.Iiop.Idl.IdlEnumAttribute()]
    public enum QoSError_code {
        
        UNSUPPORTED_PROPERTY = 0,
        
        UNAVAILABLE_PROPERTY = 1,
        
        UNSUPPORTED_VALUE = 2,
        
        UNAVAILABLE_VALUE = 3,
        
        BAD_PROPERTY = 4,
        
        BAD_TYPE = 5,
        
        BAD_VALUE = 6,
    }
}
