/*
 * Publishes the narrow IDL string constant MaxConsumers, equal to the class name; no instances can
 * exist.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/MaxConsumers:1.0")]
  public sealed class MaxConsumers : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "MaxConsumers";

    private MaxConsumers() {}
  }
}
}
