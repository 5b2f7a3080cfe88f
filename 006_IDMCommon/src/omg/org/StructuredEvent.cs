/*
 * Bundles an EventHeader, an unbounded property sequence and a free-form body as a CORBA IDL
 * struct, written in that order by their order numbers.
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
  [RepositoryID("IDL:omg.org/CosNotification/StructuredEvent:1.0")]
  public struct StructuredEvent : IIdlEntity {

    [ExplicitSerializationOrderNr(0)]
    public  EventHeader header;

    [ExplicitSerializationOrderNr(1)]
    [IdlSequence(0)]
    public  _Property[] filterable_data;

    /// <summary>
    /// This is sent as a CORBA any, so the encoded value carries its own type code and may hold any
    /// mappable type.
    /// </summary>
    [ExplicitSerializationOrderNr(2)]
    [ObjectIdlType(IdlTypeObject.Any)]
    public  Object remainder_of_body;
    public StructuredEvent(EventHeader header, _Property[] filterable_data, Object remainder_of_body) {
      this.header = header;
      this.filterable_data = filterable_data;
      this.remainder_of_body = remainder_of_body;
    }
  }
}
}
