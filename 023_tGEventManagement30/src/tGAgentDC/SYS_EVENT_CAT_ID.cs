/*
 * Maps one IDL constant to a class that exposes only the int ConstVal.
 */
using Ch.Elca.Iiop.Idl;
namespace tGAgentDC {
[RepositoryID("IDL:tGAgentDC/SYS_EVENT_CAT_ID:1.0")]
public sealed class SYS_EVENT_CAT_ID  : IIdlEntity {
public const int ConstVal = 0;
/// <summary>
/// The private constructor means the class is never instantiated.
/// </summary>
private SYS_EVENT_CAT_ID () {}
} // SYS_EVENT_CAT_ID
} // /tGAgentDC
