/*
 * Defines numeric codes for callback registration and task control as IDL constants. IIOP.NET maps
 * each one to a sealed class whose only public member is the Int64 ConstVal. Trace codes start at
 * 100 and state-change codes at 200. Each task kind then owns a block of a thousand: offset 0
 * means its callback is already registered, 1 not registered, 2 task not found and 3 task could
 * not be stopped. For example, 3002 is block 3000 (event collection) plus offset 2 (not found).
 */
using Ch.Elca.Iiop.Idl;
namespace tGDC {
/// <summary>
/// Each holder has a private constructor, so it is never instantiated and is read only as, say,
/// TRACE_CALLBACK_ALREADY_REGISTERED.ConstVal. The repository ID ties it to the matching IDL
/// constant on the peer.
/// </summary>
[RepositoryID("IDL:tGDC/TRACE_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class TRACE_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
/// <summary>
/// ConstVal is a C# const, so callers compile its value into their own code. Changing it here means
/// rebuilding those callers too.
/// </summary>
public const long ConstVal = 100L;
private TRACE_CALLBACK_ALREADY_REGISTERED () {}
} // TRACE_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/TRACE_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class TRACE_CALLBACK_NOT_REGISTERED  : IIdlEntity {
/// <summary>
/// Trace codes use only offsets 0 and 1, and this group has no not-found or stop code.
/// </summary>
public const long ConstVal = 101L;
private TRACE_CALLBACK_NOT_REGISTERED () {}
} // TRACE_CALLBACK_NOT_REGISTERED
/// <summary>
/// State-change callbacks likewise have only the two registration codes, 200 and 201.
/// </summary>
[RepositoryID("IDL:tGDC/STATE_CHANGE_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class STATE_CHANGE_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 200L;
private STATE_CHANGE_CALLBACK_ALREADY_REGISTERED () {}
} // STATE_CHANGE_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/STATE_CHANGE_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class STATE_CHANGE_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 201L;
private STATE_CHANGE_CALLBACK_NOT_REGISTERED () {}
} // STATE_CHANGE_CALLBACK_NOT_REGISTERED
/// <summary>
/// From here on, each task kind uses all four offsets. The state task block runs from 1000 to 1003.
/// </summary>
[RepositoryID("IDL:tGDC/STATE_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class STATE_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 1000L;
private STATE_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // STATE_TASK_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/STATE_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class STATE_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 1001L;
private STATE_TASK_CALLBACK_NOT_REGISTERED () {}
} // STATE_TASK_CALLBACK_NOT_REGISTERED
/// <summary>
/// Not found is offset 2 in every task block: 1002, 2002, 3002, 4002, 5002, 6002 and 7002.
/// </summary>
[RepositoryID("IDL:tGDC/STATE_TASK_NOT_FOUND:1.0")]
public sealed class STATE_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 1002L;
private STATE_TASK_NOT_FOUND () {}
} // STATE_TASK_NOT_FOUND
/// <summary>
/// Could not be stopped is offset 3, so in every block from 1000 to 7000 a code whose remainder
/// modulo 1000 is 3 means this failure.
/// </summary>
[RepositoryID("IDL:tGDC/STATE_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class STATE_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 1003L;
private STATE_TASK_COULD_NOT_BE_STOPPED () {}
} // STATE_TASK_COULD_NOT_BE_STOPPED
/// <summary>
/// Status-value task codes start at 2000, one block above the state task codes.
/// </summary>
[RepositoryID("IDL:tGDC/STATVAL_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class STATVAL_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 2000L;
private STATVAL_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // STATVAL_TASK_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/STATVAL_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class STATVAL_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 2001L;
private STATVAL_TASK_CALLBACK_NOT_REGISTERED () {}
} // STATVAL_TASK_CALLBACK_NOT_REGISTERED
[RepositoryID("IDL:tGDC/STATVAL_TASK_NOT_FOUND:1.0")]
public sealed class STATVAL_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 2002L;
private STATVAL_TASK_NOT_FOUND () {}
} // STATVAL_TASK_NOT_FOUND
[RepositoryID("IDL:tGDC/STATVAL_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class STATVAL_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 2003L;
private STATVAL_TASK_COULD_NOT_BE_STOPPED () {}
} // STATVAL_TASK_COULD_NOT_BE_STOPPED
/// <summary>
/// Event collection task codes take 3000 to 3003.
/// </summary>
[RepositoryID("IDL:tGDC/EVT_COLLECT_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class EVT_COLLECT_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 3000L;
private EVT_COLLECT_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // EVT_COLLECT_TASK_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/EVT_COLLECT_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class EVT_COLLECT_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 3001L;
private EVT_COLLECT_TASK_CALLBACK_NOT_REGISTERED () {}
} // EVT_COLLECT_TASK_CALLBACK_NOT_REGISTERED
[RepositoryID("IDL:tGDC/EVT_COLLECT_TASK_NOT_FOUND:1.0")]
public sealed class EVT_COLLECT_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 3002L;
private EVT_COLLECT_TASK_NOT_FOUND () {}
} // EVT_COLLECT_TASK_NOT_FOUND
[RepositoryID("IDL:tGDC/EVT_COLLECT_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class EVT_COLLECT_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 3003L;
private EVT_COLLECT_TASK_COULD_NOT_BE_STOPPED () {}
} // EVT_COLLECT_TASK_COULD_NOT_BE_STOPPED
/// <summary>
/// Auto-detect task codes take 4000 to 4003.
/// </summary>
[RepositoryID("IDL:tGDC/AUTO_DETECT_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class AUTO_DETECT_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 4000L;
private AUTO_DETECT_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // AUTO_DETECT_TASK_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/AUTO_DETECT_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class AUTO_DETECT_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 4001L;
private AUTO_DETECT_TASK_CALLBACK_NOT_REGISTERED () {}
} // AUTO_DETECT_TASK_CALLBACK_NOT_REGISTERED
[RepositoryID("IDL:tGDC/AUTO_DETECT_TASK_NOT_FOUND:1.0")]
public sealed class AUTO_DETECT_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 4002L;
private AUTO_DETECT_TASK_NOT_FOUND () {}
} // AUTO_DETECT_TASK_NOT_FOUND
[RepositoryID("IDL:tGDC/AUTO_DETECT_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class AUTO_DETECT_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 4003L;
private AUTO_DETECT_TASK_COULD_NOT_BE_STOPPED () {}
} // AUTO_DETECT_TASK_COULD_NOT_BE_STOPPED
/// <summary>
/// User task codes take 5000 to 5003.
/// </summary>
[RepositoryID("IDL:tGDC/USER_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class USER_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 5000L;
private USER_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // USER_TASK_CALLBACK_ALREADY_REGISTERED
/// <summary>
/// Integer division by 1000 gives the block and the remainder gives the offset. For example, 5001 /
/// 1000 = 5 (user tasks) and 5001 % 1000 = 1 (callback not registered).
/// </summary>
[RepositoryID("IDL:tGDC/USER_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class USER_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 5001L;
private USER_TASK_CALLBACK_NOT_REGISTERED () {}
} // USER_TASK_CALLBACK_NOT_REGISTERED
[RepositoryID("IDL:tGDC/USER_TASK_NOT_FOUND:1.0")]
public sealed class USER_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 5002L;
private USER_TASK_NOT_FOUND () {}
} // USER_TASK_NOT_FOUND
[RepositoryID("IDL:tGDC/USER_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class USER_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 5003L;
private USER_TASK_COULD_NOT_BE_STOPPED () {}
} // USER_TASK_COULD_NOT_BE_STOPPED
/// <summary>
/// System task codes take 6000 to 6003.
/// </summary>
[RepositoryID("IDL:tGDC/SYSTEM_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class SYSTEM_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 6000L;
private SYSTEM_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // SYSTEM_TASK_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/SYSTEM_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class SYSTEM_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 6001L;
private SYSTEM_TASK_CALLBACK_NOT_REGISTERED () {}
} // SYSTEM_TASK_CALLBACK_NOT_REGISTERED
[RepositoryID("IDL:tGDC/SYSTEM_TASK_NOT_FOUND:1.0")]
public sealed class SYSTEM_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 6002L;
private SYSTEM_TASK_NOT_FOUND () {}
} // SYSTEM_TASK_NOT_FOUND
[RepositoryID("IDL:tGDC/SYSTEM_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class SYSTEM_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 6003L;
private SYSTEM_TASK_COULD_NOT_BE_STOPPED () {}
} // SYSTEM_TASK_COULD_NOT_BE_STOPPED
/// <summary>
/// Reporting task codes take 7000 to 7003, the highest block here, so these constants leave 8000
/// and above unused.
/// </summary>
[RepositoryID("IDL:tGDC/REPORTING_TASK_CALLBACK_ALREADY_REGISTERED:1.0")]
public sealed class REPORTING_TASK_CALLBACK_ALREADY_REGISTERED  : IIdlEntity {
public const long ConstVal = 7000L;
private REPORTING_TASK_CALLBACK_ALREADY_REGISTERED () {}
} // REPORTING_TASK_CALLBACK_ALREADY_REGISTERED
[RepositoryID("IDL:tGDC/REPORTING_TASK_CALLBACK_NOT_REGISTERED:1.0")]
public sealed class REPORTING_TASK_CALLBACK_NOT_REGISTERED  : IIdlEntity {
public const long ConstVal = 7001L;
private REPORTING_TASK_CALLBACK_NOT_REGISTERED () {}
} // REPORTING_TASK_CALLBACK_NOT_REGISTERED
[RepositoryID("IDL:tGDC/REPORTING_TASK_NOT_FOUND:1.0")]
public sealed class REPORTING_TASK_NOT_FOUND  : IIdlEntity {
public const long ConstVal = 7002L;
private REPORTING_TASK_NOT_FOUND () {}
} // REPORTING_TASK_NOT_FOUND
[RepositoryID("IDL:tGDC/REPORTING_TASK_COULD_NOT_BE_STOPPED:1.0")]
public sealed class REPORTING_TASK_COULD_NOT_BE_STOPPED  : IIdlEntity {
public const long ConstVal = 7003L;
private REPORTING_TASK_COULD_NOT_BE_STOPPED () {}
} // REPORTING_TASK_COULD_NOT_BE_STOPPED
} // /tGDC
