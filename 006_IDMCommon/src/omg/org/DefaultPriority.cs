/*
 * Holds IDL short constant 0, midway between LowestPriority's -32767 and HighestPriority's 32767;
 * not instantiable.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace omg.org {
namespace CosNotification {

  [RepositoryID("IDL:omg.org/CosNotification/DefaultPriority:1.0")]
  public sealed class DefaultPriority : IIdlEntity {

    public const System.Int16 ConstVal = (System.Int16) 0;

    private DefaultPriority() {}
  }
}
}
