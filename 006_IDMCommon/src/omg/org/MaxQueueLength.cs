/*
 * Publishes the narrow IDL string constant MaxQueueLength, equal to the class name; instances
 * cannot be made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/MaxQueueLength:1.0")]
  public sealed class MaxQueueLength : IIdlEntity {

    [StringValue()][WideChar(false)]
    public const String ConstVal = "MaxQueueLength";

    private MaxQueueLength() {}
  }
}
}
