/*
 * Publishes the narrow IDL string constant OrderPolicy, equal to the class name; instances cannot
 * be made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/OrderPolicy:1.0")]
  public sealed class OrderPolicy : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "OrderPolicy";

    private OrderPolicy() {}
  }
}
}
