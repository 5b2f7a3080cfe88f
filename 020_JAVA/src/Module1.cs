/*
 * Declares two native-layout record structs, each with a static CopyFrom that hands both of its
 * raw pointers, in the same order, to a Module1 member.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.Resources;
using System.Runtime.CompilerServices;
using Runtime.JAVA;
using Microsoft.VisualC;

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeRecordA
{
	[SpecialName]
	public static unsafe void CopyFrom(NativeRecordA* t, NativeRecordA* @as)
	{
		// No null or overlap check happens here; any such rule is left to Module1.sk.
		Module1.sk(t, @as);
	}
}

[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeRecordB
{
	[SpecialName]
	public static unsafe void CopyFrom(NativeRecordB* t, NativeRecordB* @as)
	{
		Module1.so(t, @as);
	}
}
