/*
 * Publishes the narrow IDL string constant StopTimeSupported, equal to the class name; no
 * instances can be created.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/StopTimeSupported:1.0")]
  public sealed class StopTimeSupported : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "StopTimeSupported";

    private StopTimeSupported() {}
  }
}
}
