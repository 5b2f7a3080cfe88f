/*
 * Holds -32767, one above Int16.MinValue, which mirrors HighestPriority in magnitude; not
 * instantiable.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/LowestPriority:1.0")]
  public sealed class LowestPriority : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) (-32767);

    private LowestPriority() {}
  }
}
}
