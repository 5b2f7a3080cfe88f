/*
 * Holds IDL short constant 4, the highest of the five order constants here; not instantiable.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/LifoOrder:1.0")]
  public sealed class LifoOrder : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 4;

    private LifoOrder() {}
  }
}
}
