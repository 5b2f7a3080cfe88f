/*
 * Defines the .NET side of the CORBA Notification Service data types, so the IIOP.NET runtime can
 * move them over the wire. The structs nest into one event shape: StructuredEvent holds an
 * EventHeader, which holds a FixedEventHeader built on _EventType, plus sequences of _Property
 * name/value pairs. The sealed constant classes give the property names as strings that go into
 * _Property.name, and some of them give short values to pair with those names. PropertyError,
 * which embeds PropertyRange, reports rejected settings through the UnsupportedQoS and
 * UnsupportedAdmin exceptions. Every type here is plain data with no shared state.
 */
namespace omg.org.CosNotification {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop;
  using Ch.Elca.Iiop.Idl;
  using omg.org.CORBA;

  /// <summary>
  /// One name/value entry, used for the variable header and for the filterable data of a
  /// StructuredEvent. The RepositoryID must match the IDL identifier exactly, or the peer will not
  /// recognise the type.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/Property:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct _Property : IIdlEntity {
    /// <summary>
    /// StringValue with WideChar(false) marshals this as a narrow IDL string, not a wstring.
    /// ExplicitSerializationOrderNr fixes its place on the wire as first, whatever order the fields
    /// are declared in.
    /// </summary>
    [StringValue, WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    public string name;
    /// <summary>
    /// Marshalled as a CORBA any, so the value carries its own type code and can be any IDL type,
    /// such as one of the short constants below.
    /// </summary>
    [ObjectIdlType(IdlTypeObject.Any)]
    [ExplicitSerializationOrderNr(1)]
    public object value;

    public _Property(string name, object value) {
      this.name = name;
      this.value = value;
    }
  }

  /// <summary>
  /// Names a kind of event by domain and type. It is the first member of FixedEventHeader.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/EventType:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct _EventType : IIdlEntity {
    [StringValue, WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    public string domain_name;
    [StringValue, WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    public string type_name;

    public _EventType(string domain_name, string type_name) {
      this.domain_name = domain_name;
      this.type_name = type_name;
    }
  }

  /// <summary>
  /// A pair of any values giving the low and high ends of an allowed setting. The struct itself
  /// never checks that low_val is below high_val.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/PropertyRange:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct PropertyRange : IIdlEntity {
    [ObjectIdlType(IdlTypeObject.Any)]
    [ExplicitSerializationOrderNr(0)]
    public object low_val;
    [ObjectIdlType(IdlTypeObject.Any)]
    [ExplicitSerializationOrderNr(1)]
    public object high_val;

    public PropertyRange(object low_val, object high_val) {
      this.low_val = low_val;
      this.high_val = high_val;
    }
  }

  /// <summary>
  /// Pairs a property name with its range. The range is an embedded struct, so it is marshalled
  /// inline after the name and not as a reference.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/NamedPropertyRange:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct NamedPropertyRange : IIdlEntity {
    [StringValue, WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    public string name;
    [ExplicitSerializationOrderNr(1)]
    public PropertyRange range;

    public NamedPropertyRange(string name, PropertyRange range) {
      this.name = name;
      this.range = range;
    }
  }

  /// <summary>
  /// Describes why one requested property was refused. The members go out in the order code, name,
  /// available_range, matching their order numbers 0 to 2.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/PropertyError:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct PropertyError : IIdlEntity {
    [ExplicitSerializationOrderNr(0)]
    public QoSError_code code;
    [StringValue, WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    public string name;
    /// <summary>
    /// The range that would have been accepted for the named property, carried back so the caller
    /// can adjust and retry.
    /// </summary>
    [ExplicitSerializationOrderNr(2)]
    public PropertyRange available_range;

    public PropertyError(QoSError_code code, string name, PropertyRange available_range) {
      this.code = code;
      this.name = name;
      this.available_range = available_range;
    }
  }

  /// <summary>
  /// User exception that carries one PropertyError for each QoS property that could not be applied.
  /// It derives from AbstractUserException so the runtime can raise it as a CORBA user exception.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/UnsupportedQoS:1.0")]
  [Serializable, ExplicitSerializationOrdered]
  public class UnsupportedQoS : AbstractUserException, IIdlEntity {
    /// <summary>
    /// IdlSequence(0L) gives a bound of 0, which IDL uses for an unbounded sequence, so any number
    /// of errors may be sent.
    /// </summary>
    [IdlSequence(0L)]
    [ExplicitSerializationOrderNr(0)]
    public PropertyError[] qos_err;
      
    /// <summary>
    /// Adds the error array to the standard .NET serialization data under the key "qos_err". The
    /// protected constructor below reads it back with the same key, so the two must change
    /// together.
    /// </summary>
    public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) {
        base.GetObjectData(info, context);
        info.AddValue("qos_err", qos_err, typeof(PropertyError[]));
    }
    
    /// <summary>
    /// Deserialization constructor used by .NET serialization. It restores qos_err after the base
    /// class has restored its own state.
    /// </summary>
    protected UnsupportedQoS(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        qos_err = (PropertyError[]) info.GetValue("qos_err", typeof(PropertyError[]));
    }
    
    /// <summary>
    /// Leaves qos_err null, so code that raises the exception fills the array afterwards.
    /// </summary>
    public UnsupportedQoS() : base() { }
  }

  /// <summary>
  /// Same pattern as UnsupportedQoS, but for administrative properties, under the serialization key
  /// "admin_err".
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/UnsupportedAdmin:1.0")]
  [Serializable, ExplicitSerializationOrdered]
  public class UnsupportedAdmin : AbstractUserException, IIdlEntity {
    /// <summary>
    /// The order of attributes on a member has no effect in C#. Only the order number 0 decides
    /// wire position.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    [IdlSequence(0L)]
    public PropertyError[] admin_err;
      
    public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) {
        base.GetObjectData(info, context);
        info.AddValue("admin_err", admin_err, typeof(PropertyError[]));
    }
    
    protected UnsupportedAdmin(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        admin_err = (PropertyError[]) info.GetValue("admin_err", typeof(PropertyError[]));
    }
    
    public UnsupportedAdmin() : base() { }
  }

  /// <summary>
  /// The part of an event header that every event has: its type and a name for this event.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/FixedEventHeader:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct FixedEventHeader : IIdlEntity {
    [ExplicitSerializationOrderNr(0)]
    public _EventType event_type;
    [StringValue, WideChar(false)]
    [ExplicitSerializationOrderNr(1)]
    public string event_name;

    public FixedEventHeader(_EventType event_type, string event_name) {
      this.event_type = event_type;
      this.event_name = event_name;
    }
  }

  /// <summary>
  /// Combines the fixed header with a variable list of optional per-event properties. The property
  /// names given by the constant classes below can serve as the names in that list.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/EventHeader:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct EventHeader : IIdlEntity {
    [ExplicitSerializationOrderNr(0)]
    public FixedEventHeader fixed_header;
    [ExplicitSerializationOrderNr(1)]
    [IdlSequence(0L)]
    public _Property[] variable_header;

    public EventHeader(FixedEventHeader fixed_header, _Property[] variable_header) {
      this.fixed_header = fixed_header;
      this.variable_header = variable_header;
    }
  }

  /// <summary>
  /// The full structured event: header first, then the name/value pairs meant for filtering, then
  /// the rest of the body. The order numbers 0 to 2 fix that sequence on the wire.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/StructuredEvent:1.0")]
  [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
  public struct StructuredEvent : IIdlEntity {
    [ExplicitSerializationOrderNr(0)]
    public EventHeader header;
    [ExplicitSerializationOrderNr(1)]
    [IdlSequence(0L)]
    public _Property[] filterable_data;
    /// <summary>
    /// Marshalled as an any, so the body may hold any IDL type alongside its type code.
    /// </summary>
    [ExplicitSerializationOrderNr(2)]
    [ObjectIdlType(IdlTypeObject.Any)]
    public object remainder_of_body;

    public StructuredEvent(EventHeader header, _Property[] filterable_data, object remainder_of_body) {
      this.header = header;
      this.filterable_data = filterable_data;
      this.remainder_of_body = remainder_of_body;
    }
  }

  /// <summary>
  /// Each constant class is sealed and has a private constructor, so it only serves as a holder for
  /// ConstVal. The string is a property name for the reliability setting.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/EventReliability:1.0")]
  public sealed class EventReliability : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "EventReliability";
    private EventReliability() {
    }
  }

  /// <summary>
  /// BestEffort (0) and Persistent (1) are the short values that go with EventReliability and
  /// ConnectionReliability.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/BestEffort:1.0")]
  public sealed class BestEffort : IIdlEntity {
    public const short ConstVal = (short) 0;
    private BestEffort() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/Persistent:1.0")]
  public sealed class Persistent : IIdlEntity {
    public const short ConstVal = (short) 1;
    private Persistent() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/ConnectionReliability:1.0")]
  public sealed class ConnectionReliability : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "ConnectionReliability";
    private ConnectionReliability() {
    }
  }

  /// <summary>
  /// Property name for event priority. Its values are limited by LowestPriority and
  /// HighestPriority, with DefaultPriority as the default.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/Priority:1.0")]
  public sealed class Priority : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "Priority";
    private Priority() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/LowestPriority:1.0")]
  public sealed class LowestPriority : IIdlEntity {
    /// <summary>
    /// The range is -32767 to 32767, symmetric around DefaultPriority's 0, so the short value
    /// -32768 lies outside it.
    /// </summary>
    public const short ConstVal = (short) -32767;
    private LowestPriority() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/HighestPriority:1.0")]
  public sealed class HighestPriority : IIdlEntity {
    public const short ConstVal = (short) 32767;
    private HighestPriority() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/DefaultPriority:1.0")]
  public sealed class DefaultPriority : IIdlEntity {
    public const short ConstVal = (short) 0;
    private DefaultPriority() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/StartTime:1.0")]
  public sealed class StartTime : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "StartTime";
    private StartTime() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/StopTime:1.0")]
  public sealed class StopTime : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "StopTime";
    private StopTime() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/Timeout:1.0")]
  public sealed class Timeout : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "Timeout";
    private Timeout() {
    }
  }

  /// <summary>
  /// Property name for delivery order. Its values are the short constants AnyOrder through
  /// DeadlineOrder, plus LifoOrder.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/OrderPolicy:1.0")]
  public sealed class OrderPolicy : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "OrderPolicy";
    private OrderPolicy() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/AnyOrder:1.0")]
  public sealed class AnyOrder : IIdlEntity {
    public const short ConstVal = (short) 0;
    private AnyOrder() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/FifoOrder:1.0")]
  public sealed class FifoOrder : IIdlEntity {
    public const short ConstVal = (short) 1;
    private FifoOrder() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/PriorityOrder:1.0")]
  public sealed class PriorityOrder : IIdlEntity {
    public const short ConstVal = (short) 2;
    private PriorityOrder() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/DeadlineOrder:1.0")]
  public sealed class DeadlineOrder : IIdlEntity {
    public const short ConstVal = (short) 3;
    private DeadlineOrder() {
    }
  }

  /// <summary>
  /// Property name for which event to drop when a queue is full. It shares the order constants as
  /// values.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/DiscardPolicy:1.0")]
  public sealed class DiscardPolicy : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "DiscardPolicy";
    private DiscardPolicy() {
    }
  }

  /// <summary>
  /// LifoOrder takes the next number after DeadlineOrder, so the order values 0, 1, 2, 3 and 4 are
  /// all distinct.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/LifoOrder:1.0")]
  public sealed class LifoOrder : IIdlEntity {
    public const short ConstVal = (short) 4;
    private LifoOrder() {
    }
  }

  /// <summary>
  /// MaximumBatchSize and PacingInterval name batching settings. Here they are only names; their
  /// value types are not fixed in this code.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/MaximumBatchSize:1.0")]
  public sealed class MaximumBatchSize : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "MaximumBatchSize";
    private MaximumBatchSize() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/PacingInterval:1.0")]
  public sealed class PacingInterval : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "PacingInterval";
    private PacingInterval() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/StartTimeSupported:1.0")]
  public sealed class StartTimeSupported : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "StartTimeSupported";
    private StartTimeSupported() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/StopTimeSupported:1.0")]
  public sealed class StopTimeSupported : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "StopTimeSupported";
    private StopTimeSupported() {
    }
  }

  /// <summary>
  /// The names from here on are the limits a channel can be set up with: events per consumer, queue
  /// length, consumer and supplier counts.
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/MaxEventsPerConsumer:1.0")]
  public sealed class MaxEventsPerConsumer : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "MaxEventsPerConsumer";
    private MaxEventsPerConsumer() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/MaxQueueLength:1.0")]
  public sealed class MaxQueueLength : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "MaxQueueLength";
    private MaxQueueLength() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/MaxConsumers:1.0")]
  public sealed class MaxConsumers : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "MaxConsumers";
    private MaxConsumers() {
    }
  }

  [RepositoryIDAttribute("IDL:omg.org/CosNotification/MaxSuppliers:1.0")]
  public sealed class MaxSuppliers : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "MaxSuppliers";
    private MaxSuppliers() {
    }
  }

  /// <summary>
  /// Property name for what to do once a limit is reached. Like every ConstVal string here, it is
  /// marshalled as a narrow string because of WideChar(false).
  /// </summary>
  [RepositoryIDAttribute("IDL:omg.org/CosNotification/RejectNewEvents:1.0")]
  public sealed class RejectNewEvents : IIdlEntity {
    [StringValue, WideChar(false)]
    public const string ConstVal = "RejectNewEvents";
    private RejectNewEvents() {
    }
  }
}
