/*
 * Holds IDL short constant 2, between FifoOrder's 1 and DeadlineOrder's 3; not instantiable.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/PriorityOrder:1.0")]
  public sealed class PriorityOrder : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 2;

    private PriorityOrder() {}
  }
}
}
