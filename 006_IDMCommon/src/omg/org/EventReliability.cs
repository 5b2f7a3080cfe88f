/*
 * Publishes the narrow IDL string constant EventReliability, identical to the class name; no
 * instances are possible.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/EventReliability:1.0")]
  public sealed class EventReliability : IIdlEntity {

    [StringValue()][WideChar(false)]
    public const String ConstVal = "EventReliability";

    private EventReliability() {}
  }
}
}
