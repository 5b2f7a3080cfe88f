/*
 * Holds 32767, the largest Int16 value, as an IDL short constant; not instantiable.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/HighestPriority:1.0")]
  public sealed class HighestPriority : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 32767;

    private HighestPriority() {}
  }
}
}
