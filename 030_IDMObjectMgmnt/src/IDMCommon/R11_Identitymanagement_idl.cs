/*
 * Declares CORBA IDL constants for the IDMCommon module, in the form the IIOP.NET library maps
 * them to C#: each constant is a sealed class marked as an IDL entity, holding one public ConstVal
 * and a private constructor. The ACT_ group is a 64-bit mask: each member sets one bit from bit 8
 * up to bit 62, and ACT_ALL sets every bit. The L_ group gives short language codes. The DISPLAY_
 * and FH_ groups give string values, sent as wide strings or plain strings depending on their
 * WideChar flag. No state, methods or call order exist, since callers read only the compile-time
 * ConstVal fields.
 */
using Ch.Elca.Iiop.Idl;

namespace IDMCommon {
  #region Constants
  /// <summary>
  /// The repository ID has the CORBA form IDL:&lt;module&gt;/&lt;name&gt;:&lt;major.minor&gt;, so
  /// each constant is identified on the wire by its module-scoped IDL name at version 1.0. A peer's
  /// IDL must use the same scoped name for the two sides to match.
  /// </summary>
  [RepositoryID("IDL:IDMCommon/ACT_RESTART:1.0")]
  public sealed class ACT_RESTART : IIdlEntity {
    /// <summary>
    /// Each ACT_ value is a single power of two, so any set of actions can be ORed into one long
    /// and checked with a bitwise AND. ACT_RESTART is the lowest at 2^8, which leaves bits 0 to 7
    /// unset by every named action. For example, ACT_READ | ACT_EXECUTE = 8192 + 16384 = 24576. The
    /// test (24576 &amp; ACT_EXECUTE.ConstVal) != 0 is true, while the same test with ACT_ADD
    /// (1024) gives 0.
    /// </summary>
    public const long ConstVal = 256L;
    /// <summary>
    /// The private constructor means no instance can be created, so the value is only reached as
    /// ACT_RESTART.ConstVal. The same holds for every class in this file.
    /// </summary>
    private ACT_RESTART() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_SHUTDOWN:1.0")]
  public sealed class ACT_SHUTDOWN : IIdlEntity {
    /// <summary>
    /// ACT_SHUTDOWN is bit 9. Each following ACT_ class doubles the value before it, and this
    /// unbroken doubling keeps any two action bits from overlapping.
    /// </summary>
    public const long ConstVal = 512L;
    private ACT_SHUTDOWN() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_ADD:1.0")]
  public sealed class ACT_ADD : IIdlEntity {
    public const long ConstVal = 1024L;
    private ACT_ADD() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_REMOVE:1.0")]
  public sealed class ACT_REMOVE : IIdlEntity {
    public const long ConstVal = 2048L;
    private ACT_REMOVE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_CREATE:1.0")]
  public sealed class ACT_CREATE : IIdlEntity {
    public const long ConstVal = 4096L;
    private ACT_CREATE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_READ:1.0")]
  public sealed class ACT_READ : IIdlEntity {
    /// <summary>
    /// ACT_READ is bit 13 and the next class, ACT_EXECUTE, is bit 14. The worked mask in
    /// ACT_RESTART's comment is built from these two.
    /// </summary>
    public const long ConstVal = 8192L;
    private ACT_READ() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_EXECUTE:1.0")]
  public sealed class ACT_EXECUTE : IIdlEntity {
    public const long ConstVal = 16384L;
    private ACT_EXECUTE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_ASSIGN:1.0")]
  public sealed class ACT_ASSIGN : IIdlEntity {
    public const long ConstVal = 32768L;
    private ACT_ASSIGN() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_RESYNC:1.0")]
  public sealed class ACT_RESYNC : IIdlEntity {
    public const long ConstVal = 65536L;
    private ACT_RESYNC() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_DESTROY:1.0")]
  public sealed class ACT_DESTROY : IIdlEntity {
    public const long ConstVal = 131072L;
    private ACT_DESTROY() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_CONFIGURE:1.0")]
  public sealed class ACT_CONFIGURE : IIdlEntity {
    public const long ConstVal = 262144L;
    private ACT_CONFIGURE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_MAINTAIN:1.0")]
  public sealed class ACT_MAINTAIN : IIdlEntity {
    public const long ConstVal = 524288L;
    private ACT_MAINTAIN() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_CONTROL:1.0")]
  public sealed class ACT_CONTROL : IIdlEntity {
    public const long ConstVal = 1048576L;
    private ACT_CONTROL() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_CHECK:1.0")]
  public sealed class ACT_CHECK : IIdlEntity {
    public const long ConstVal = 2097152L;
    private ACT_CHECK() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_ENABLE:1.0")]
  public sealed class ACT_ENABLE : IIdlEntity {
    public const long ConstVal = 4194304L;
    private ACT_ENABLE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_MOUNT:1.0")]
  public sealed class ACT_MOUNT : IIdlEntity {
    public const long ConstVal = 8388608L;
    private ACT_MOUNT() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_CLEAR:1.0")]
  public sealed class ACT_CLEAR : IIdlEntity {
    public const long ConstVal = 16777216L;
    private ACT_CLEAR() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_FIND:1.0")]
  public sealed class ACT_FIND : IIdlEntity {
    public const long ConstVal = 33554432L;
    private ACT_FIND() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_LIST:1.0")]
  public sealed class ACT_LIST : IIdlEntity {
    public const long ConstVal = 67108864L;
    private ACT_LIST() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_LOGIN:1.0")]
  public sealed class ACT_LOGIN : IIdlEntity {
    public const long ConstVal = 134217728L;
    private ACT_LOGIN() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_BACKUP:1.0")]
  public sealed class ACT_BACKUP : IIdlEntity {
    public const long ConstVal = 268435456L;
    private ACT_BACKUP() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_SAVE:1.0")]
  public sealed class ACT_SAVE : IIdlEntity {
    public const long ConstVal = 536870912L;
    private ACT_SAVE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_GRANT:1.0")]
  public sealed class ACT_GRANT : IIdlEntity {
    public const long ConstVal = 1073741824L;
    private ACT_GRANT() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_REVOKE:1.0")]
  public sealed class ACT_REVOKE : IIdlEntity {
    /// <summary>
    /// ACT_REVOKE is 2^31, one more than int.MaxValue. From this constant on, a value cast to a
    /// 32-bit int loses its bit, and in an unchecked cast ACT_REVOKE itself becomes int.MinValue.
    /// Masks holding these actions must stay long, which matches IDL long long.
    /// </summary>
    public const long ConstVal = 2147483648L;
    private ACT_REVOKE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_TEST:1.0")]
  public sealed class ACT_TEST : IIdlEntity {
    /// <summary>
    /// ACT_TEST is 2^32, the first action with nothing in the low 32 bits. Its low half is zero, so
    /// any code that keeps only the lower word sees no bit at all for ACT_TEST and every action
    /// above it.
    /// </summary>
    public const long ConstVal = 4294967296L;
    private ACT_TEST() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_LOAD:1.0")]
  public sealed class ACT_LOAD : IIdlEntity {
    public const long ConstVal = 8589934592L;
    private ACT_LOAD() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_MODIFY:1.0")]
  public sealed class ACT_MODIFY : IIdlEntity {
    public const long ConstVal = 17179869184L;
    private ACT_MODIFY() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_PRINT:1.0")]
  public sealed class ACT_PRINT : IIdlEntity {
    public const long ConstVal = 34359738368L;
    private ACT_PRINT() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_IMPORT:1.0")]
  public sealed class ACT_IMPORT : IIdlEntity {
    public const long ConstVal = 68719476736L;
    private ACT_IMPORT() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_EXPORT:1.0")]
  public sealed class ACT_EXPORT : IIdlEntity {
    public const long ConstVal = 137438953472L;
    private ACT_EXPORT() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_UPDATE:1.0")]
  public sealed class ACT_UPDATE : IIdlEntity {
    /// <summary>
    /// ACT_UPDATE is bit 38 and the highest of the 31 named actions, which cover bits 8 through 38
    /// without gaps.
    /// </summary>
    public const long ConstVal = 274877906944L;
    private ACT_UPDATE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_7:1.0")]
  public sealed class ACT_NOT_USED_7 : IIdlEntity {
    /// <summary>
    /// The ACT_NOT_USED_n classes carry on the doubling from bit 39, with n = 7 here. The last
    /// class, ACT_NOT_USED_30, reaches bit 62, so this group holds 24 single-bit values.
    /// </summary>
    public const long ConstVal = 549755813888L;
    private ACT_NOT_USED_7() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_8:1.0")]
  public sealed class ACT_NOT_USED_8 : IIdlEntity {
    public const long ConstVal = 1099511627776L;
    private ACT_NOT_USED_8() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_9:1.0")]
  public sealed class ACT_NOT_USED_9 : IIdlEntity {
    public const long ConstVal = 2199023255552L;
    private ACT_NOT_USED_9() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_10:1.0")]
  public sealed class ACT_NOT_USED_10 : IIdlEntity {
    public const long ConstVal = 4398046511104L;
    private ACT_NOT_USED_10() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_11:1.0")]
  public sealed class ACT_NOT_USED_11 : IIdlEntity {
    public const long ConstVal = 8796093022208L;
    private ACT_NOT_USED_11() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_12:1.0")]
  public sealed class ACT_NOT_USED_12 : IIdlEntity {
    public const long ConstVal = 17592186044416L;
    private ACT_NOT_USED_12() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_13:1.0")]
  public sealed class ACT_NOT_USED_13 : IIdlEntity {
    public const long ConstVal = 35184372088832L;
    private ACT_NOT_USED_13() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_14:1.0")]
  public sealed class ACT_NOT_USED_14 : IIdlEntity {
    public const long ConstVal = 70368744177664L;
    private ACT_NOT_USED_14() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_15:1.0")]
  public sealed class ACT_NOT_USED_15 : IIdlEntity {
    public const long ConstVal = 140737488355328L;
    private ACT_NOT_USED_15() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_16:1.0")]
  public sealed class ACT_NOT_USED_16 : IIdlEntity {
    public const long ConstVal = 281474976710656L;
    private ACT_NOT_USED_16() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_17:1.0")]
  public sealed class ACT_NOT_USED_17 : IIdlEntity {
    public const long ConstVal = 562949953421312L;
    private ACT_NOT_USED_17() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_18:1.0")]
  public sealed class ACT_NOT_USED_18 : IIdlEntity {
    public const long ConstVal = 1125899906842624L;
    private ACT_NOT_USED_18() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_19:1.0")]
  public sealed class ACT_NOT_USED_19 : IIdlEntity {
    public const long ConstVal = 2251799813685248L;
    private ACT_NOT_USED_19() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_20:1.0")]
  public sealed class ACT_NOT_USED_20 : IIdlEntity {
    public const long ConstVal = 4503599627370496L;
    private ACT_NOT_USED_20() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_21:1.0")]
  public sealed class ACT_NOT_USED_21 : IIdlEntity {
    public const long ConstVal = 9007199254740992L;
    private ACT_NOT_USED_21() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_22:1.0")]
  public sealed class ACT_NOT_USED_22 : IIdlEntity {
    public const long ConstVal = 18014398509481984L;
    private ACT_NOT_USED_22() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_23:1.0")]
  public sealed class ACT_NOT_USED_23 : IIdlEntity {
    public const long ConstVal = 36028797018963968L;
    private ACT_NOT_USED_23() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_24:1.0")]
  public sealed class ACT_NOT_USED_24 : IIdlEntity {
    public const long ConstVal = 72057594037927936L;
    private ACT_NOT_USED_24() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_25:1.0")]
  public sealed class ACT_NOT_USED_25 : IIdlEntity {
    public const long ConstVal = 144115188075855872L;
    private ACT_NOT_USED_25() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_26:1.0")]
  public sealed class ACT_NOT_USED_26 : IIdlEntity {
    public const long ConstVal = 288230376151711744L;
    private ACT_NOT_USED_26() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_27:1.0")]
  public sealed class ACT_NOT_USED_27 : IIdlEntity {
    public const long ConstVal = 576460752303423488L;
    private ACT_NOT_USED_27() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_28:1.0")]
  public sealed class ACT_NOT_USED_28 : IIdlEntity {
    public const long ConstVal = 1152921504606846976L;
    private ACT_NOT_USED_28() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_29:1.0")]
  public sealed class ACT_NOT_USED_29 : IIdlEntity {
    public const long ConstVal = 2305843009213693952L;
    private ACT_NOT_USED_29() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_NOT_USED_30:1.0")]
  public sealed class ACT_NOT_USED_30 : IIdlEntity {
    /// <summary>
    /// 4611686018427387904 is 2^62, the largest single-bit constant in this file. Bit 63 is the
    /// sign bit of a long and is set only by ACT_ALL.
    /// </summary>
    public const long ConstVal = 4611686018427387904L;
    private ACT_NOT_USED_30() {
    }
  }
  [RepositoryID("IDL:IDMCommon/ACT_ALL:1.0")]
  public sealed class ACT_ALL : IIdlEntity {
    /// <summary>
    /// -1 in two's complement has all 64 bits set, so ACT_ALL includes every ACT_ flag here, bit 63
    /// and bits 0 to 7. For any mask m, m &amp; ACT_ALL.ConstVal equals m, and any single-flag test
    /// against ACT_ALL is non-zero.
    /// </summary>
    public const long ConstVal = -1L;
    private ACT_ALL() {
    }
  }
  [RepositoryID("IDL:IDMCommon/L_DEFAULT:1.0")]
  public sealed class L_DEFAULT : IIdlEntity {
    /// <summary>
    /// L_DEFAULT and L_ENGLISH both have the value 0. A received language code of 0 therefore
    /// matches both, and comparing by value cannot tell them apart.
    /// </summary>
    public const short ConstVal = 0;
    private L_DEFAULT() {
    }
  }
  [RepositoryID("IDL:IDMCommon/L_ENGLISH:1.0")]
  public sealed class L_ENGLISH : IIdlEntity {
    public const short ConstVal = 0;
    private L_ENGLISH() {
    }
  }
  [RepositoryID("IDL:IDMCommon/L_GERMAN:1.0")]
  public sealed class L_GERMAN : IIdlEntity {
    /// <summary>
    /// L_GERMAN is 1, the only language code here that differs from the default. These are IDL
    /// short values and fit in a C# short.
    /// </summary>
    public const short ConstVal = 1;
    private L_GERMAN() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_USER_FIRST_NAME:1.0")]
  public sealed class DISPLAY_USER_FIRST_NAME : IIdlEntity {
    /// <summary>
    /// WideChar(true) marks this string constant for IDL wstring, so it is sent as wide characters.
    /// The StringValue attribute marks the field as an IDL string-typed value.
    /// </summary>
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "FirstName";
    private DISPLAY_USER_FIRST_NAME() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_USER_LAST_NAME:1.0")]
  public sealed class DISPLAY_USER_LAST_NAME : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "LastName";
    private DISPLAY_USER_LAST_NAME() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_USER_DOMAIN:1.0")]
  public sealed class DISPLAY_USER_DOMAIN : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Domain";
    private DISPLAY_USER_DOMAIN() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_USER_LOGIN_NAME:1.0")]
  public sealed class DISPLAY_USER_LOGIN_NAME : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "LoginName";
    private DISPLAY_USER_LOGIN_NAME() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_USER_IS_ERASED:1.0")]
  public sealed class DISPLAY_USER_IS_ERASED : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "IsErased";
    private DISPLAY_USER_IS_ERASED() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_COMPONENT_VERSION:1.0")]
  public sealed class DISPLAY_COMPONENT_VERSION : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Version";
    private DISPLAY_COMPONENT_VERSION() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_MODULE_VERSION:1.0")]
  public sealed class DISPLAY_MODULE_VERSION : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Version";
    private DISPLAY_MODULE_VERSION() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_PATTERN_TYPE:1.0")]
  public sealed class DISPLAY_PATTERN_TYPE : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Type";
    private DISPLAY_PATTERN_TYPE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_PATTERN_ACTIVITIES:1.0")]
  public sealed class DISPLAY_PATTERN_ACTIVITIES : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Activities";
    private DISPLAY_PATTERN_ACTIVITIES() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_PRIVILEGE_ACTIVITIES:1.0")]
  public sealed class DISPLAY_PRIVILEGE_ACTIVITIES : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Activities";
    private DISPLAY_PRIVILEGE_ACTIVITIES() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_PRIVILEGE_MGMNT_AREAS:1.0")]
  public sealed class DISPLAY_PRIVILEGE_MGMNT_AREAS : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "ManagementAreas";
    private DISPLAY_PRIVILEGE_MGMNT_AREAS() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_PRIVILEGE_OBJECTS:1.0")]
  public sealed class DISPLAY_PRIVILEGE_OBJECTS : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Objects";
    private DISPLAY_PRIVILEGE_OBJECTS() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_PRIVILEGE_SRC_SYSTEM:1.0")]
  public sealed class DISPLAY_PRIVILEGE_SRC_SYSTEM : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "SourceSystem";
    private DISPLAY_PRIVILEGE_SRC_SYSTEM() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_ROLE_SRC_SYSTEM:1.0")]
  public sealed class DISPLAY_ROLE_SRC_SYSTEM : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "SourceSystem";
    private DISPLAY_ROLE_SRC_SYSTEM() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_ACTIVITY_VALUE:1.0")]
  public sealed class DISPLAY_ACTIVITY_VALUE : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "Value";
    private DISPLAY_ACTIVITY_VALUE() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_OBJECT_GROUP_IS_SYSTEM:1.0")]
  public sealed class DISPLAY_OBJECT_GROUP_IS_SYSTEM : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "IsSystem";
    private DISPLAY_OBJECT_GROUP_IS_SYSTEM() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_OBJECT_GROUP_IS_TOP_LEVEL:1.0")]
  public sealed class DISPLAY_OBJECT_GROUP_IS_TOP_LEVEL : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "IsTopLevel";
    private DISPLAY_OBJECT_GROUP_IS_TOP_LEVEL() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_OBJECT_COMPONENT_INSTANCE_UUID:1.0")]
  public sealed class DISPLAY_OBJECT_COMPONENT_INSTANCE_UUID : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "ComponentInstanceUuid";
    private DISPLAY_OBJECT_COMPONENT_INSTANCE_UUID() {
    }
  }
  [RepositoryID("IDL:IDMCommon/DISPLAY_OBJECT_COMPONENT_INSTANCE_NAME:1.0")]
  public sealed class DISPLAY_OBJECT_COMPONENT_INSTANCE_NAME : IIdlEntity {
    [WideChar(true)]
    [StringValue]
    public const string ConstVal = "ComponentInstanceName";
    private DISPLAY_OBJECT_COMPONENT_INSTANCE_NAME() {
    }
  }
  [RepositoryID("IDL:IDMCommon/FH_DOMAIN_NAME:1.0")]
  public sealed class FH_DOMAIN_NAME : IIdlEntity {
    /// <summary>
    /// Unlike every DISPLAY_ constant, the FH_ constants use WideChar(false), so they map to IDL
    /// string rather than wstring and are sent as narrow characters.
    /// </summary>
    [WideChar(false)]
    [StringValue]
    public const string ConstVal = "IdentityManagement";
    private FH_DOMAIN_NAME() {
    }
  }
  [RepositoryID("IDL:IDMCommon/FH_TYPE_NAME:1.0")]
  public sealed class FH_TYPE_NAME : IIdlEntity {
    [WideChar(false)]
    [StringValue]
    public const string ConstVal = "ChangeNotification";
    private FH_TYPE_NAME() {
    }
  }
  #endregion
  #region Interfaces
  #endregion
  #region Forward Declarations
  #endregion
}
