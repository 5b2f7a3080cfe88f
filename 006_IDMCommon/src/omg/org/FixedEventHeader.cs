/*
 * Holds an event type and a narrow event name as a CORBA IDL struct, encoded in that order;
 * EventHeader nests it as its first field.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop;

namespace omg.org {
namespace CosNotification {
  [ExplicitSerializationOrdered]
  [Serializable, IdlStruct, StructLayout(LayoutKind.Auto)]
  [RepositoryID("IDL:omg.org/CosNotification/FixedEventHeader:1.0")]
  public struct FixedEventHeader : IIdlEntity {

    [ExplicitSerializationOrderNr(0)]
    public  _EventType event_type;

    [ExplicitSerializationOrderNr(1)]
    [StringValue()][WideChar(false)]
    public  String event_name;
    /// <summary>
    /// Assigns both fields unchanged, with no check on either value.
    /// </summary>
    public FixedEventHeader(_EventType event_type, String event_name) {
      this.event_type = event_type;
      this.event_name = event_name;
    }
  }
}
}
