/*
 * Publishes the narrow IDL string constant ConnectionReliability, equal to the class name; the
 * private constructor blocks instances.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/ConnectionReliability:1.0")]
  public sealed class ConnectionReliability : IIdlEntity {

    [StringValue()][WideChar(false)]
    public const String ConstVal = "ConnectionReliability";

    private ConnectionReliability() {}
  }
}
}
