/*
 * Publishes the narrow string constant Priority, the class name itself; no instances can be made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/Priority:1.0")]
  public sealed class Priority : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "Priority";

    private Priority() {}
  }
}
}
