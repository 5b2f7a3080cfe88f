/*
 * Publishes the narrow IDL string constant RejectNewEvents, equal to the class name; instances
 * cannot be made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/RejectNewEvents:1.0")]
  public sealed class RejectNewEvents : IIdlEntity {

    [StringValue()][WideChar(false)]
    public const String ConstVal = "RejectNewEvents";

    private RejectNewEvents() {}
  }
}
}
