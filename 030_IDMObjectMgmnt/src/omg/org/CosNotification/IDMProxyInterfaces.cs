/*
 * Maps parts of the OMG CosNotification IDL to .NET for IIOP.NET: an enum of QoS error codes and
 * two admin interfaces that read, write and check property lists. Property lists travel as
 * unbounded sequences of _Property, and the set and validate operations declare the CORBA user
 * exceptions that a reply may carry.
 */
using System;
namespace omg.org.CosNotification{
    /// <summary>
    /// IdlEnumAttribute makes the enum travel as its IDL ordinal, so the members must keep the
    /// order and the values 0 through 6 given here.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:omg.org/CosNotification/QoSError_code:1.0")]
    [Ch.Elca.Iiop.Idl.IdlEnumAttribute()]
    [Serializable()]
    public enum QoSError_code {
        UNSUPPORTED_PROPERTY     = 0x0,
        UNAVAILABLE_PROPERTY     = 0x1,
        UNSUPPORTED_VALUE     = 0x2,
        UNAVAILABLE_VALUE     = 0x3,
        BAD_PROPERTY     = 0x4,
        BAD_TYPE     = 0x5,
        BAD_VALUE     = 0x6,
    }
}
namespace omg.org.CosNotification
{
	using System;
	using Ch.Elca.Iiop.Idl;
	using omg.org;
	using CosNotification;
	using Ch.Elca.Iiop;
	using Ch.Elca.Iiop.Util;
	using Ch.Elca.Iiop.Services;
	using CORBA=omg.org.CORBA;

	#region Interfaces

	/// <summary>
	/// Reads and replaces administrative properties as a whole _Property sequence.
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryID("IDL:omg.org/CosNotification/AdminPropertiesAdmin:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceType((Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface))]
	public interface AdminPropertiesAdmin : Ch.Elca.Iiop.Idl.IIdlEntity {
		[FromIdlName("get_admin")]
		[return: Ch.Elca.Iiop.Idl.IdlSequence(0L)]
		omg.org.CosNotification._Property[] get_admin();
		/// <summary>
		/// ThrowsIdlException names UnsupportedAdmin, so IIOP.NET can turn that exception in a
		/// reply into the matching .NET exception.
		/// </summary>
		[FromIdlName("set_admin")]
		[Ch.Elca.Iiop.Idl.ThrowsIdlException(typeof(omg.org.CosNotification.UnsupportedAdmin))]
		void set_admin([Ch.Elca.Iiop.Idl.IdlSequence(0L)] omg.org.CosNotification._Property[] admin);
	}


	#endregion
}

namespace omg.org.CosNotification
{
	using System;
	using Ch.Elca.Iiop.Idl;
	using omg.org;
	using CosNotification;
	using Ch.Elca.Iiop;
	using Ch.Elca.Iiop.Util;
	using Ch.Elca.Iiop.Services;
	using CORBA=omg.org.CORBA;

	#region Interfaces

	[Ch.Elca.Iiop.Idl.RepositoryID("IDL:omg.org/CosNotification/QoSAdmin:1.0")]
	[Ch.Elca.Iiop.Idl.InterfaceType((Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface))]
	public interface QoSAdmin : Ch.Elca.Iiop.Idl.IIdlEntity {
		/// <summary>
		/// Returns the current QoS settings in the same unbounded property-sequence form that
		/// set_qos accepts.
		/// </summary>
		[FromIdlName("get_qos")]
		[return: Ch.Elca.Iiop.Idl.IdlSequence(0L)]
		omg.org.CosNotification._Property[] get_qos();
		[FromIdlName("set_qos")]
		[Ch.Elca.Iiop.Idl.ThrowsIdlException(typeof(omg.org.CosNotification.UnsupportedQoS))]
		void set_qos([Ch.Elca.Iiop.Idl.IdlSequence(0L)] omg.org.CosNotification._Property[] qos);
		/// <summary>
		/// Takes the required properties and returns NamedPropertyRange entries through the out
		/// parameter; like set_qos, it can raise UnsupportedQoS.
		/// </summary>
		[FromIdlName("validate_qos")]
		[Ch.Elca.Iiop.Idl.ThrowsIdlException(typeof(omg.org.CosNotification.UnsupportedQoS))]
		void validate_qos([Ch.Elca.Iiop.Idl.IdlSequence(0L)] omg.org.CosNotification._Property[] required_qos, [Ch.Elca.Iiop.Idl.IdlSequence(0L)] out omg.org.CosNotification.NamedPropertyRange[] available_qos);
	}
	#endregion

}
