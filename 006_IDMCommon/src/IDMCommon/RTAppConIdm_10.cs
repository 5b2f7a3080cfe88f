/*
 * Defines named constants as sealed, non-instantiable classes, each tagged with a CORBA repository
 * id so the IIOP.NET IDL mapping can match it to a constant of the IDMCommon IDL module. The Int64
 * activity values each set exactly one bit, so callers combine them with bitwise OR into one
 * activity mask and test membership with AND. ACT_ALL sets every bit at once. The Int16 language
 * codes are plain numbers, not flags. The string constants are field or property names for display
 * and names for change-notification events. Because every value is a C# const, callers compile it
 * into their own code, so changing a value here needs those callers rebuilt.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace IDMCommon
{
	// device activities (ORed to activity)

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_EXECUTE:1.0")]
	public sealed class ACT_EXECUTE : IIdlEntity
	{
		/// <summary>
		/// 0x4000 is 2^14, bit 14. It is the lowest activity bit set by a class in this file, and
		/// each following class shifts one bit higher.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000004000L;
		/// <summary>
		/// The private constructor stops any instance from being created, so the class only carries
		/// ConstVal and its repository id.
		/// </summary>
		private ACT_EXECUTE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_ASSIGN:1.0")]
	public sealed class ACT_ASSIGN : IIdlEntity
	{
		/// <summary>
		/// Bit 15. Combining flags: ACT_EXECUTE | ACT_ASSIGN gives 0x4000 | 0x8000 = 0xC000
		/// (49152), and (0xC000 &amp; ACT_ASSIGN.ConstVal) != 0 tests whether assign is granted.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000008000L;
		private ACT_ASSIGN()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_RESYNC:1.0")]
	public sealed class ACT_RESYNC : IIdlEntity
	{
		/// <summary>
		/// Bit 16. Since every flag is a distinct single bit, OR-ing the same flag twice changes
		/// nothing: 0x10000 | 0x10000 is still 0x10000.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000010000L;
		private ACT_RESYNC()
		{
		}
	}


	[RepositoryIDAttribute("IDL:IDMCommon/ACT_DESTROY:1.0")]
	public sealed class ACT_DESTROY : IIdlEntity
	{
		/// <summary>
		/// Bit 17. Clearing one activity from a mask uses AND with the complement: mask &amp;
		/// ~ACT_DESTROY.ConstVal.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000020000L;
		private ACT_DESTROY()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_CONFIGURE:1.0")]
	public sealed class ACT_CONFIGURE : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000000040000L;
		private ACT_CONFIGURE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_MAINTAIN:1.0")]
	public sealed class ACT_MAINTAIN : IIdlEntity
	{
		/// <summary>
		/// Bit 19, continuing the one-bit-per-class sequence without gaps from bit 14 up to bit 32.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000080000L;
		private ACT_MAINTAIN()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_CONTROL:1.0")]
	public sealed class ACT_CONTROL : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000000100000L;
		private ACT_CONTROL()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_CHECK:1.0")]
	public sealed class ACT_CHECK : IIdlEntity
	{
		/// <summary>
		/// Bit 21. Test for this flag with a nonzero AND result, never by comparing the whole mask
		/// for equality, because the mask usually carries other bits too.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000200000L;
		private ACT_CHECK()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_ENABLE:1.0")]
	public sealed class ACT_ENABLE : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000000400000L;
		private ACT_ENABLE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_MOUNT:1.0")]
	public sealed class ACT_MOUNT : IIdlEntity
	{
		/// <summary>
		/// Bit 23.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000000800000L;
		private ACT_MOUNT()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_CLEAR:1.0")]
	public sealed class ACT_CLEAR : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000001000000L;
		private ACT_CLEAR()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_FIND:1.0")]
	public sealed class ACT_FIND : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000002000000L;
		private ACT_FIND()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_LIST:1.0")]
	public sealed class ACT_LIST : IIdlEntity
	{
		/// <summary>
		/// Bit 26.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000004000000L;
		private ACT_LIST()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_LOGIN:1.0")]
	public sealed class ACT_LOGIN : IIdlEntity
	{
		/// <summary>
		/// Bit 27, the highest bit of the first group.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000008000000L;
		private ACT_LOGIN()
		{
		}
	}

	// device admin activities (ORed to activity)

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_BACKUP:1.0")]
	public sealed class ACT_BACKUP : IIdlEntity
	{
		/// <summary>
		/// 0x10000000 is bit 28. The second group starts here and runs without gaps through
		/// ACT_TEST at bit 32. It shares the same mask as the first group, so both groups can be
		/// OR-ed into one value.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000010000000L;
		private ACT_BACKUP()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_SAVE:1.0")]
	public sealed class ACT_SAVE : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000020000000L;
		private ACT_SAVE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_GRANT:1.0")]
	public sealed class ACT_GRANT : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000040000000L;
		private ACT_GRANT()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_REVOKE:1.0")]
	public sealed class ACT_REVOKE : IIdlEntity
	{
		/// <summary>
		/// Bit 31. This is the top bit of a 32-bit integer. Held in an Int32 it would make the
		/// value negative, which is one reason the mask is Int64.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000080000000L;
		private ACT_REVOKE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_TEST:1.0")]
	public sealed class ACT_TEST : IIdlEntity
	{
		/// <summary>
		/// 0x100000000 is 2^32, bit 32, the first value that does not fit in 32 bits at all.
		/// Narrowing a mask to Int32 would drop this flag and every flag after it.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000000100000000L;
		private ACT_TEST()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_7:1.0")]
	public sealed class ACT_NOT_USED_7 : IIdlEntity
	{
		/// <summary>
		/// 0x8000000000 is 2^39, bit 39. From here on, the class numbered n sits at bit n + 32, so
		/// 7 gives 39 and 30 gives 62.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000008000000000L;
		private ACT_NOT_USED_7()
		{
		}
	}
	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_8:1.0")]
	public sealed class ACT_NOT_USED_8 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000010000000000L;
		private ACT_NOT_USED_8()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_9:1.0")]
	public sealed class ACT_NOT_USED_9 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000020000000000L;
		private ACT_NOT_USED_9()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_10:1.0")]
	public sealed class ACT_NOT_USED_10 : IIdlEntity
	{
		/// <summary>
		/// Bit 42 (10 + 32).
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000040000000000L;
		private ACT_NOT_USED_10()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_11:1.0")]
	public sealed class ACT_NOT_USED_11 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000080000000000L;
		private ACT_NOT_USED_11()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_12:1.0")]
	public sealed class ACT_NOT_USED_12 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000100000000000L;
		private ACT_NOT_USED_12()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_13:1.0")]
	public sealed class ACT_NOT_USED_13 : IIdlEntity
	{
		/// <summary>
		/// Bit 45 (13 + 32).
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00000200000000000L;
		private ACT_NOT_USED_13()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_14:1.0")]
	public sealed class ACT_NOT_USED_14 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000400000000000L;
		private ACT_NOT_USED_14()
		{
		}
	}
	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_15:1.0")]
	public sealed class ACT_NOT_USED_15 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000800000000000L;
		private ACT_NOT_USED_15()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_16:1.0")]
	public sealed class ACT_NOT_USED_16 : IIdlEntity
	{
		/// <summary>
		/// Bit 48 (16 + 32).
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00001000000000000L;
		private ACT_NOT_USED_16()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_17:1.0")]
	public sealed class ACT_NOT_USED_17 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00002000000000000L;
		private ACT_NOT_USED_17()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_18:1.0")]
	public sealed class ACT_NOT_USED_18 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00004000000000000L;
		private ACT_NOT_USED_18()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_19:1.0")]
	public sealed class ACT_NOT_USED_19 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00008000000000000L;
		private ACT_NOT_USED_19()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_20:1.0")]
	public sealed class ACT_NOT_USED_20 : IIdlEntity
	{
		/// <summary>
		/// Bit 52 (20 + 32).
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00010000000000000L;
		private ACT_NOT_USED_20()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_21:1.0")]
	public sealed class ACT_NOT_USED_21 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00020000000000000L;
		private ACT_NOT_USED_21()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_22:1.0")]
	public sealed class ACT_NOT_USED_22 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00040000000000000L;
		private ACT_NOT_USED_22()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_23:1.0")]
	public sealed class ACT_NOT_USED_23 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00080000000000000L;
		private ACT_NOT_USED_23()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_24:1.0")]
	public sealed class ACT_NOT_USED_24 : IIdlEntity
	{
		/// <summary>
		/// Bit 56 (24 + 32).
		/// </summary>
		public const Int64 ConstVal = (Int64)0x00100000000000000L;
		private ACT_NOT_USED_24()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_25:1.0")]
	public sealed class ACT_NOT_USED_25 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00200000000000000L;
		private ACT_NOT_USED_25()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_26:1.0")]
	public sealed class ACT_NOT_USED_26 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00400000000000000L;
		private ACT_NOT_USED_26()
		{
		}
	}
	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_27:1.0")]
	public sealed class ACT_NOT_USED_27 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00800000000000000L;
		private ACT_NOT_USED_27()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_28:1.0")]
	public sealed class ACT_NOT_USED_28 : IIdlEntity
	{
		/// <summary>
		/// 0x1000000000000000 is 2^60, bit 60 (28 + 32).
		/// </summary>
		public const Int64 ConstVal = (Int64)0x01000000000000000L;
		private ACT_NOT_USED_28()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_29:1.0")]
	public sealed class ACT_NOT_USED_29 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x02000000000000000L;
		private ACT_NOT_USED_29()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_30:1.0")]
	public sealed class ACT_NOT_USED_30 : IIdlEntity
	{
		/// <summary>
		/// 0x4000000000000000 is 2^62, bit 62. This is the highest bit any single-flag class here
		/// sets. Bit 63 is the Int64 sign bit, and no class in this file holds it alone.
		/// </summary>
		public const Int64 ConstVal = (Int64)0x04000000000000000L;
		private ACT_NOT_USED_30()
		{
		}
	}
	// all activities (ORed to activity)

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_ALL:1.0")]
	public sealed class ACT_ALL : IIdlEntity
	{
		/// <summary>
		/// All 64 bits set, including the sign bit, so mask &amp; ACT_ALL.ConstVal equals mask for
		/// any mask, and every flag test against it succeeds. As a number it is negative, so code
		/// that checks a mask with &gt; 0 treats ACT_ALL as empty.
		/// </summary>
		public const Int64 ConstVal = (Int64)(-1);
		private ACT_ALL()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/L_DEFAULT:1.0")]
	public sealed class L_DEFAULT : IIdlEntity
	{
		/// <summary>
		/// Same value as L_ENGLISH, so a receiver cannot tell "default" and "English" apart by
		/// number.
		/// </summary>
		public const Int16 ConstVal = (Int16)0;
		private L_DEFAULT()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/L_ENGLISH:1.0")]
	public sealed class L_ENGLISH : IIdlEntity
	{
		/// <summary>
		/// Language codes are Int16 and compared as whole values. They are never combined with OR
		/// like the activity flags.
		/// </summary>
		public const Int16 ConstVal = (Int16)0;
		private L_ENGLISH()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/L_GERMAN:1.0")]
	public sealed class L_GERMAN : IIdlEntity
	{
		/// <summary>
		/// German is 1; English and the default are both 0.
		/// </summary>
		public const Int16 ConstVal = (Int16)1;
		private L_GERMAN()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_USER_FIRST_NAME:1.0")]
	public sealed class DISPLAY_USER_FIRST_NAME : IIdlEntity
	{
		/// <summary>
		/// WideCharAttribute(true) maps this constant to an IDL wide string (wstring), unlike the
		/// FH_ constants further down, which pass false.
		/// </summary>
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "FirstName";
		private DISPLAY_USER_FIRST_NAME()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_USER_LAST_NAME:1.0")]
	public sealed class DISPLAY_USER_LAST_NAME : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "LastName";
		private DISPLAY_USER_LAST_NAME()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_USER_DOMAIN:1.0")]
	public sealed class DISPLAY_USER_DOMAIN : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Domain";
		private DISPLAY_USER_DOMAIN()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_USER_LOGIN_NAME:1.0")]
	public sealed class DISPLAY_USER_LOGIN_NAME : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "LoginName";
		private DISPLAY_USER_LOGIN_NAME()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_USER_IS_ERASED:1.0")]
	public sealed class DISPLAY_USER_IS_ERASED : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "IsErased";
		/// <summary>
		/// "IsErased" is the only display name in this file that is specific to users and marks a
		/// flag state instead of a name part.
		/// </summary>
		private DISPLAY_USER_IS_ERASED()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_COMPONENT_VERSION:1.0")]
	public sealed class DISPLAY_COMPONENT_VERSION : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Version";
		private DISPLAY_COMPONENT_VERSION()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_MODULE_VERSION:1.0")]
	public sealed class DISPLAY_MODULE_VERSION : IIdlEntity
	{
		/// <summary>
		/// Same text as DISPLAY_COMPONENT_VERSION, so a string comparison cannot tell a module
		/// version field from a component version field.
		/// </summary>
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Version";
		private DISPLAY_MODULE_VERSION()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_PATTERN_TYPE:1.0")]
	public sealed class DISPLAY_PATTERN_TYPE : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Type";
		/// <summary>
		/// "Type" is short and generic. Only the class that holds it ties it to patterns.
		/// </summary>
		private DISPLAY_PATTERN_TYPE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_PATTERN_ACTIVITIES:1.0")]
	public sealed class DISPLAY_PATTERN_ACTIVITIES : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Activities";
		private DISPLAY_PATTERN_ACTIVITIES()
		{
		}
	}


	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_PRIVILEGE_ACTIVITIES:1.0")]
	public sealed class DISPLAY_PRIVILEGE_ACTIVITIES : IIdlEntity
	{
		/// <summary>
		/// Same text as DISPLAY_PATTERN_ACTIVITIES. Lookups by this string alone match both.
		/// </summary>
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Activities";
		private DISPLAY_PRIVILEGE_ACTIVITIES()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_PRIVILEGE_MGMNT_AREAS:1.0")]
	public sealed class DISPLAY_PRIVILEGE_MGMNT_AREAS : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "ManagementAreas";
		private DISPLAY_PRIVILEGE_MGMNT_AREAS()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_PRIVILEGE_OBJECTS:1.0")]
	public sealed class DISPLAY_PRIVILEGE_OBJECTS : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Objects";
		private DISPLAY_PRIVILEGE_OBJECTS()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_PRIVILEGE_SRC_SYSTEM:1.0")]
	public sealed class DISPLAY_PRIVILEGE_SRC_SYSTEM : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "SourceSystem";
		private DISPLAY_PRIVILEGE_SRC_SYSTEM()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_ROLE_SRC_SYSTEM:1.0")]
	public sealed class DISPLAY_ROLE_SRC_SYSTEM : IIdlEntity
	{
		/// <summary>
		/// Same text as DISPLAY_PRIVILEGE_SRC_SYSTEM.
		/// </summary>
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "SourceSystem";
		private DISPLAY_ROLE_SRC_SYSTEM()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_ACTIVITY_VALUE:1.0")]
	public sealed class DISPLAY_ACTIVITY_VALUE : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "Value";
		private DISPLAY_ACTIVITY_VALUE()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_OBJECT_GROUP_IS_SYSTEM:1.0")]
	public sealed class DISPLAY_OBJECT_GROUP_IS_SYSTEM : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "IsSystem";
		private DISPLAY_OBJECT_GROUP_IS_SYSTEM()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_OBJECT_GROUP_IS_TOP_LEVEL:1.0")]
	public sealed class DISPLAY_OBJECT_GROUP_IS_TOP_LEVEL : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "IsTopLevel";
		private DISPLAY_OBJECT_GROUP_IS_TOP_LEVEL()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_OBJECT_COMPONENT_INSTANCE_UUID:1.0")]
	public sealed class DISPLAY_OBJECT_COMPONENT_INSTANCE_UUID : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "ComponentInstanceUuid";
		private DISPLAY_OBJECT_COMPONENT_INSTANCE_UUID()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/DISPLAY_OBJECT_COMPONENT_INSTANCE_NAME:1.0")]
	public sealed class DISPLAY_OBJECT_COMPONENT_INSTANCE_NAME : IIdlEntity
	{
		[WideCharAttribute(true)]
		[StringValueAttribute]
		public const String ConstVal = "ComponentInstanceName";
		private DISPLAY_OBJECT_COMPONENT_INSTANCE_NAME()
		{
		}
	}


	[RepositoryIDAttribute("IDL:IDMCommon/FH_DOMAIN_NAME:1.0")]
	public sealed class FH_DOMAIN_NAME : IIdlEntity
	{
		/// <summary>
		/// WideCharAttribute(false) maps this constant to a narrow IDL string. The FH_ constants
		/// use narrow strings, while the DISPLAY_ constants above use wide ones.
		/// </summary>
		[WideCharAttribute(false)]
		[StringValueAttribute]
		public const String ConstVal = "IdentityManagement";
		private FH_DOMAIN_NAME()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/FH_TYPE_NAME:1.0")]
	public sealed class FH_TYPE_NAME : IIdlEntity
	{
		[WideCharAttribute(false)]
		[StringValueAttribute]
		public const String ConstVal = "ChangeNotification";
		private FH_TYPE_NAME()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_USER_MGMNT:1.0")]
	public sealed class FH_EVENT_NAME_USER_MGMNT : IIdlEntity
	{
		[WideCharAttribute(false)]
		[StringValueAttribute]
		public const String ConstVal = "UserManagement";
		private FH_EVENT_NAME_USER_MGMNT()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_PRIVILEGE_MGMNT:1.0")]
	public sealed class FH_EVENT_NAME_PRIVILEGE_MGMNT : IIdlEntity
	{
		[WideCharAttribute(false)]
		[StringValueAttribute]
		public const String ConstVal = "PrivilegeManagement";
		private FH_EVENT_NAME_PRIVILEGE_MGMNT()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/FH_EVENT_NAME_OBJECT_MGMNT:1.0")]
	public sealed class FH_EVENT_NAME_OBJECT_MGMNT : IIdlEntity
	{
		[WideCharAttribute(false)]
		[StringValueAttribute]
		public const String ConstVal = "ObjectManagement";
		private FH_EVENT_NAME_OBJECT_MGMNT()
		{
		}
	}
}
