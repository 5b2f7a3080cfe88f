/*
 * Exposes the IDL short constant 0; the private constructor prevents any instance being made.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/AnyOrder:1.0")]
  public sealed class AnyOrder : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 0;

    private AnyOrder() {}
  }
}
}
