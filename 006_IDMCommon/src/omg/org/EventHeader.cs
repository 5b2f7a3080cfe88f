/*
 * Pairs a fixed header with an unbounded sequence of properties as a CORBA IDL struct. The
 * serializer writes the fields of fixed_header first, then the sequence length and its elements.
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
  [RepositoryID("IDL:omg.org/CosNotification/EventHeader:1.0")]
  public struct EventHeader : IIdlEntity {

    [ExplicitSerializationOrderNr(0)]
    public  FixedEventHeader fixed_header;

    [ExplicitSerializationOrderNr(1)]
    [IdlSequence(0)]
    public  _Property[] variable_header;
    /// <summary>
    /// Stores both values, keeping the array by reference.
    /// </summary>
    public EventHeader(FixedEventHeader fixed_header, _Property[] variable_header) {
      this.fixed_header = fixed_header;
      this.variable_header = variable_header;
    }
  }
}
}
