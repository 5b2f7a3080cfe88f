/*
 * Publishes the narrow IDL string constant Timeout, the class name itself; instances cannot be
 * made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/Timeout:1.0")]
  public sealed class Timeout : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "Timeout";

    private Timeout() {}
  }
}
}
