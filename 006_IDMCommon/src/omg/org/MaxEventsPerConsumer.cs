/*
 * Publishes the narrow IDL string constant MaxEventsPerConsumer, equal to the class name; no
 * instances can be created.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/MaxEventsPerConsumer:1.0")]
  public sealed class MaxEventsPerConsumer : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "MaxEventsPerConsumer";

    private MaxEventsPerConsumer() {}
  }
}
}
