/*
 * Publishes the narrow IDL string constant DiscardPolicy, matching the class name; instances
 * cannot be created.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/DiscardPolicy:1.0")]
  public sealed class DiscardPolicy : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "DiscardPolicy";

    private DiscardPolicy() {}
  }
}
}
