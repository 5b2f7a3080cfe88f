/*
 * Publishes the narrow IDL string constant PacingInterval, equal to the class name; instances
 * cannot be made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/PacingInterval:1.0")]
  public sealed class PacingInterval : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "PacingInterval";

    private PacingInterval() {}
  }
}
}
