/*
 * Publishes the narrow IDL string constant StopTime, the class name itself; instances cannot be
 * made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/StopTime:1.0")]
  public sealed class StopTime : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "StopTime";

    private StopTime() {}
  }
}
}
