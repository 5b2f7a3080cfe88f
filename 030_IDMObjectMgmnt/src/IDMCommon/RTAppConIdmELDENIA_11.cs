/*
 * Declares the constants of the IDL module IDMCommon as .NET types for the IIOP.NET CORBA mapping.
 * Each constant gets its own sealed class, and its value sits in a public ConstVal field. The
 * constants fall into groups: event names, field-name strings, numeric codes for management areas,
 * entity types and actions, a further set of names, and weekday bit flags. Each class has only a
 * private constructor, so callers read ConstVal and never create an instance. The
 * RepositoryIDAttribute on each class binds it to its IDL repository id, so the id and the value
 * have to stay in step with the IDL they come from.
 */
using System;
using System.IO;
using Ch.Elca.Iiop.Idl;

namespace IDMCommon
{
  #region SKELETON

  #region Constants
  /// <summary>
  /// Repository ids follow the "IDL:module/name:version" pattern, and IIOP.NET identifies the type
  /// by this string. Editing the string changes the IDL identity of the constant; renaming the C#
  /// class alone does not.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_USER_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_USER_MGMNT : IIdlEntity {
    /// <summary>
    /// WideCharAttribute(false) maps the string as a narrow IDL string rather than a wstring.
    /// StringValueAttribute maps it as a plain string rather than a boxed value type, and every
    /// string constant below carries the same pair.
    /// </summary>
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "UserManagement";
    /// <summary>
    /// The private constructor is the only constructor, so the class cannot be instantiated and
    /// serves purely as a named holder for ConstVal.
    /// </summary>
    private FH_EVENT_NAME_USER_MGMNT() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// The event-name strings come in the same order as the FD_MGMNT codes 1 to 8 further down: user,
  /// privilege, object, component, company, time/date, session, file.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_PRIVILEGE_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_PRIVILEGE_MGMNT : IIdlEntity {
    /// <summary>
    /// These attributes are listed in the reverse order of the previous class. Attribute order has
    /// no meaning in C#, so both forms map the string the same way.
    /// </summary>
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "PrivilegeManagement";
    private FH_EVENT_NAME_PRIVILEGE_MGMNT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_OBJECT_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_OBJECT_MGMNT : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "ObjectManagement";
    private FH_EVENT_NAME_OBJECT_MGMNT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_COMPONENT_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_COMPONENT_MGMNT : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "ComponentManagement";
    private FH_EVENT_NAME_COMPONENT_MGMNT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_COMPANY_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_COMPANY_MGMNT : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "CompanyManagement";
    private FH_EVENT_NAME_COMPANY_MGMNT() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Each event name is its area followed by "Management" with no separator. Time and date are
  /// joined the same way, giving "TimeDateManagement".
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_TIME_DATE_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_TIME_DATE_MGMNT : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "TimeDateManagement";
    private FH_EVENT_NAME_TIME_DATE_MGMNT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_SESSION_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_SESSION_MGMNT : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "SessionManagement";
    private FH_EVENT_NAME_SESSION_MGMNT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_FILE_MGMNT:1.0")]
  public sealed class FH_EVENT_NAME_FILE_MGMNT : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "FileManagement";
    private FH_EVENT_NAME_FILE_MGMNT() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// String and numeric constants are laid out in pairs: "Management" comes before the FD_MGMNT
  /// codes, "EntityType" before the FD_ET codes, and "Action" before the FD_A codes.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NAME_MANAGEMENT:1.0")]
  public sealed class FD_NAME_MANAGEMENT : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "Management";
    private FD_NAME_MANAGEMENT() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Management codes run from 1 to 8 without gaps. No code 0 is declared, so a zero value matches
  /// none of these constants.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_USER:1.0")]
  public sealed class FD_MGMNT_USER : IIdlEntity {
    /// <summary>
    /// System.Int32 corresponds to the IDL long. Numeric constants carry no string attributes,
    /// since those attributes only affect how strings are mapped.
    /// </summary>
    public const System.Int32 ConstVal = 1;
    private FD_MGMNT_USER() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_PRIVILEGE:1.0")]
  public sealed class FD_MGMNT_PRIVILEGE : IIdlEntity {
    public const System.Int32 ConstVal = 2;
    private FD_MGMNT_PRIVILEGE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_OBJECT:1.0")]
  public sealed class FD_MGMNT_OBJECT : IIdlEntity {
    public const System.Int32 ConstVal = 3;
    private FD_MGMNT_OBJECT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_COMPONENT:1.0")]
  public sealed class FD_MGMNT_COMPONENT : IIdlEntity {
    public const System.Int32 ConstVal = 4;
    private FD_MGMNT_COMPONENT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_COMPANY:1.0")]
  public sealed class FD_MGMNT_COMPANY : IIdlEntity {
    public const System.Int32 ConstVal = 5;
    private FD_MGMNT_COMPANY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_TIME_DATE:1.0")]
  public sealed class FD_MGMNT_TIME_DATE : IIdlEntity {
    public const System.Int32 ConstVal = 6;
    private FD_MGMNT_TIME_DATE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_SESSION:1.0")]
  public sealed class FD_MGMNT_SESSION : IIdlEntity {
    public const System.Int32 ConstVal = 7;
    private FD_MGMNT_SESSION() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_MGMNT_FILE:1.0")]
  public sealed class FD_MGMNT_FILE : IIdlEntity {
    /// <summary>
    /// 8 is the last management code. An added area that keeps the pattern would take 9, along with
    /// a matching FH_EVENT_NAME string.
    /// </summary>
    public const System.Int32 ConstVal = 8;
    private FD_MGMNT_FILE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Entity type codes have their own range, 1 to 19, so a number only means something together
  /// with its group. For example, FD_ET_USER and FD_MGMNT_USER are both 1.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NAME_ENTITY_TYPE:1.0")]
  public sealed class FD_NAME_ENTITY_TYPE : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "EntityType";
    private FD_NAME_ENTITY_TYPE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_USER:1.0")]
  public sealed class FD_ET_USER : IIdlEntity {
    public const System.Int32 ConstVal = 1;
    private FD_ET_USER() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_USER_GROUP:1.0")]
  public sealed class FD_ET_USER_GROUP : IIdlEntity {
    public const System.Int32 ConstVal = 2;
    private FD_ET_USER_GROUP() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_PATTERN:1.0")]
  public sealed class FD_ET_PATTERN : IIdlEntity {
    public const System.Int32 ConstVal = 3;
    private FD_ET_PATTERN() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_PRIVILEGE:1.0")]
  public sealed class FD_ET_PRIVILEGE : IIdlEntity {
    public const System.Int32 ConstVal = 4;
    private FD_ET_PRIVILEGE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_ROLE:1.0")]
  public sealed class FD_ET_ROLE : IIdlEntity {
    public const System.Int32 ConstVal = 5;
    private FD_ET_ROLE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_OBJECT_TYPE:1.0")]
  public sealed class FD_ET_OBJECT_TYPE : IIdlEntity {
    public const System.Int32 ConstVal = 6;
    private FD_ET_OBJECT_TYPE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_OBJECT:1.0")]
  public sealed class FD_ET_OBJECT : IIdlEntity {
    public const System.Int32 ConstVal = 7;
    private FD_ET_OBJECT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_OBJECT_GROUP:1.0")]
  public sealed class FD_ET_OBJECT_GROUP : IIdlEntity {
    public const System.Int32 ConstVal = 8;
    private FD_ET_OBJECT_GROUP() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_COMPONENT_TYPE:1.0")]
  public sealed class FD_ET_COMPONENT_TYPE : IIdlEntity {
    public const System.Int32 ConstVal = 9;
    private FD_ET_COMPONENT_TYPE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_COMPONENT:1.0")]
  public sealed class FD_ET_COMPONENT : IIdlEntity {
    public const System.Int32 ConstVal = 10;
    private FD_ET_COMPONENT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_MODULE:1.0")]
  public sealed class FD_ET_MODULE : IIdlEntity {
    public const System.Int32 ConstVal = 11;
    private FD_ET_MODULE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// The codes are consecutive, with module at 11 and component instance at 12. Inserting a new
  /// type in the middle would shift every later code and change values that callers were compiled
  /// against.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_COMPONENT_INSTANCE:1.0")]
  public sealed class FD_ET_COMPONENT_INSTANCE : IIdlEntity {
    public const System.Int32 ConstVal = 12;
    private FD_ET_COMPONENT_INSTANCE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_COMPANY_TYPE:1.0")]
  public sealed class FD_ET_COMPANY_TYPE : IIdlEntity {
    public const System.Int32 ConstVal = 13;
    private FD_ET_COMPANY_TYPE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_COMPANY:1.0")]
  public sealed class FD_ET_COMPANY : IIdlEntity {
    public const System.Int32 ConstVal = 14;
    private FD_ET_COMPANY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_COMPANY_GROUP:1.0")]
  public sealed class FD_ET_COMPANY_GROUP : IIdlEntity {
    public const System.Int32 ConstVal = 15;
    private FD_ET_COMPANY_GROUP() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_FACTORY_CALENDAR:1.0")]
  public sealed class FD_ET_FACTORY_CALENDAR : IIdlEntity {
    public const System.Int32 ConstVal = 16;
    private FD_ET_FACTORY_CALENDAR() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_SERVER:1.0")]
  public sealed class FD_ET_SERVER : IIdlEntity {
    public const System.Int32 ConstVal = 17;
    private FD_ET_SERVER() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_USER_FILE:1.0")]
  public sealed class FD_ET_USER_FILE : IIdlEntity {
    public const System.Int32 ConstVal = 18;
    private FD_ET_USER_FILE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_ET_APPLICATION_FILE:1.0")]
  public sealed class FD_ET_APPLICATION_FILE : IIdlEntity {
    /// <summary>
    /// 19 is the highest entity type code.
    /// </summary>
    public const System.Int32 ConstVal = 19;
    private FD_ET_APPLICATION_FILE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// "Action" is the string placed before the action codes 1 to 21.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NAME_ACTION:1.0")]
  public sealed class FD_NAME_ACTION : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "Action";
    private FD_NAME_ACTION() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Action codes start at 1 and rise by one up to FD_A_RENAME at 21. Opposing actions sit at
  /// neighbouring numbers: add 1 and delete 2, assign 3 and remove 4, grant privilege 7 and revoke
  /// privilege 8.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_ADD:1.0")]
  public sealed class FD_A_ADD : IIdlEntity {
    public const System.Int32 ConstVal = 1;
    private FD_A_ADD() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_DELETE:1.0")]
  public sealed class FD_A_DELETE : IIdlEntity {
    public const System.Int32 ConstVal = 2;
    private FD_A_DELETE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_ASSIGN:1.0")]
  public sealed class FD_A_ASSIGN : IIdlEntity {
    public const System.Int32 ConstVal = 3;
    private FD_A_ASSIGN() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_REMOVE:1.0")]
  public sealed class FD_A_REMOVE : IIdlEntity {
    public const System.Int32 ConstVal = 4;
    private FD_A_REMOVE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// The group variants 5 and 6 follow directly after the plain assign/remove pair, 3 and 4.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_ASSIGN_GROUP:1.0")]
  public sealed class FD_A_ASSIGN_GROUP : IIdlEntity {
    public const System.Int32 ConstVal = 5;
    private FD_A_ASSIGN_GROUP() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_REMOVE_GROUP:1.0")]
  public sealed class FD_A_REMOVE_GROUP : IIdlEntity {
    public const System.Int32 ConstVal = 6;
    private FD_A_REMOVE_GROUP() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_GRANT_PRIVILEGE:1.0")]
  public sealed class FD_A_GRANT_PRIVILEGE : IIdlEntity {
    public const System.Int32 ConstVal = 7;
    private FD_A_GRANT_PRIVILEGE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_REVOKE_PRIVILEGE:1.0")]
  public sealed class FD_A_REVOKE_PRIVILEGE : IIdlEntity {
    public const System.Int32 ConstVal = 8;
    private FD_A_REVOKE_PRIVILEGE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Role grant and revoke, 9 and 10, repeat the pairing used for privileges at 7 and 8.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_GRANT_ROLE:1.0")]
  public sealed class FD_A_GRANT_ROLE : IIdlEntity {
    public const System.Int32 ConstVal = 9;
    private FD_A_GRANT_ROLE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_REVOKE_ROLE:1.0")]
  public sealed class FD_A_REVOKE_ROLE : IIdlEntity {
    public const System.Int32 ConstVal = 10;
    private FD_A_REVOKE_ROLE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_CHANGE_DATA:1.0")]
  public sealed class FD_A_CHANGE_DATA : IIdlEntity {
    public const System.Int32 ConstVal = 11;
    private FD_A_CHANGE_DATA() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_CHANGE_PRIVILEGE:1.0")]
  public sealed class FD_A_CHANGE_PRIVILEGE : IIdlEntity {
    public const System.Int32 ConstVal = 12;
    private FD_A_CHANGE_PRIVILEGE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_REASSIGN:1.0")]
  public sealed class FD_A_REASSIGN : IIdlEntity {
    public const System.Int32 ConstVal = 13;
    private FD_A_REASSIGN() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_SHUTDOWN:1.0")]
  public sealed class FD_A_SHUTDOWN : IIdlEntity {
    public const System.Int32 ConstVal = 14;
    private FD_A_SHUTDOWN() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_ASSIGN_COMPONENT_TYPE:1.0")]
  public sealed class FD_A_ASSIGN_COMPONENT_TYPE : IIdlEntity {
    public const System.Int32 ConstVal = 15;
    private FD_A_ASSIGN_COMPONENT_TYPE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_REMOVE_COMPONENT_TYPE:1.0")]
  public sealed class FD_A_REMOVE_COMPONENT_TYPE : IIdlEntity {
    public const System.Int32 ConstVal = 16;
    private FD_A_REMOVE_COMPONENT_TYPE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// The holiday actions form a run from 17 to 19: add, delete, then change data.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_ADD_HOLIDAY:1.0")]
  public sealed class FD_A_ADD_HOLIDAY : IIdlEntity {
    public const System.Int32 ConstVal = 17;
    private FD_A_ADD_HOLIDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_DELETE_HOLIDAY:1.0")]
  public sealed class FD_A_DELETE_HOLIDAY : IIdlEntity {
    public const System.Int32 ConstVal = 18;
    private FD_A_DELETE_HOLIDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_CHANGE_HOLIDAY_DATA:1.0")]
  public sealed class FD_A_CHANGE_HOLIDAY_DATA : IIdlEntity {
    public const System.Int32 ConstVal = 19;
    private FD_A_CHANGE_HOLIDAY_DATA() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_MODIFY:1.0")]
  public sealed class FD_A_MODIFY : IIdlEntity {
    public const System.Int32 ConstVal = 20;
    private FD_A_MODIFY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_A_RENAME:1.0")]
  public sealed class FD_A_RENAME : IIdlEntity {
    /// <summary>
    /// RENAME at 21 is the top of the action range.
    /// </summary>
    public const System.Int32 ConstVal = 21;
    private FD_A_RENAME() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Two more field-name strings follow, and no numeric code list comes after either of them.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NAME_SESSION_ID:1.0")]
  public sealed class FD_NAME_SESSION_ID : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "SessionId";
    private FD_NAME_SESSION_ID() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NAME_MESSAGE_ID:1.0")]
  public sealed class FD_NAME_MESSAGE_ID : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "MessageId";
    private FD_NAME_MESSAGE_ID() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// The FD_NS strings are a further set of names. Each is a single word or a joined compound such
  /// as "OldParent" and "DestFile", with no spaces and with case exactly as written.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_ENTITY:1.0")]
  public sealed class FD_NS_ENTITY : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "Entity";
    private FD_NS_ENTITY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_PARENT:1.0")]
  public sealed class FD_NS_PARENT : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "Parent";
    private FD_NS_PARENT() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// "OldParent" sits next to "Parent", so the two names differ only by their prefix.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_OLD_PARENT:1.0")]
  public sealed class FD_NS_OLD_PARENT : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "OldParent";
    private FD_NS_OLD_PARENT() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_CHILD:1.0")]
  public sealed class FD_NS_CHILD : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "Child";
    private FD_NS_CHILD() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_PRIVILEGE:1.0")]
  public sealed class FD_NS_PRIVILEGE : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "Privilege";
    private FD_NS_PRIVILEGE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_ROLE:1.0")]
  public sealed class FD_NS_ROLE : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "Role";
    private FD_NS_ROLE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_FILE:1.0")]
  public sealed class FD_NS_FILE : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "File";
    private FD_NS_FILE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// "DestFile" pairs with "File" above in the same way that "OldParent" pairs with "Parent".
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_DEST_FILE:1.0")]
  public sealed class FD_NS_DEST_FILE : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "DestFile";
    private FD_NS_DEST_FILE() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_USER_ID:1.0")]
  public sealed class FD_NS_USER_ID : IIdlEntity {
    [WideCharAttribute(false)]
    [StringValueAttribute]
    public const System.String ConstVal = "UserId";
    private FD_NS_USER_ID() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// "ComponentType" is the last name string; the weekday flags below are numeric.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/FD_NS_COMPONENT_TYPE:1.0")]
  public sealed class FD_NS_COMPONENT_TYPE : IIdlEntity {
    [StringValueAttribute]
    [WideCharAttribute(false)]
    public const System.String ConstVal = "ComponentType";
    private FD_NS_COMPONENT_TYPE() {}
  }
  #endregion

  #region Constants
  /// <summary>
  /// Each weekday constant is a single bit in a byte, from Monday 1 through Tuesday 2 and Wednesday
  /// 4 up to Sunday 64. Days combine with bitwise OR and are tested with AND. For example, Monday,
  /// Wednesday and Friday give 1 | 4 | 16 = 21, and all seven days give 127.
  /// </summary>
  [RepositoryIDAttribute("IDL:IDMCommon/WW_MONDAY:1.0")]
  public sealed class WW_MONDAY : IIdlEntity {
    /// <summary>
    /// System.Byte corresponds to the IDL octet. No day uses the byte's top bit, 128, so any valid
    /// mask is at most 127.
    /// </summary>
    public const System.Byte ConstVal = 1;
    private WW_MONDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/WW_TUESDAY:1.0")]
  public sealed class WW_TUESDAY : IIdlEntity {
    public const System.Byte ConstVal = 2;
    private WW_TUESDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/WW_WEDNESDAY:1.0")]
  public sealed class WW_WEDNESDAY : IIdlEntity {
    /// <summary>
    /// Wednesday is 4 rather than 3 because each day doubles the previous one. A value of 3 would
    /// mean Monday and Tuesday together.
    /// </summary>
    public const System.Byte ConstVal = 4;
    private WW_WEDNESDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/WW_THURSDAY:1.0")]
  public sealed class WW_THURSDAY : IIdlEntity {
    /// <summary>
    /// To test a mask, AND it with the day's value. For the mask 21, 21 &amp; 8 = 0, so Thursday is
    /// not set, while 21 &amp; 16 = 16, so Friday is set.
    /// </summary>
    public const System.Byte ConstVal = 8;
    private WW_THURSDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/WW_FRIDAY:1.0")]
  public sealed class WW_FRIDAY : IIdlEntity {
    public const System.Byte ConstVal = 16;
    private WW_FRIDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/WW_SATURDAY:1.0")]
  public sealed class WW_SATURDAY : IIdlEntity {
    public const System.Byte ConstVal = 32;
    private WW_SATURDAY() {}
  }
  #endregion

  #region Constants
  [RepositoryIDAttribute("IDL:IDMCommon/WW_SUNDAY:1.0")]
  public sealed class WW_SUNDAY : IIdlEntity {
    /// <summary>
    /// Sunday at 64 is the highest bit used, because the flags start with Monday. System.DayOfWeek
    /// numbers Sunday as 0 and Monday as 1, so converting needs a shift such as 1 &lt;&lt;
    /// (((int)day + 6) % 7). That gives Monday (1 + 6) % 7 = 0, or bit 1, and Sunday (0 + 6) % 7 =
    /// 6, or bit 64.
    /// </summary>
    public const System.Byte ConstVal = 64;
    private WW_SUNDAY() {}
  }
  #endregion

  #endregion SKELETON
}
