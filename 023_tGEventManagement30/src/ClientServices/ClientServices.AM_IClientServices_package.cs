/*
 * Defines the data for the maintenance-plan part of the AM_IClientServices CORBA interface, mapped
 * to .NET for IIOP.NET. It holds one struct for a plan item and six classes that each expose a
 * single Int16 constant. The struct is marshalled field by field in the order set by
 * ExplicitSerializationOrderNr, so that number, not the declaration order, must match the IDL. The
 * constant classes cannot be instantiated and exist only to bind a repository ID to a value.
 */
using System;

namespace ClientServices
{

	namespace AM_IClientServices_package
	{
#pragma warning disable
		/// <summary>
		/// The repository ID ties this struct to the IDL type of the same ID, and both ends must
		/// use the same string. LayoutKind.Auto lets the runtime pick the memory layout, because
		/// the wire format comes from the order numbers and not from memory.
		/// </summary>
		[System.Serializable()]
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
		[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/SDB_MaintenancePlanItem:1.0")]
		public struct SDB_MaintenancePlanItem: Ch.Elca.Iiop.Idl.IIdlEntity
		{
			/// <summary>
			/// Copies each argument into the field of the same name. A struct constructor must
			/// assign every field, so adding a field also means adding a parameter here.
			/// </summary>
			public SDB_MaintenancePlanItem(System.String m_strCaption, System.Boolean m_bEnabled, System.Int32 m_StartTime, System.Int16 m_sMaxDurationInHours, System.Int16 m_sOlderThanDays, System.Boolean m_bChangeFlag)
			{
				this.m_strCaption = m_strCaption;

				this.m_bEnabled = m_bEnabled;

				this.m_StartTime = m_StartTime;

				this.m_sMaxDurationInHours = m_sMaxDurationInHours;

				this.m_sOlderThanDays = m_sOlderThanDays;

				this.m_bChangeFlag = m_bChangeFlag;

			}

			/// <summary>
			/// Sent first, as a wide IDL wstring. Order numbers 0 to 5 run without gaps across the
			/// six fields.
			/// </summary>
			[Ch.Elca.Iiop.Idl.StringValueAttribute()]
			[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
			[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
			public System.String m_strCaption;

			[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
			public System.Boolean m_bEnabled;

			[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
			public System.Int32 m_StartTime;

			[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
			public System.Int16 m_sMaxDurationInHours;

			[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
			public System.Int16 m_sOlderThanDays;

			[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
			public System.Boolean m_bChangeFlag;
		}
#pragma warning restore 
#pragma warning disable
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/MTP_DELETE_EVENTS_IDX:1.0")]
		public sealed class MTP_DELETE_EVENTS_IDX: Ch.Elca.Iiop.Idl.IIdlEntity
		{

			/// <summary>
			/// As a const, this value is compiled into calling code, so changing it means
			/// rebuilding the callers.
			/// </summary>
			public const System.Int16 ConstVal = (short) 0;

			/// <summary>
			/// The private constructor stops the class from being created, so callers use only
			/// ConstVal.
			/// </summary>
			private MTP_DELETE_EVENTS_IDX()
			{

			}

        }
#pragma warning restore 
#pragma warning disable
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/MTP_DELETE_STATVAL_IDX:1.0")]
		public sealed class MTP_DELETE_STATVAL_IDX: Ch.Elca.Iiop.Idl.IIdlEntity
		{

			public const System.Int16 ConstVal = (short) 1;

			private MTP_DELETE_STATVAL_IDX()
			{

			}

        }
#pragma warning restore 
#pragma warning disable
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/MTP_FORCE_DB_UPDATE_IDX:1.0")]
		public sealed class MTP_FORCE_DB_UPDATE_IDX: Ch.Elca.Iiop.Idl.IIdlEntity
		{

			public const System.Int16 ConstVal = (short) 2;

			private MTP_FORCE_DB_UPDATE_IDX()
			{

			}

        }
#pragma warning restore 
#pragma warning disable
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/MTP_COMPACT_STATVAL_IDX:1.0")]
		public sealed class MTP_COMPACT_STATVAL_IDX: Ch.Elca.Iiop.Idl.IIdlEntity
		{

			public const System.Int16 ConstVal = (short) 2;

			private MTP_COMPACT_STATVAL_IDX()
			{

			}

        }
#pragma warning restore 
#pragma warning disable
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/MTP_DELETE_HISTORY_IDX:1.0")]
		public sealed class MTP_DELETE_HISTORY_IDX: Ch.Elca.Iiop.Idl.IIdlEntity
		{

			public const System.Int16 ConstVal = (short) 3;

			private MTP_DELETE_HISTORY_IDX()
			{

			}

        }
#pragma warning restore 
#pragma warning disable
		[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ClientServices/AM_IClientServices/MTP_DELETE_REPORTEVT_IDX:1.0")]
		public sealed class MTP_DELETE_REPORTEVT_IDX: Ch.Elca.Iiop.Idl.IIdlEntity
		{

			public const System.Int16 ConstVal = (short) 4;

			private MTP_DELETE_REPORTEVT_IDX()
			{

			}

        }
#pragma warning restore 

	}

}
