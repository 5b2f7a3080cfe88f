/*
 * Defines two IDL constants, 1 and 2, as Int64 ConstVal holders that mark diagnosis as enabled or
 * disabled.
 */
using Ch.Elca.Iiop.Idl;
namespace tGDC {
[RepositoryID("IDL:tGDC/DIAGNOSE_ENABLED:1.0")]
public sealed class DIAGNOSE_ENABLED  : IIdlEntity {
public const long ConstVal = 1L;
private DIAGNOSE_ENABLED () {}
} // DIAGNOSE_ENABLED
/// <summary>
/// Disabled is 2, not 0, so a zero value matches neither constant.
/// </summary>
[RepositoryID("IDL:tGDC/DIAGNOSE_DISABLED:1.0")]
public sealed class DIAGNOSE_DISABLED  : IIdlEntity {
public const long ConstVal = 2L;
private DIAGNOSE_DISABLED () {}
} // DIAGNOSE_DISABLED
} // /tGDC
