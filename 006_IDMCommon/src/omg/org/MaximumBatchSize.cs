/*
 * Publishes the narrow IDL string constant MaximumBatchSize, equal to the class name; no instances
 * can be created.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/MaximumBatchSize:1.0")]
  public sealed class MaximumBatchSize : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "MaximumBatchSize";

    private MaximumBatchSize() {}
  }
}
}
