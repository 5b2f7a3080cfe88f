/*
 * Defines the IIOP.NET struct mappings that the calendar and time services exchange: dates,
 * holidays, countries, factory calendars, language-specific calendar text, time stamps and time
 * zone rules. Each struct is a plain value carrier whose fields are marshalled in the order fixed
 * by ExplicitSerializationOrderNr, independent of declaration or memory order. Several structs
 * nest others: SHoliday and SHolidayDisplayData embed an SDate, and STimeZone embeds two
 * SDstTransition values. A change to an inner struct therefore changes the wire layout of every
 * outer one. Each constructor assigns every field once and performs no checks.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;


namespace IDMTimeMgmnt {


    /// <summary>
    /// StructLayout Auto only lets the runtime arrange memory. The wire order comes solely from the
    /// serialization order attributes below.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SDate:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SDate : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Year, month and day are carried as signed 16-bit values with no range check, so the
        /// receiver sees whatever numbers were assigned.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        public short m_ushYear;

        [ExplicitSerializationOrderNr(1)]
        public short m_ushMonth;

        [ExplicitSerializationOrderNr(2)]
        public short m_ushDay;

        /// <summary>
        /// The constructor copies the three parts as given; for example a month of 13 is stored
        /// unchanged.
        /// </summary>
        public SDate(short m_ushYear, short m_ushMonth, short m_ushDay) {
            this.m_ushYear = m_ushYear;
            this.m_ushMonth = m_ushMonth;
            this.m_ushDay = m_ushDay;
        }
    }

    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SHoliday:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SHoliday : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int m_nHolidayId;

        /// <summary>
        /// Names and descriptions travel as unbounded sequences of the shared IDMCommon structs,
        /// and default(SHoliday) leaves both arrays null.
        /// </summary>
        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(1)]
        public IDMCommon.SName[] m_seqNames;

        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;

        /// <summary>
        /// SDate is nested by value, so its three fields are marshalled inline after the two
        /// sequences.
        /// </summary>
        [ExplicitSerializationOrderNr(3)]
        public SDate m_sDate;

        public SHoliday(int m_nHolidayId, IDMCommon.SName[] m_seqNames, IDMCommon.SDescription[] m_seqDescriptions, SDate m_sDate) {
            this.m_nHolidayId = m_nHolidayId;
            this.m_seqNames = m_seqNames;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_sDate = m_sDate;
        }
    }

    /// <summary>
    /// Unlike SHoliday, this struct flattens name and description into single wide strings. It also
    /// adds a user-defined flag and an IHoliday field.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SHolidayDisplayData:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SHolidayDisplayData : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int m_nHolidayId;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        [StringValue()]
        public string m_wstrName;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        [StringValue()]
        public string m_wstrDescription;

        [ExplicitSerializationOrderNr(3)]
        public bool m_bUserDefined;

        [ExplicitSerializationOrderNr(4)]
        public IHoliday m_rHoliday;

        [ExplicitSerializationOrderNr(5)]
        public SDate m_sDate;

        /// <summary>
        /// The IHoliday argument is stored as given, so passing null leaves m_rHoliday null in the
        /// struct.
        /// </summary>
        public SHolidayDisplayData(int m_nHolidayId, string m_wstrName, string m_wstrDescription, bool m_bUserDefined, IHoliday m_rHoliday, SDate m_sDate) {
            this.m_nHolidayId = m_nHolidayId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_bUserDefined = m_bUserDefined;
            this.m_rHoliday = m_rHoliday;
            this.m_sDate = m_sDate;
        }
    }

    /// <summary>
    /// Country and state names are each sequences of SName, so one SCountry can carry several
    /// entries for each.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SCountry:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SCountry : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int m_nCountryId;

        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(1)]
        public IDMCommon.SName[] m_seqCountryNames;

        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(2)]
        public IDMCommon.SName[] m_seqStateNames;

        public SCountry(int m_nCountryId, IDMCommon.SName[] m_seqCountryNames, IDMCommon.SName[] m_seqStateNames) {
            this.m_nCountryId = m_nCountryId;
            this.m_seqCountryNames = m_seqCountryNames;
            this.m_seqStateNames = m_seqStateNames;
        }
    }

    /// <summary>
    /// Display form that pairs an int id, m_nHolidayId, with a single wide country name and state
    /// name instead of the SName sequences of SCountry.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SCountryDisplayData:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SCountryDisplayData : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int m_nHolidayId;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        [StringValue()]
        public string m_wstrCountryName;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(2)]
        [StringValue()]
        public string m_wstrStateName;

        public SCountryDisplayData(int m_nHolidayId, string m_wstrCountryName, string m_wstrStateName) {
            this.m_nHolidayId = m_nHolidayId;
            this.m_wstrCountryName = m_wstrCountryName;
            this.m_wstrStateName = m_wstrStateName;
        }
    }

    /// <summary>
    /// A factory calendar identified by a narrow-string uuid, with a wide name, descriptions, a
    /// country id and a one-byte work-week value.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SFactoryCalendar:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SFactoryCalendar : Ch.Elca.Iiop.Idl.IIdlEntity {

        [WideChar(false)]
        [ExplicitSerializationOrderNr(0)]
        [StringValue()]
        public string m_uuidFactoryCalendar;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        [StringValue()]
        public string m_wstrName;

        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;

        [ExplicitSerializationOrderNr(3)]
        public int m_nCountryId;

        /// <summary>
        /// m_nWorkWeekDays fits in one byte and is marshalled as a single octet.
        /// </summary>
        [ExplicitSerializationOrderNr(4)]
        public byte m_nWorkWeekDays;

        public SFactoryCalendar(string m_uuidFactoryCalendar, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, int m_nCountryId, byte m_nWorkWeekDays) {
            this.m_uuidFactoryCalendar = m_uuidFactoryCalendar;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_nCountryId = m_nCountryId;
            this.m_nWorkWeekDays = m_nWorkWeekDays;
        }
    }

    /// <summary>
    /// Per-language calendar text: a language id, a wide date format pattern and four unbounded
    /// wide-string arrays for weekday and month names.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SCalendarProperties:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SCalendarProperties : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public short m_nLanguageId;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        [StringValue()]
        public string m_wstrDateFormat;

        /// <summary>
        /// The four name arrays share the same attributes, and their lengths are not checked
        /// against each other or against any fixed count.
        /// </summary>
        [WideChar(true)]
        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(2)]
        [StringValue()]
        public string[] m_seqWeekdayLongNames;

        [WideChar(true)]
        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(3)]
        [StringValue()]
        public string[] m_seqWeekdayShortNames;

        [WideChar(true)]
        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(4)]
        [StringValue()]
        public string[] m_seqMonthLongNames;

        [WideChar(true)]
        [IdlSequence(0)]
        [ExplicitSerializationOrderNr(5)]
        [StringValue()]
        public string[] m_seqMonthShortNames;

        /// <summary>
        /// The arrays are stored by reference, not copied, so later changes to the caller's arrays
        /// show in the struct until it is marshalled.
        /// </summary>
        public SCalendarProperties(short m_nLanguageId, string m_wstrDateFormat, string[] m_seqWeekdayLongNames, string[] m_seqWeekdayShortNames, string[] m_seqMonthLongNames, string[] m_seqMonthShortNames) {
            this.m_nLanguageId = m_nLanguageId;
            this.m_wstrDateFormat = m_wstrDateFormat;
            this.m_seqWeekdayLongNames = m_seqWeekdayLongNames;
            this.m_seqWeekdayShortNames = m_seqWeekdayShortNames;
            this.m_seqMonthLongNames = m_seqMonthLongNames;
            this.m_seqMonthShortNames = m_seqMonthShortNames;
        }
    }

    /// <summary>
    /// A full time stamp whose nine fields are marshalled in the listed order, with the day of week
    /// placed between month and day. Renumbering the order attributes would break the exchange with
    /// the server.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/STime:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct STime : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public short m_ushYear;

        [ExplicitSerializationOrderNr(1)]
        public short m_ushMonth;

        [ExplicitSerializationOrderNr(2)]
        public short m_ushDayOfWeek;

        [ExplicitSerializationOrderNr(3)]
        public short m_ushDay;

        [ExplicitSerializationOrderNr(4)]
        public short m_ushHour;

        [ExplicitSerializationOrderNr(5)]
        public short m_ushMinute;

        [ExplicitSerializationOrderNr(6)]
        public short m_ushSecond;

        [ExplicitSerializationOrderNr(7)]
        public short m_ushMilliseconds;

        [ExplicitSerializationOrderNr(8)]
        public EDstStatus m_eDstStatus;

        /// <summary>
        /// Arguments follow serialization order, so the third argument is the day of week and the
        /// fourth is the day. Swapping them compiles without error because both are short.
        /// </summary>
        public STime(short m_ushYear, short m_ushMonth, short m_ushDayOfWeek, short m_ushDay, short m_ushHour, short m_ushMinute, short m_ushSecond, short m_ushMilliseconds, EDstStatus m_eDstStatus) {
            this.m_ushYear = m_ushYear;
            this.m_ushMonth = m_ushMonth;
            this.m_ushDayOfWeek = m_ushDayOfWeek;
            this.m_ushDay = m_ushDay;
            this.m_ushHour = m_ushHour;
            this.m_ushMinute = m_ushMinute;
            this.m_ushSecond = m_ushSecond;
            this.m_ushMilliseconds = m_ushMilliseconds;
            this.m_eDstStatus = m_eDstStatus;
        }
    }

    /// <summary>
    /// A transition rule without a year: it names a month, a day of week and a count of that
    /// weekday, plus the time of day.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/SDstTransition:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct SDstTransition : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public short m_ushDayOfWeekCount;

        [ExplicitSerializationOrderNr(1)]
        public short m_ushDayOfWeek;

        [ExplicitSerializationOrderNr(2)]
        public short m_ushMonth;

        [ExplicitSerializationOrderNr(3)]
        public short m_ushHour;

        [ExplicitSerializationOrderNr(4)]
        public short m_ushMinute;

        [ExplicitSerializationOrderNr(5)]
        public short m_ushSecond;

        [ExplicitSerializationOrderNr(6)]
        public short m_ushMilliseconds;

        public SDstTransition(short m_ushDayOfWeekCount, short m_ushDayOfWeek, short m_ushMonth, short m_ushHour, short m_ushMinute, short m_ushSecond, short m_ushMilliseconds) {
            this.m_ushDayOfWeekCount = m_ushDayOfWeekCount;
            this.m_ushDayOfWeek = m_ushDayOfWeek;
            this.m_ushMonth = m_ushMonth;
            this.m_ushHour = m_ushHour;
            this.m_ushMinute = m_ushMinute;
            this.m_ushSecond = m_ushSecond;
            this.m_ushMilliseconds = m_ushMilliseconds;
        }
    }

    /// <summary>
    /// A time zone record: an id, a wide display name and a base bias. Standard and daylight time
    /// each add a transition rule with its own bias.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [RepositoryIDAttribute("IDL:IDMTimeMgmnt/STimeZone:1.0")]
    [ExplicitSerializationOrdered]
    [Serializable()]
    public struct STimeZone : Ch.Elca.Iiop.Idl.IIdlEntity {

        [ExplicitSerializationOrderNr(0)]
        public int m_lTimeZoneId;

        [WideChar(true)]
        [ExplicitSerializationOrderNr(1)]
        [StringValue()]
        public string m_strDisplayName;

        /// <summary>
        /// The three biases are plain ints that nothing here combines, so any arithmetic between
        /// m_lBias and the standard or daylight bias is left to the code that reads the struct.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        public int m_lBias;

        /// <summary>
        /// SDstTransition is nested by value, so its seven shorts are marshalled inline here and
        /// again at order number 5.
        /// </summary>
        [ExplicitSerializationOrderNr(3)]
        public SDstTransition m_sStandardDate;

        [ExplicitSerializationOrderNr(4)]
        public int m_lStandardBias;

        [ExplicitSerializationOrderNr(5)]
        public SDstTransition m_sDaylightDate;

        [ExplicitSerializationOrderNr(6)]
        public int m_lDaylightBias;

        /// <summary>
        /// The seven arguments map one to one onto the fields in serialization order.
        /// </summary>
        public STimeZone(int m_lTimeZoneId, string m_strDisplayName, int m_lBias, SDstTransition m_sStandardDate, int m_lStandardBias, SDstTransition m_sDaylightDate, int m_lDaylightBias) {
            this.m_lTimeZoneId = m_lTimeZoneId;
            this.m_strDisplayName = m_strDisplayName;
            this.m_lBias = m_lBias;
            this.m_sStandardDate = m_sStandardDate;
            this.m_lStandardBias = m_lStandardBias;
            this.m_sDaylightDate = m_sDaylightDate;
            this.m_lDaylightBias = m_lDaylightBias;
        }
    }
}
