/*
 * Declares the IDL constants and the server-option struct of the ClientServices module for
 * IIOP.NET. Nine SYSHIST_ constants form a chain of single-bit flags, each defined as the one
 * before it shifted left by one, so they run from 0x1 to 0x100 and can be OR-ed into one mask. Six
 * SERVER_OPTION_TYPE_ constants take the values 0 to 5. Ten SRV_OPT_ Int16 constants take the
 * values 0 to 9 and are followed by a count constant equal to 10. SServerOption carries one option
 * with both a string-sequence value and an integer value, marshalled in its explicit field order.
 */
using System;

namespace ClientServices
{
#pragma warning disable
	/// <summary>
	/// Lowest bit of the chain, 0x1. Every later SYSHIST_ value is derived from it, so changing it
	/// moves all of them.
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_SERVER:1.0")]
	public sealed class SYSHIST_SERVER: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int32 ConstVal = (int) 0x1;

		private SYSHIST_SERVER()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_POLICY:1.0")]
	public sealed class SYSHIST_POLICY: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x1 &lt;&lt; 1 = 0x2.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_SERVER.ConstVal<<1);

		private SYSHIST_POLICY()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_ACTION:1.0")]
	public sealed class SYSHIST_ACTION: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x2 &lt;&lt; 1 = 0x4. Each step reads the class just before it, so putting a class in a
		/// different place in the chain changes the values.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_POLICY.ConstVal<<1);

		private SYSHIST_ACTION()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_NODES:1.0")]
	public sealed class SYSHIST_NODES: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x4 &lt;&lt; 1 = 0x8.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_ACTION.ConstVal<<1);

		private SYSHIST_NODES()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_SESSION:1.0")]
	public sealed class SYSHIST_SESSION: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x8 &lt;&lt; 1 = 0x10, which is 16.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_NODES.ConstVal<<1);

		private SYSHIST_SESSION()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_FILETRANS:1.0")]
	public sealed class SYSHIST_FILETRANS: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x10 &lt;&lt; 1 = 0x20, which is 32.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_SESSION.ConstVal<<1);

		private SYSHIST_FILETRANS()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_FREE_1:1.0")]
	public sealed class SYSHIST_FREE_1: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x20 &lt;&lt; 1 = 0x40, which is 64. The chain continues through the three FREE_
		/// entries.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_FILETRANS.ConstVal<<1);

		private SYSHIST_FREE_1()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_FREE_2:1.0")]
	public sealed class SYSHIST_FREE_2: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x40 &lt;&lt; 1 = 0x80, which is 128.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_FREE_1.ConstVal<<1);

		private SYSHIST_FREE_2()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SYSHIST_FREE_3:1.0")]
	public sealed class SYSHIST_FREE_3: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// 0x80 &lt;&lt; 1 = 0x100, which is 256, the last flag. All nine bits are distinct, so a
		/// mask built with OR can be split again with AND. For example, 0x1 | 0x8 = 0x9, and 0x9
		/// &amp; 0x8 is non-zero.
		/// </summary>
		public const System.Int32 ConstVal = (int) (ClientServices.SYSHIST_FREE_2.ConstVal<<1);

		private SYSHIST_FREE_3()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SERVER_OPTION_TYPE_STRING:1.0")]
	public sealed class SERVER_OPTION_TYPE_STRING: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		/// <summary>
		/// First of six Int32 type codes, 0 through 5, with no gaps or repeats. Unlike the SYSHIST_
		/// values, these are plain numbers rather than bits, so they are compared for equality, not
		/// masked.
		/// </summary>
		public const System.Int32 ConstVal = (int) 0x0;

		private SERVER_OPTION_TYPE_STRING()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SERVER_OPTION_TYPE_INT:1.0")]
	public sealed class SERVER_OPTION_TYPE_INT: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int32 ConstVal = (int) 0x1;

		private SERVER_OPTION_TYPE_INT()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SERVER_OPTION_TYPE_CHECKBOX:1.0")]
	public sealed class SERVER_OPTION_TYPE_CHECKBOX: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int32 ConstVal = (int) 0x2;

		private SERVER_OPTION_TYPE_CHECKBOX()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SERVER_OPTION_TYPE_RADIOBTN:1.0")]
	public sealed class SERVER_OPTION_TYPE_RADIOBTN: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int32 ConstVal = (int) 0x3;

		private SERVER_OPTION_TYPE_RADIOBTN()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SERVER_OPTION_TYPE_LISTBOX:1.0")]
	public sealed class SERVER_OPTION_TYPE_LISTBOX: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int32 ConstVal = (int) 0x4;

		private SERVER_OPTION_TYPE_LISTBOX()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SERVER_OPTION_TYPE_ENABLED_STRING:1.0")]
	public sealed class SERVER_OPTION_TYPE_ENABLED_STRING: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int32 ConstVal = (int) 0x5;

		private SERVER_OPTION_TYPE_ENABLED_STRING()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	/// <summary>
	/// One server option as exchanged over IIOP. Fields go on the wire by order numbers 0 to 5,
	/// which here match the declaration order.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SServerOption:1.0")]
	public struct SServerOption: Ch.Elca.Iiop.Idl.IIdlEntity
	{
		/// <summary>
		/// Assigns every field from the argument of the same name, as a struct constructor must.
		/// The array argument is stored as a reference, so the struct and the caller share the same
		/// array.
		/// </summary>
		public SServerOption(System.Int32 m_lOptionType, System.Int32 m_lOptionID, System.String m_wstrOptionName, System.String[] m_wstrOptionStrValueSeq, System.Int32 m_lOptionLongValue, System.Boolean m_bChangedFlag)
		{
			this.m_lOptionType = m_lOptionType;

			this.m_lOptionID = m_lOptionID;

			this.m_wstrOptionName = m_wstrOptionName;

			this.m_wstrOptionStrValueSeq = m_wstrOptionStrValueSeq;

			this.m_lOptionLongValue = m_lOptionLongValue;

			this.m_bChangedFlag = m_bChangedFlag;

		}

		/// <summary>
		/// Option type code at position 0. It has the same Int32 type as the SERVER_OPTION_TYPE_
		/// constants.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
		public System.Int32 m_lOptionType;

		/// <summary>
		/// This field is Int32 while the SRV_OPT_ constants are Int16, so those constants widen
		/// implicitly when assigned here.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
		public System.Int32 m_lOptionID;

		/// <summary>
		/// Wide string at position 2. The order of the attributes on a member has no effect; only
		/// the order number fixes the wire position.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		public System.String m_wstrOptionName;

		/// <summary>
		/// A bound of 0 makes this an unbounded IDL sequence, so any number of wide strings may be
		/// sent.
		/// </summary>
		[Ch.Elca.Iiop.Idl.IdlSequenceAttribute((long) 0)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
		public System.String[] m_wstrOptionStrValueSeq;

		/// <summary>
		/// Integer value at position 4, encoded after the whole string sequence.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
		public System.Int32 m_lOptionLongValue;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
		public System.Boolean m_bChangedFlag;
	}
#pragma warning restore 
#pragma warning disable
	/// <summary>
	/// First of ten Int16 option identifiers, which take the values 0 to 9 in declaration order.
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_EVENTCLIENT_HELPDESK_URL:1.0")]
	public sealed class SRV_OPT_EVENTCLIENT_HELPDESK_URL: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 0;

		private SRV_OPT_EVENTCLIENT_HELPDESK_URL()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_EVENTMGR_STOREIGNOREDEVENTS:1.0")]
	public sealed class SRV_OPT_SERVER_EVENTMGR_STOREIGNOREDEVENTS: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 1;

		private SRV_OPT_SERVER_EVENTMGR_STOREIGNOREDEVENTS()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_EVENTCLIENT_WEBCONSOLE_URL:1.0")]
	public sealed class SRV_OPT_EVENTCLIENT_WEBCONSOLE_URL: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 2;

		private SRV_OPT_EVENTCLIENT_WEBCONSOLE_URL()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_EVENTMGR_ALARMOFFMODE:1.0")]
	public sealed class SRV_OPT_SERVER_EVENTMGR_ALARMOFFMODE: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 3;

		private SRV_OPT_SERVER_EVENTMGR_ALARMOFFMODE()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_NODEMGR_RESYNCHRONISATION:1.0")]
	public sealed class SRV_OPT_SERVER_NODEMGR_RESYNCHRONISATION: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 4;

		private SRV_OPT_SERVER_NODEMGR_RESYNCHRONISATION()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_EVENTMGR_SYS_EVTMSGFORMAT:1.0")]
	public sealed class SRV_OPT_SERVER_EVENTMGR_SYS_EVTMSGFORMAT: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 5;

		private SRV_OPT_SERVER_EVENTMGR_SYS_EVTMSGFORMAT()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_EVENTMGR_STD_EVTMSGFORMAT:1.0")]
	public sealed class SRV_OPT_SERVER_EVENTMGR_STD_EVTMSGFORMAT: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 6;

		private SRV_OPT_SERVER_EVENTMGR_STD_EVTMSGFORMAT()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_EVENTMGR_STV_EVTMSGFORMAT:1.0")]
	public sealed class SRV_OPT_SERVER_EVENTMGR_STV_EVTMSGFORMAT: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 7;

		private SRV_OPT_SERVER_EVENTMGR_STV_EVTMSGFORMAT()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_NODEMGR_DISCOVERYINTERVAL:1.0")]
	public sealed class SRV_OPT_SERVER_NODEMGR_DISCOVERYINTERVAL: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 8;

		private SRV_OPT_SERVER_NODEMGR_DISCOVERYINTERVAL()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_SERVER_SCHEDULEMGR_FACTORYCALENDAR:1.0")]
	public sealed class SRV_OPT_SERVER_SCHEDULEMGR_FACTORYCALENDAR: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 9;

		private SRV_OPT_SERVER_SCHEDULEMGR_FACTORYCALENDAR()
		{

		}

    }
#pragma warning restore 
#pragma warning disable
	/// <summary>
	/// Equals the number of option constants above it, since 0 through 9 gives 10. It therefore
	/// works as an exclusive upper bound, or as the length of an array indexed by those constants.
	/// An option added before it needs this value raised.
	/// </summary>
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/SRV_OPT_MAX_NUMBER_OF_OPTIONS:1.0")]
	public sealed class SRV_OPT_MAX_NUMBER_OF_OPTIONS: Ch.Elca.Iiop.Idl.IIdlEntity
	{

		public const System.Int16 ConstVal = (short) 10;

		private SRV_OPT_MAX_NUMBER_OF_OPTIONS()
		{

		}

    }
#pragma warning restore 

}
