/*
 * Maps tGScheduler IDL structs and byte constants for the Ch.Elca.Iiop marshaller. SJobData nests
 * one SScheduleData, which carries a bounded sequence of SCalendarDefs, and SScheduleInfo carries
 * a sequence of SSchedule entries. Each struct is marshalled member by member in its
 * ExplicitSerializationOrderNr order, and each constructor only assigns every field from the
 * matching parameter. The BIT_ constants are bytes whose values are distinct single bits.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace tGScheduler {
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGScheduler/SCalendarDefs:1.0")]
	public struct SCalendarDefs : IIdlEntity {
		
		/// <summary>
		/// Four bytes in order 0 to 3; each holds 0 to 255, and no check is made here.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public byte weekStartDay;
		
		[ExplicitSerializationOrderNr(1)]
		public byte workweekStartDay;
		
		[ExplicitSerializationOrderNr(2)]
		public byte workweekDayCount;
		
		[ExplicitSerializationOrderNr(3)]
		public byte firstWeekOfYear;
		
		public SCalendarDefs(byte weekStartDay, byte workweekStartDay, byte workweekDayCount, byte firstWeekOfYear) {
			this.weekStartDay = weekStartDay;
			this.workweekStartDay = workweekStartDay;
			this.workweekDayCount = workweekDayCount;
			this.firstWeekOfYear = firstWeekOfYear;
		}
	} // SCalendarDefs
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGScheduler/SScheduleData:1.0")]
	public struct SScheduleData : IIdlEntity {
		
		[ExplicitSerializationOrderNr(0)]
		public tGScheduler.eRecurrence eMainType;
		
		[ExplicitSerializationOrderNr(1)]
		public tGScheduler.eRecurrSubType eSubType;
		
		/// <summary>
		/// nEach is a signed 16-bit value from -32768 to 32767; nothing here rejects zero or
		/// negative values.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		public Int16 nEach;
		
		[ExplicitSerializationOrderNr(3)]
		public byte oMaskWeekDays;
		
		[ExplicitSerializationOrderNr(4)]
		public byte oNthWeekDay;
		
		/// <summary>
		/// lMaskMonthDays is 32 bits wide against 8 for oMaskWeekDays; the constructor stores both
		/// unchecked.
		/// </summary>
		[ExplicitSerializationOrderNr(5)]
		public Int32 lMaskMonthDays;
		
		[ExplicitSerializationOrderNr(6)]
		public byte oMonth;
		
		[ExplicitSerializationOrderNr(7)]
		public Int32 gmtStart;
		
		[ExplicitSerializationOrderNr(8)]
		public Int32 gmtStop;
		
		[ExplicitSerializationOrderNr(9)]
		public Int32 lTimeZoneID;

		/// <summary>
		/// IdlSequence(0L, 1L) bounds this sequence to at most one SCalendarDefs element, unlike
		/// the unbounded IdlSequence(0L) fields below.
		/// </summary>
		[ExplicitSerializationOrderNr(10), IdlSequence(0L, 1L)]
		public tGScheduler.SCalendarDefs[] definitions;
		
		/// <summary>
		/// WideChar(false) marshals uuidCalendar as a narrow string, while wstrExpression and the
		/// name fields use wide strings.
		/// </summary>
		[
		ExplicitSerializationOrderNr(11),
		StringValue()
		, WideChar(false)
		]
		public string uuidCalendar;
		
		[ExplicitSerializationOrderNr(12)]
		public Int32 lMaskSkipJob;

		/// <summary>
		/// Unbounded Int32 sequence; an empty array marshals as length zero.
		/// </summary>
		[ExplicitSerializationOrderNr(13), IdlSequence(0L)]
		public Int32[] seqGmtExclusions;
		
		[
		ExplicitSerializationOrderNr(14),
		StringValue()
		, WideChar(true)
		]
		public string wstrExpression;

		[ExplicitSerializationOrderNr(15), IdlSequence(0L)]
		public Int32[] seqJobParameter;
		
		/// <summary>
		/// Takes all sixteen members in serialization order and stores the arrays and strings by
		/// reference.
		/// </summary>
		public SScheduleData(tGScheduler.eRecurrence eMainType, tGScheduler.eRecurrSubType eSubType, Int16 nEach, byte oMaskWeekDays, byte oNthWeekDay, Int32 lMaskMonthDays, byte oMonth, Int32 gmtStart, Int32 gmtStop, Int32 lTimeZoneID, tGScheduler.SCalendarDefs[] definitions, string uuidCalendar, Int32 lMaskSkipJob, Int32[] seqGmtExclusions, string wstrExpression, Int32[] seqJobParameter) {
			this.eMainType = eMainType;
			this.eSubType = eSubType;
			this.nEach = nEach;
			this.oMaskWeekDays = oMaskWeekDays;
			this.oNthWeekDay = oNthWeekDay;
			this.lMaskMonthDays = lMaskMonthDays;
			this.oMonth = oMonth;
			this.gmtStart = gmtStart;
			this.gmtStop = gmtStop;
			this.lTimeZoneID = lTimeZoneID;
			this.definitions = definitions;
			this.uuidCalendar = uuidCalendar;
			this.lMaskSkipJob = lMaskSkipJob;
			this.seqGmtExclusions = seqGmtExclusions;
			this.wstrExpression = wstrExpression;
			this.seqJobParameter = seqJobParameter;
		}
	} // SScheduleData
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGScheduler/SJobData:1.0")]
	public struct SJobData : IIdlEntity {
		
		[ExplicitSerializationOrderNr(0)]
		public Int32 lID;
		
		/// <summary>
		/// The attribute order differs from the other string fields, but the effect is the same:
		/// wstrName is a wide string.
		/// </summary>
		[
		ExplicitSerializationOrderNr(1),
		WideChar(true)
		, StringValue()
		]
		public string wstrName;
		
		[
		ExplicitSerializationOrderNr(2),
		StringValue()
		, WideChar(true)
		]
		public string wstrDescription;
		
		/// <summary>
		/// Nested struct marshalled inline at position 3, so its sixteen members sit between
		/// wstrDescription and seqStdActions on the wire.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public tGScheduler.SScheduleData dataSchedule;

		[ExplicitSerializationOrderNr(4), IdlSequence(0L)]
		public Int32[] seqStdActions;

		[ExplicitSerializationOrderNr(5), IdlSequence(0L)]
		public Int32[] seqAltActions;
		
		public SJobData(Int32 lID, string wstrName, string wstrDescription, tGScheduler.SScheduleData dataSchedule, Int32[] seqStdActions, Int32[] seqAltActions) {
			this.lID = lID;
			this.wstrName = wstrName;
			this.wstrDescription = wstrDescription;
			this.dataSchedule = dataSchedule;
			this.seqStdActions = seqStdActions;
			this.seqAltActions = seqAltActions;
		}
	} // SJobData
	/// <summary>
	/// BIT_EXECUTE, BIT_REGSKIP, BIT_EXCLUDE and BIT_FAILURE are bits 0, 1, 2 and 7 of a byte, so
	/// any combination fits in one byte; for example BIT_EXECUTE | BIT_FAILURE is 1 | 128 = 129.
	/// Bits 3 to 6 have no constant.
	/// </summary>
	[RepositoryIDAttribute("IDL:tGScheduler/BIT_EXECUTE:1.0")]
	public sealed class BIT_EXECUTE : IIdlEntity {
		public const byte ConstVal = 1;
		private BIT_EXECUTE() {}
	} // BIT_EXECUTE
	[RepositoryIDAttribute("IDL:tGScheduler/BIT_REGSKIP:1.0")]
	public sealed class BIT_REGSKIP : IIdlEntity {
		public const byte ConstVal = 2;
		private BIT_REGSKIP() {}
	} // BIT_REGSKIP
	[RepositoryIDAttribute("IDL:tGScheduler/BIT_EXCLUDE:1.0")]
	public sealed class BIT_EXCLUDE : IIdlEntity {
		public const byte ConstVal = 4;
		private BIT_EXCLUDE() {}
	} // BIT_EXCLUDE
	[RepositoryIDAttribute("IDL:tGScheduler/BIT_FAILURE:1.0")]
	public sealed class BIT_FAILURE : IIdlEntity {
		public const byte ConstVal = 128;
		private BIT_FAILURE() {}
	} // BIT_FAILURE
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGScheduler/SSchedule:1.0")]
	public struct SSchedule : IIdlEntity {
		
		/// <summary>
		/// A byte, the same width as the BIT_ constants, so any combination of them fits in it.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public byte oMaskExecution;
		
		[ExplicitSerializationOrderNr(1)]
		public Int32 gmtExecPoint;
		
		[ExplicitSerializationOrderNr(2)]
		public IDMTimeMgmnt.STime sZoneLocalTime;
		
		public SSchedule(byte oMaskExecution, Int32 gmtExecPoint, IDMTimeMgmnt.STime sZoneLocalTime) {
			this.oMaskExecution = oMaskExecution;
			this.gmtExecPoint = gmtExecPoint;
			this.sZoneLocalTime = sZoneLocalTime;
		}
	} // SSchedule
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGScheduler/SScheduleInfo:1.0")]
	public struct SScheduleInfo : IIdlEntity {
		
		[ExplicitSerializationOrderNr(0)]
		public Int32 lJobID;
		
		[
		ExplicitSerializationOrderNr(1),
		StringValue()
		, WideChar(true)
		]
		public string wstrName;

		/// <summary>
		/// Unbounded sequence of SSchedule structs, each marshalled whole in SSchedule member
		/// order.
		/// </summary>
		[ExplicitSerializationOrderNr(2), IdlSequence(0L)]
		public tGScheduler.SSchedule[] seqSchedules;
		
		public SScheduleInfo(Int32 lJobID, string wstrName, tGScheduler.SSchedule[] seqSchedules) {
			this.lJobID = lJobID;
			this.wstrName = wstrName;
			this.seqSchedules = seqSchedules;
		}
	} // SScheduleInfo

} // tGScheduler
