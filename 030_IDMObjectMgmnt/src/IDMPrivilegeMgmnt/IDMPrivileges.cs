/*
 * Declares the .NET side of CORBA IDL interfaces for IIOP.NET to marshal remote calls: a role
 * interface in IDMPrivilegeMgmnt, and calendar, holiday and time interfaces plus a daylight-saving
 * enum in IDMTimeMgmnt. Nothing here is implemented; attributes drive marshaling, with
 * RepositoryID giving each type's IDL identity, FromIdlName the operation name sent on the wire,
 * and parameter attributes choosing string or wstring and unbounded sequences. Every operation
 * returns a C# long, which is IDL long long, and passes its results back through out parameters.
 * ICalendarManagement returns IHolidayCalendar and IFactoryCalendar references, and both of those
 * return IHoliday references. Renaming, reordering parameters or changing an attribute changes the
 * wire contract, so it must stay in step with the IDL that peers use.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Interception;
using Ch.Elca.Iiop.Services;
using Ch.Elca.Iiop.Util;
using omg.org.CORBA;
using omg.org.PortableServer;
namespace IDMPrivilegeMgmnt
{
    /// <summary>
    /// Abstract interface: at run time an argument of this type may be either an object reference
    /// or a valuetype, and the repository ID string must match the peer's IDL exactly or type
    /// checks across the ORB fail.
    /// </summary>
    [InterfaceType(IdlTypeInterface.AbstractInterface)]
    [RepositoryID("IDL:IDMPrivilegeMgmnt/IRole:1.0")]
    public interface IRole : Ch.Elca.Iiop.Idl.IIdlEntity, IPrivilegeBase
    {
        // Operations 
        [FromIdlName("getComponentType")]
        long getComponentType(
out 
            IDMComponentMgmnt.IComponentType orComponentType);
        /// <summary>
        /// WideChar(false) maps the string to IDL string, so it uses the narrow code set;
        /// StringValue sends it as a plain string rather than a boxed value type, and a GIOP plain
        /// string has no null form.
        /// </summary>
        [FromIdlName("getComponentTypeUuid")]
        long getComponentTypeUuid(

            [StringValue()]
            [WideChar(false)]
out 
            String uuidComponentType);
        /// <summary>
        /// WideChar(true) makes this an IDL wstring, marshaled with the negotiated wide code set,
        /// unlike the uuid parameters, which are narrow strings.
        /// </summary>
        [FromIdlName("getSourceSystem")]
        long getSourceSystem(

            [StringValue()]
            [WideChar(true)]
out 
            String wstrSourceSystem);
        /// <summary>
        /// Attribute order on a parameter does not matter; the same three attributes appear in
        /// different orders across these methods with identical effect.
        /// </summary>
        [FromIdlName("setComponentTypeUuid")]
        long setComponentTypeUuid(

            [WideChar(false)]
            [StringValue()]
            String uuidComponentType);
        [FromIdlName("setSourceSystem")]
        long setSourceSystem(

            [StringValue()]
            [WideChar(true)]
            String wstrSourceSystem);
        /// <summary>
        /// IdlSequenceAttribute(0L) marks an unbounded sequence: a bound of 0 puts no length limit
        /// on the returned array.
        /// </summary>
        [FromIdlName("getPrivileges")]
        long getPrivileges(
            [IdlSequenceAttribute(0L)]
out 
            IPrivilege[] seqPrivileges);
        /// <summary>
        /// Returns the same kind of list as getPrivileges but as narrow strings instead of object
        /// references, so no remote references are created.
        /// </summary>
        [FromIdlName("getPrivilegesAsUuid")]
        long getPrivilegesAsUuid(

            [StringValue()]
            [WideChar(false)]
            [IdlSequenceAttribute(0L)]
out 
            String[] seqUuidPrivileges);
        /// <summary>
        /// nVersion is passed straight through as an IDL long; the chosen layout of the returned
        /// envelopes is decided by the server, not by this signature.
        /// </summary>
        [FromIdlName("getPrivilegesAsDisplayData")]
        long getPrivilegesAsDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Identical signature to getPrivileges; the two differ only in the IDL operation name, so
        /// which server operation runs depends solely on the FromIdlName string.
        /// </summary>
        [FromIdlName("getAllPrivileges")]
        long getAllPrivileges(
            [IdlSequenceAttribute(0L)]
out 
            IPrivilege[] seqPrivileges);
        [FromIdlName("getAllPrivilegesAsUuid")]
        long getAllPrivilegesAsUuid(

            [StringValue()]
            [WideChar(false)]
            [IdlSequenceAttribute(0L)]
out 
            String[] seqUuidPrivileges);
        [FromIdlName("getAllPrivilegesAsDisplayData")]
        long getAllPrivilegesAsDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Returns references of this interface's own type, so results can be queried again with
        /// the same operations.
        /// </summary>
        [FromIdlName("getRoles")]
        long getRoles(
            [IdlSequenceAttribute(0L)]
out 
            IRole[] seqRoles);
        /// <summary>
        /// Here the sequence attribute precedes the string attributes; the parameter is still an
        /// unbounded sequence of narrow strings.
        /// </summary>
        [FromIdlName("getRolesAsUuid")]
        long getRolesAsUuid(
            [IdlSequenceAttribute(0L)]

            [StringValue()]
            [WideChar(false)]
out 
            String[] seqUuidRoles);
        [FromIdlName("getRolesAsDisplayData")]
        long getRolesAsDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        [FromIdlName("getAllRoles")]
        long getAllRoles(
            [IdlSequenceAttribute(0L)]
out 
            IRole[] seqRoles);
        [FromIdlName("getAllRolesAsUuid")]
        long getAllRolesAsUuid(
            [IdlSequenceAttribute(0L)]

            [StringValue()]
            [WideChar(false)]
out 
            String[] seqUuidRoles);
        [FromIdlName("getAllRolesAsDisplayData")]
        long getAllRolesAsDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Input is an unbounded sequence of narrow strings; per-call results come back twice, as
        /// the long status and as a separate long long sequence.
        /// </summary>
        [FromIdlName("assignPrivileges")]
        long assignPrivileges(

            [IdlSequenceAttribute(0L)]
            [WideChar(false)]
            [StringValue()]
            String[] seqUuidPrivileges, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
        /// <summary>
        /// Same shape as assignPrivileges: a uuid sequence in, the long status plus a long long
        /// sequence out.
        /// </summary>
        [FromIdlName("removePrivileges")]
        long removePrivileges(

            [StringValue()]
            [IdlSequenceAttribute(0L)]
            [WideChar(false)]
            String[] seqUuidPrivileges, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
        /// <summary>
        /// Takes role identifiers as narrow strings rather than IRole references, so a caller needs
        /// only the uuids.
        /// </summary>
        [FromIdlName("assignRoles")]
        long assignRoles(

            [IdlSequenceAttribute(0L)]
            [StringValue()]
            [WideChar(false)]
            String[] seqUuidRoles, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
        [FromIdlName("removeRoles")]
        long removeRoles(

            [WideChar(false)]
            [StringValue()]
            [IdlSequenceAttribute(0L)]
            String[] seqUuidRoles, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
    } // of interface IRole

} // of Module IDMPrivilegeMgmnt

namespace IDMTimeMgmnt
{

    /// <summary>
    /// IdlEnum maps this to a CORBA enum, which travels as its zero-based declaration index:
    /// IS_STANDARD_TIME is 0, IS_DST is 1 and CALCULATE_DST is 2, so inserting or reordering
    /// members changes the values peers receive.
    /// </summary>
    [IdlEnum()]
    [Serializable()]
    [RepositoryID("IDL:IDMTimeMgmnt/EDstStatus:1.0")]
    public enum EDstStatus
    {
            /// <summary>
            /// Index 0 on the wire.
            /// </summary>
            IS_STANDARD_TIME , 
            /// <summary>
            /// Index 1 on the wire.
            /// </summary>
            IS_DST , 
            /// <summary>
            /// Index 2 on the wire; any member added later must go after this one to keep the
            /// existing indices.
            /// </summary>
            CALCULATE_DST
        };

    /// <summary>
    /// Entry point for calendar data: besides envelope queries it returns IHolidayCalendar and
    /// IFactoryCalendar references, through which holiday operations are reached.
    /// </summary>
    [InterfaceType(IdlTypeInterface.AbstractInterface)]
    [RepositoryID("IDL:IDMTimeMgmnt/ICalendarManagement:1.0")]
    public interface ICalendarManagement : IDMCommon.IManagementBase, Ch.Elca.Iiop.Idl.IIdlEntity
    {
        // Operations 
        [FromIdlName("getCountry")]
        long getCountry(

            int nCountryId, 

            int nVersion, 
out 
            IDMCommon.SEnvelope sEnvelope);
        /// <summary>
        /// Takes the same arguments and out type as getCountry; only the IDL operation name
        /// differs.
        /// </summary>
        [FromIdlName("getCountryAsDisplayData")]
        long getCountryAsDisplayData(

            int nCountryId, 

            int nVersion, 
out 
            IDMCommon.SEnvelope sEnvelope);
        /// <summary>
        /// Takes no filter, only nVersion, and returns all results in one envelope sequence.
        /// </summary>
        [FromIdlName("getAllCountries")]
        long getAllCountries(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        [FromIdlName("getAllCountriesAsDisplayData")]
        long getAllCountriesAsDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Selects a holiday calendar by integer country id, whereas factory calendars are selected
        /// by narrow-string uuid.
        /// </summary>
        [FromIdlName("getHolidayCalendar")]
        long getHolidayCalendar(

            int nCountryId, 
out 
            IHolidayCalendar orHolidayCalendar);
        /// <summary>
        /// The uuid is a narrow string; an unknown uuid can only be reported through the long
        /// status, since the signature has no other error channel.
        /// </summary>
        [FromIdlName("getFactoryCalendar")]
        long getFactoryCalendar(

            [WideChar(false)]
            [StringValue()]
            String uuidFactoryCalendar, 
out 
            IFactoryCalendar orFactoryCalendar);
        /// <summary>
        /// Returns remote references, each of which is a separate object the caller then invokes.
        /// </summary>
        [FromIdlName("getAllFactoryCalendars")]
        long getAllFactoryCalendars(
            [IdlSequenceAttribute(0L)]
out 
            IFactoryCalendar[] seqFactoryCalendars);
        /// <summary>
        /// Returns the same set as narrow strings, which can be passed back to getFactoryCalendar
        /// or deleteFactoryCalendars.
        /// </summary>
        [FromIdlName("getAllFactoryCalendarsAsUuid")]
        long getAllFactoryCalendarsAsUuid(
            [IdlSequenceAttribute(0L)]

            [StringValue()]
            [WideChar(false)]
out 
            String[] seqUuidFactoryCalendars);
        [FromIdlName("getAllFactoryCalendarsAsDisplayData")]
        long getAllFactoryCalendarsAsDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Takes only nVersion, so any calendar properties returned are not tied to a country or
        /// calendar argument.
        /// </summary>
        [FromIdlName("getCalendarProperties")]
        long getCalendarProperties(

            int nVersion, 
out 
            IDMCommon.SEnvelope sEnvelope);
        [FromIdlName("getAllCalendarProperties")]
        long getAllCalendarProperties(

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Creation takes envelopes in and returns both new references and a long long sequence, so
        /// a caller gets the objects and the codes from one round trip.
        /// </summary>
        [FromIdlName("addFactoryCalendars")]
        long addFactoryCalendars(

            IDMCommon.SEnvelopeSeq sEnvelopeSeq, 
            [IdlSequenceAttribute(0L)]
out 
            IFactoryCalendar[] seqFactoryCalendars, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
        /// <summary>
        /// Deletion goes by narrow-string uuid, matching the form returned by
        /// getAllFactoryCalendarsAsUuid.
        /// </summary>
        [FromIdlName("deleteFactoryCalendars")]
        long deleteFactoryCalendars(

            [WideChar(false)]
            [StringValue()]
            [IdlSequenceAttribute(0L)]
            String[] seqUuidFactoryCalendars, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
    } // of interface ICalendarManagement

    /// <summary>
    /// Inherits IDMCommon.IEntity as well as IIdlEntity, so its operations add to those of that
    /// base interface.
    /// </summary>
    [InterfaceType(IdlTypeInterface.AbstractInterface)]
    [RepositoryID("IDL:IDMTimeMgmnt/IFactoryCalendar:1.0")]
    public interface IFactoryCalendar : Ch.Elca.Iiop.Idl.IIdlEntity, IDMCommon.IEntity
    {
        // Operations 
        [FromIdlName("getCountryId")]
        long getCountryId(
out 
            int nCountryId);
        /// <summary>
        /// byte maps to IDL octet, an unsigned 8-bit value from 0 to 255.
        /// </summary>
        [FromIdlName("getWorkWeekDays")]
        long getWorkWeekDays(
out 
            byte nWorkWeekDays);
        /// <summary>
        /// Takes the octet in by value; the long status is the only result.
        /// </summary>
        [FromIdlName("setWorkWeekDays")]
        long setWorkWeekDays(

            byte nWorkWeekDays);
        [FromIdlName("getHoliday")]
        long getHoliday(

            int nHolidayId, 
out 
            IHoliday orHoliday);
        [FromIdlName("getHolidayAsDisplayData")]
        long getHolidayAsDisplayData(

            int nHolidayId, 

            int nVersion, 
out 
            IDMCommon.SEnvelope sEnvelope);
        /// <summary>
        /// Holiday lookups come in three forms, references, int ids and envelopes, for day, month,
        /// year and interval queries.
        /// </summary>
        [FromIdlName("getHolidaysOfDay")]
        long getHolidaysOfDay(

            SDate sDate, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysOfDayAsId")]
        long getHolidaysOfDayAsId(

            SDate sDate, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysOfDayAsDisplayData")]
        long getHolidaysOfDayAsDisplayData(

            SDate sDate, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Year and month are C# short, IDL short, which carries -32768 to 32767.
        /// </summary>
        [FromIdlName("getHolidaysOfMonth")]
        long getHolidaysOfMonth(

            short ushYear, 

            short ushMonth, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysOfMonthAsId")]
        long getHolidaysOfMonthAsId(

            short ushYear, 

            short ushMonth, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysOfMonthAsDisplayData")]
        long getHolidaysOfMonthAsDisplayData(

            short ushYear, 

            short ushMonth, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        [FromIdlName("getHolidaysOfYear")]
        long getHolidaysOfYear(

            short ushYear, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysOfYearAsId")]
        long getHolidaysOfYearAsId(

            short ushYear, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysOfYearAsDisplayData")]
        long getHolidaysOfYearAsDisplayData(

            short ushYear, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Both ends of the interval are passed as SDate values; the signature imposes no order
        /// between them.
        /// </summary>
        [FromIdlName("getHolidaysInInterval")]
        long getHolidaysInInterval(

            SDate sBeginDate, 

            SDate sEndDate, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysInIntervalAsId")]
        long getHolidaysInIntervalAsId(

            SDate sBeginDate, 

            SDate sEndDate, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysInIntervalAsDisplayData")]
        long getHolidaysInIntervalAsDisplayData(

            SDate sBeginDate, 

            SDate sEndDate, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        /// <summary>
        /// Adds holidays from envelopes and returns the new IHoliday references plus a long long
        /// sequence, like addFactoryCalendars.
        /// </summary>
        [FromIdlName("addHolidays")]
        long addHolidays(

            IDMCommon.SEnvelopeSeq sEnvelopeSeq, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
        /// <summary>
        /// Unlike factory calendars, holidays are deleted by int id, the same form the AsId queries
        /// return.
        /// </summary>
        [FromIdlName("deleteHolidays")]
        long deleteHolidays(

            [IdlSequenceAttribute(0L)]
            int[] seqHolidayIds, 
            [IdlSequenceAttribute(0L)]
out 
            long[] seqReturnValues);
    } // of interface IFactoryCalendar

    /// <summary>
    /// A holiday exposes field getters and setters as well as whole-record getData and setData
    /// through envelopes; both paths go to the same remote object.
    /// </summary>
    [InterfaceType(IdlTypeInterface.AbstractInterface)]
    [RepositoryID("IDL:IDMTimeMgmnt/IHoliday:1.0")]
    public interface IHoliday : Ch.Elca.Iiop.Idl.IIdlEntity, tGMisc.IMisc
    {
        // Operations 
        [FromIdlName("getId")]
        long getId(
out 
            int nHolidayId);
        /// <summary>
        /// Names are returned as an unbounded sequence of IDMCommon.SName rather than a single
        /// string.
        /// </summary>
        [FromIdlName("getName")]
        long getName(
            [IdlSequenceAttribute(0L)]
out 
            IDMCommon.SName[] seqNames);
        [FromIdlName("getDescription")]
        long getDescription(
            [IdlSequenceAttribute(0L)]
out 
            IDMCommon.SDescription[] seqDescriptions);
        [FromIdlName("getDate")]
        long getDate(
out 
            SDate sDate);
        /// <summary>
        /// Reads the record as one envelope in the layout chosen by nVersion; setData takes an
        /// envelope without a version argument.
        /// </summary>
        [FromIdlName("getData")]
        long getData(

            int nVersion, 
out 
            IDMCommon.SEnvelope sEnvelope);
        [FromIdlName("setName")]
        long setName(

            [IdlSequenceAttribute(0L)]
            IDMCommon.SName[] seqNames);
        [FromIdlName("setDescription")]
        long setDescription(

            [IdlSequenceAttribute(0L)]
            IDMCommon.SDescription[] seqDescriptions);
        /// <summary>
        /// Takes one envelope in; the long status is the only result.
        /// </summary>
        [FromIdlName("setData")]
        long setData(

            IDMCommon.SEnvelope sEnvelope);
        [FromIdlName("getDisplayData")]
        long getDisplayData(

            int nVersion, 
out 
            IDMCommon.SEnvelope sEnvelope);
    } // of interface IHoliday

    /// <summary>
    /// Carries the same holiday query operations as IFactoryCalendar but has no add, delete or
    /// work-week operations, so through this interface holidays can only be read.
    /// </summary>
    [InterfaceType(IdlTypeInterface.AbstractInterface)]
    [RepositoryID("IDL:IDMTimeMgmnt/IHolidayCalendar:1.0")]
    public interface IHolidayCalendar : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity
    {
        // Operations 
        [FromIdlName("getCountryId")]
        long getCountryId(
out 
            int nCountryId);
        [FromIdlName("getHolidaysOfDay")]
        long getHolidaysOfDay(

            SDate sDate, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysOfDayAsId")]
        long getHolidaysOfDayAsId(

            SDate sDate, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysOfDayAsDisplayData")]
        long getHolidaysOfDayAsDisplayData(

            SDate sDate, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        [FromIdlName("getHolidaysOfMonth")]
        long getHolidaysOfMonth(

            short ushYear, 

            short ushMonth, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysOfMonthAsId")]
        long getHolidaysOfMonthAsId(

            short ushYear, 

            short ushMonth, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysOfMonthAsDisplayData")]
        long getHolidaysOfMonthAsDisplayData(

            short ushYear, 

            short ushMonth, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        [FromIdlName("getHolidaysOfYear")]
        long getHolidaysOfYear(

            short ushYear, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysOfYearAsId")]
        long getHolidaysOfYearAsId(

            short ushYear, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysOfYearAsDisplayData")]
        long getHolidaysOfYearAsDisplayData(

            short ushYear, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
        [FromIdlName("getHolidaysInInterval")]
        long getHolidaysInInterval(

            SDate sBeginDate, 

            SDate sEndDate, 
            [IdlSequenceAttribute(0L)]
out 
            IHoliday[] seqHolidays);
        [FromIdlName("getHolidaysInIntervalAsId")]
        long getHolidaysInIntervalAsId(

            SDate sBeginDate, 

            SDate sEndDate, 
            [IdlSequenceAttribute(0L)]
out 
            int[] seqHolidayIds);
        [FromIdlName("getHolidaysInIntervalAsDisplayData")]
        long getHolidaysInIntervalAsDisplayData(

            SDate sBeginDate, 

            SDate sEndDate, 

            int nVersion, 
out 
            IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    } // of interface IHolidayCalendar

    /// <summary>
    /// Unlike the other interfaces here, ITime inherits only IIdlEntity, so it has no base
    /// operations of its own.
    /// </summary>
    [InterfaceType(IdlTypeInterface.AbstractInterface)]
    [RepositoryID("IDL:IDMTimeMgmnt/ITime:1.0")]
    public interface ITime : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        // Operations 
        [FromIdlName("getUtcTime")]
        long getUtcTime(
out 
            STime sUtcTime);
        /// <summary>
        /// The C variant returns time as an int, IDL long, a signed 32-bit value, instead of an
        /// STime structure.
        /// </summary>
        [FromIdlName("getUtcTimeC")]
        long getUtcTimeC(
out 
            int nUtcTime);
        [FromIdlName("getLocalTime")]
        long getLocalTime(
out 
            STime sLocalTime);
        [FromIdlName("getTimeZone")]
        long getTimeZone(

            int lTimeZoneId, 
out 
            STimeZone sTimeZone);
        [FromIdlName("getAllTimeZones")]
        long getAllTimeZones(
            [IdlSequenceAttribute(0L)]
out 
            STimeZone[] seqTimeZones);
        [FromIdlName("getCurrentTimeZone")]
        long getCurrentTimeZone(
out 
            STimeZone sTimeZone);
        /// <summary>
        /// Each conversion exists with an STimeZone argument or an int zone id, and with an STime
        /// or int time, giving four variants per direction.
        /// </summary>
        [FromIdlName("convertUtcToLocalTime")]
        long convertUtcToLocalTime(

            STime sUtcTime, 

            STimeZone sTimeZone, 
out 
            STime sLocalTime);
        [FromIdlName("convertUtcToLocalTimeById")]
        long convertUtcToLocalTimeById(

            STime sUtcTime, 

            int lTimeZoneId, 
out 
            STime sLocalTime);
        /// <summary>
        /// Takes UTC as a 32-bit int and returns an STime, combining the C form on input with the
        /// structured form on output.
        /// </summary>
        [FromIdlName("convertUtcToLocalTimeC")]
        long convertUtcToLocalTimeC(

            int nUtcTime, 

            STimeZone sTimeZone, 
out 
            STime sLocalTime);
        [FromIdlName("convertUtcToLocalTimeCById")]
        long convertUtcToLocalTimeCById(

            int nUtcTime, 

            int lTimeZoneId, 
out 
            STime sLocalTime);
        [FromIdlName("convertLocalTimeToUtc")]
        long convertLocalTimeToUtc(

            STime sLocalTime, 

            STimeZone sTimeZone, 
out 
            STime sUtcTime);
        [FromIdlName("convertLocalTimeToUtcById")]
        long convertLocalTimeToUtcById(

            STime sLocalTime, 

            int lTimeZoneId, 
out 
            STime sUtcTime);
        /// <summary>
        /// Reverse of convertUtcToLocalTimeC: an STime goes in and a 32-bit int comes out.
        /// </summary>
        [FromIdlName("convertLocalTimeToUtcC")]
        long convertLocalTimeToUtcC(

            STime sLocalTime, 

            STimeZone sTimeZone, 
out 
            int nUtcTime);
        [FromIdlName("convertLocalTimeToUtcCById")]
        long convertLocalTimeToUtcCById(

            STime sLocalTime, 

            int lTimeZoneId, 
out 
            int nUtcTime);
    } // of interface ITime

} // of Module IDMTimeMgmnt
