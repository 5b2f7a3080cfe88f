/*
 * Holds IDL short constant 1, next after AnyOrder's 0; the class is not instantiable.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/FifoOrder:1.0")]
  public sealed class FifoOrder : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 1;

    private FifoOrder() {}
  }
}
}
