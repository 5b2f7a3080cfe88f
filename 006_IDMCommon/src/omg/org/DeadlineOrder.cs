/*
 * Holds IDL short constant 3, between PriorityOrder's 2 and LifoOrder's 4; it cannot be
 * instantiated.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/DeadlineOrder:1.0")]
  public sealed class DeadlineOrder : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 3;

    private DeadlineOrder() {}
  }
}
}
