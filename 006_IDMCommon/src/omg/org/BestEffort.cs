/*
 * Holds the IDL short constant 0 in ConstVal; the class itself cannot be instantiated.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/BestEffort:1.0")]
  public sealed class BestEffort : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 0;

    private BestEffort() {}
  }
}
}
