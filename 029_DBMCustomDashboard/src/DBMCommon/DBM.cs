/*
 * Holds IDL constants for the IIOP.NET mapping. Each constant is a sealed class with a private
 * constructor, so it cannot be instantiated or derived from, and it carries a single ConstVal
 * field plus a repository ID. The FD_ET_ group runs from 8 to 17 and the FD_A_ group from 1 to 19,
 * while the FD_NAME_ and FD_NS_ classes carry narrow strings. Values repeat across groups:
 * FD_ET_OBJECT_GROUP and FD_A_REVOKE_PRIVILEGE are both 8, so a number means something only within
 * the group it is compared against. ConstVal is a C# const, so callers compile its value in and
 * must be rebuilt if it changes.
 */
namespace DBMCommon {
  using Ch.Elca.Iiop.Idl;
  
  
  /// <summary>
  /// The repository ID pairs this class with the IDL constant of the same name; the class body
  /// exists only to hold ConstVal.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_OBJECT_GROUP:1.0")]
  public sealed class FD_ET_OBJECT_GROUP : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// The FD_ET_ values are consecutive from 8 through 17, one per class, and no value repeats
    /// inside the group.
    /// </summary>
    public const int ConstVal = 8;
    
    /// <summary>
    /// The private constructor keeps the class from being instantiated, so code reads
    /// FD_ET_OBJECT_GROUP.ConstVal directly.
    /// </summary>
    private FD_ET_OBJECT_GROUP() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_COMPONENT_TYPE:1.0")]
  public sealed class FD_ET_COMPONENT_TYPE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 9;
    
    private FD_ET_COMPONENT_TYPE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_COMPONENT:1.0")]
  public sealed class FD_ET_COMPONENT : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 10;
    
    private FD_ET_COMPONENT() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_MODULE:1.0")]
  public sealed class FD_ET_MODULE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 11;
    
    private FD_ET_MODULE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_COMPONENT_INSTANCE:1.0")]
  public sealed class FD_ET_COMPONENT_INSTANCE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 12;
    
    private FD_ET_COMPONENT_INSTANCE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_COMPANY_TYPE:1.0")]
  public sealed class FD_ET_COMPANY_TYPE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 13;
    
    private FD_ET_COMPANY_TYPE() {
    }
  }

  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_COMPANY:1.0")]
  public sealed class FD_ET_COMPANY : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 14;
    
    private FD_ET_COMPANY() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_COMPANY_GROUP:1.0")]
  public sealed class FD_ET_COMPANY_GROUP : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 15;
    
    private FD_ET_COMPANY_GROUP() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_FACTORY_CALENDAR:1.0")]
  public sealed class FD_ET_FACTORY_CALENDAR : Ch.Elca.Iiop.Idl.IIdlEntity {

    public const int ConstVal = 16;
    
    private FD_ET_FACTORY_CALENDAR() {
    }
  }
  
  /// <summary>
  /// 17 is the highest FD_ET_ value; the group's ten classes cover 8 through 17.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_ET_SERVER:1.0")]
  public sealed class FD_ET_SERVER : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 17;
    
    private FD_ET_SERVER() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NAME_ACTION:1.0")]
  public sealed class FD_NAME_ACTION : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// A string constant marked WideCharAttribute(false) maps to a narrow IDL string rather than a
    /// wstring, like every other string constant in this namespace.
    /// </summary>
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "Action";
    
    private FD_NAME_ACTION() {
    }
  }
  
  /// <summary>
  /// The FD_A_ values start at 1 and rise by one per class up to 19. A switch over them must not
  /// assume they line up with the FD_ET_ numbers, which reuse 8 through 17.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_ADD:1.0")]
  public sealed class FD_A_ADD : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 1;
    
    private FD_A_ADD() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_DELETE:1.0")]
  public sealed class FD_A_DELETE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 2;
    
    private FD_A_DELETE() {
    }
  }

  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_ASSIGN:1.0")]
  public sealed class FD_A_ASSIGN : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 3;
    
    private FD_A_ASSIGN() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_REMOVE:1.0")]
  public sealed class FD_A_REMOVE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 4;
    
    private FD_A_REMOVE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_ASSIGN_GROUP:1.0")]
  public sealed class FD_A_ASSIGN_GROUP : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 5;
    
    private FD_A_ASSIGN_GROUP() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_REMOVE_GROUP:1.0")]
  public sealed class FD_A_REMOVE_GROUP : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 6;
    
    private FD_A_REMOVE_GROUP() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_GRANT_PRIVILEGE:1.0")]
  public sealed class FD_A_GRANT_PRIVILEGE : Ch.Elca.Iiop.Idl.IIdlEntity {

    public const int ConstVal = 7;
    
    private FD_A_GRANT_PRIVILEGE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_REVOKE_PRIVILEGE:1.0")]
  public sealed class FD_A_REVOKE_PRIVILEGE : Ch.Elca.Iiop.Idl.IIdlEntity {

    /// <summary>
    /// This 8 equals FD_ET_OBJECT_GROUP.ConstVal, so comparing a value against the wrong group
    /// would match silently.
    /// </summary>
    public const int ConstVal = 8;
    
    private FD_A_REVOKE_PRIVILEGE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_GRANT_ROLE:1.0")]
  public sealed class FD_A_GRANT_ROLE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 9;
    
    private FD_A_GRANT_ROLE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_REVOKE_ROLE:1.0")]
  public sealed class FD_A_REVOKE_ROLE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 10;
    
    private FD_A_REVOKE_ROLE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_CHANGE_DATA:1.0")]
  public sealed class FD_A_CHANGE_DATA : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 11;
    
    private FD_A_CHANGE_DATA() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_CHANGE_PRIVILEGE:1.0")]
  public sealed class FD_A_CHANGE_PRIVILEGE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 12;
    
    private FD_A_CHANGE_PRIVILEGE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_REASSIGN:1.0")]
  public sealed class FD_A_REASSIGN : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 13;
    
    private FD_A_REASSIGN() {
    }
  }
  
  /// <summary>
  /// FD_A_SHUTDOWN at 14 shares its number with FD_ET_COMPANY, another overlap between the two
  /// groups.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_SHUTDOWN:1.0")]
  public sealed class FD_A_SHUTDOWN : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 14;
    
    private FD_A_SHUTDOWN() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_ASSIGN_COMPONENT_TYPE:1.0")]
  public sealed class FD_A_ASSIGN_COMPONENT_TYPE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 15;
    
    private FD_A_ASSIGN_COMPONENT_TYPE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_REMOVE_COMPONENT_TYPE:1.0")]
  public sealed class FD_A_REMOVE_COMPONENT_TYPE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 16;
    
    private FD_A_REMOVE_COMPONENT_TYPE() {
    }
  }
  
  /// <summary>
  /// The three holiday actions, 17 to 19, close the FD_A_ range after the component-type pair at 15
  /// and 16.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_ADD_HOLIDAY:1.0")]
  public sealed class FD_A_ADD_HOLIDAY : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 17;
    
    private FD_A_ADD_HOLIDAY() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_DELETE_HOLIDAY:1.0")]
  public sealed class FD_A_DELETE_HOLIDAY : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 18;
    
    private FD_A_DELETE_HOLIDAY() {
    }
  }
  
  /// <summary>
  /// 19 is the highest FD_A_ value; the nineteen FD_A_ classes fill 1 through 19 without gaps.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_A_CHANGE_HOLIDAY_DATA:1.0")]
  public sealed class FD_A_CHANGE_HOLIDAY_DATA : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    public const int ConstVal = 19;
    
    private FD_A_CHANGE_HOLIDAY_DATA() {
    }
  }
  
  /// <summary>
  /// FD_NAME_SESSION_ID and FD_NAME_MESSAGE_ID carry a narrow string instead of an integer, as
  /// FD_NAME_ACTION does. The class name and the text differ in form, for example SESSION_ID versus
  /// "SessionId".
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NAME_SESSION_ID:1.0")]
  public sealed class FD_NAME_SESSION_ID : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "SessionId";
    
    private FD_NAME_SESSION_ID() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NAME_MESSAGE_ID:1.0")]
  public sealed class FD_NAME_MESSAGE_ID : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "MessageId";
    
    private FD_NAME_MESSAGE_ID() {
    }
  }
  
  /// <summary>
  /// Each of the six FD_NS_ classes holds one narrow string, from "Entity" to "Role", and is
  /// reached only through its static ConstVal.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NS_ENTITY:1.0")]
  public sealed class FD_NS_ENTITY : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "Entity";
    
    private FD_NS_ENTITY() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NS_PARENT:1.0")]
  public sealed class FD_NS_PARENT : Ch.Elca.Iiop.Idl.IIdlEntity {

    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "Parent";
    
    private FD_NS_PARENT() {
    }
  }
  
  /// <summary>
  /// "OldParent" is the only two-word FD_NS_ value, written in camel case with no separator.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NS_OLD_PARENT:1.0")]
  public sealed class FD_NS_OLD_PARENT : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "OldParent";
    
    private FD_NS_OLD_PARENT() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NS_CHILD:1.0")]
  public sealed class FD_NS_CHILD : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "Child";
    
    private FD_NS_CHILD() {
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NS_PRIVILEGE:1.0")]
  public sealed class FD_NS_PRIVILEGE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "Privilege";
    
    private FD_NS_PRIVILEGE() {
    }
  }
  
  /// <summary>
  /// FD_NS_ROLE is the last constant; every constant here follows the same pattern of a sealed
  /// class, a private constructor and a ConstVal.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMCommon/FD_NS_ROLE:1.0")]
  public sealed class FD_NS_ROLE : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public const string ConstVal = "Role";
    
    private FD_NS_ROLE() {
    }
  }
}
