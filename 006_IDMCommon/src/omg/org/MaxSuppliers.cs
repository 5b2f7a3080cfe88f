/*
 * Publishes the narrow IDL string constant MaxSuppliers, equal to the class name; instances cannot
 * be made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/MaxSuppliers:1.0")]
  public sealed class MaxSuppliers : IIdlEntity {

    [WideChar(false)][StringValue()]
    public const String ConstVal = "MaxSuppliers";

    private MaxSuppliers() {}
  }
}
}
