/*
 * Publishes the narrow IDL string constant StartTime, the class name itself; instances cannot be
 * made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/StartTime:1.0")]
  public sealed class StartTime : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "StartTime";

    private StartTime() {}
  }
}
}
