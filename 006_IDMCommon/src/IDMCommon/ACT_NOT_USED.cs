/*
 * Declares six IDL constants under IDMCommon. Each one is a sealed class whose only public member
 * is the Int64 ConstVal, tied to its IDL name by the repository id. Each value is a single bit,
 * twice the one before, from 0x200000000 up to 0x4000000000, so no two of them share a bit.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace IDMCommon
{
	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_1:1.0")]
	public sealed class ACT_NOT_USED_1 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000200000000L;
		/// <summary>
		/// The private constructor means no instance can be created, so code can only read the
		/// constant.
		/// </summary>
		private ACT_NOT_USED_1()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_2:1.0")]
	public sealed class ACT_NOT_USED_2 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000400000000L;
		private ACT_NOT_USED_2()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_3:1.0")]
	public sealed class ACT_NOT_USED_3 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000000800000000L;
		private ACT_NOT_USED_3()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_4:1.0")]
	public sealed class ACT_NOT_USED_4 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000001000000000L;
		private ACT_NOT_USED_4()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_5:1.0")]
	public sealed class ACT_NOT_USED_5 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000002000000000L;
		private ACT_NOT_USED_5()
		{
		}
	}

	[RepositoryIDAttribute("IDL:IDMCommon/ACT_NOT_USED_6:1.0")]
	public sealed class ACT_NOT_USED_6 : IIdlEntity
	{
		public const Int64 ConstVal = (Int64)0x00000004000000000L;
		private ACT_NOT_USED_6()
		{
		}
	}

}
