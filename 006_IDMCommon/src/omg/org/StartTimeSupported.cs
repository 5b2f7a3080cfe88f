/*
 * Publishes the narrow IDL string constant StartTimeSupported, equal to the class name; no
 * instances can be created.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/StartTimeSupported:1.0")]
  public sealed class StartTimeSupported : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "StartTimeSupported";

    private StartTimeSupported() {}
  }
}
}
