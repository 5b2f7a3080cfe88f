/*
 * Declares six Int16 IDL constants of the tGEventManagement module, the EVENT_CHANGE_OP_ values 5
 * through 10. Each sits in a class with a private constructor, so only ConstVal is used. The
 * values are distinct and consecutive in declaration order. Because each is a const, its value is
 * compiled into calling code, so changing one requires rebuilding callers.
 */
using System;

namespace tGEventManagement
{
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_ASSIGN_ON_ALL:1.0")]
	public sealed class EVENT_CHANGE_OP_ASSIGN_ON_ALL: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 5;

		private EVENT_CHANGE_OP_ASSIGN_ON_ALL()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_ASSIGN_ON_OPEN:1.0")]
	public sealed class EVENT_CHANGE_OP_ASSIGN_ON_OPEN: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 6;

		private EVENT_CHANGE_OP_ASSIGN_ON_OPEN()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_ASSIGN_ON_REOPENED:1.0")]
	public sealed class EVENT_CHANGE_OP_ASSIGN_ON_REOPENED: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 7;

		private EVENT_CHANGE_OP_ASSIGN_ON_REOPENED()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_REOPEN_ON_ASSIGNED:1.0")]
	public sealed class EVENT_CHANGE_OP_REOPEN_ON_ASSIGNED: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 8;

		private EVENT_CHANGE_OP_REOPEN_ON_ASSIGNED()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	/// <summary>
	/// Value 9, one below EVENT_CHANGE_OP_DEL_FROM_DB at 10. The two are separate codes and never
	/// compare equal.
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_DELETE:1.0")]
	public sealed class EVENT_CHANGE_OP_DELETE: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 9;

		private EVENT_CHANGE_OP_DELETE()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/EVENT_CHANGE_OP_DEL_FROM_DB:1.0")]
	public sealed class EVENT_CHANGE_OP_DEL_FROM_DB: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 10;

		private EVENT_CHANGE_OP_DEL_FROM_DB()
		{

		}

    }
#pragma warning restore 

}
