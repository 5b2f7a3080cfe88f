/*
 * Remote interface for querying events of manageable elements over a start and end time in a given
 * time zone. Operations come in plain, Recursive, Grouped and GroupedRecursive forms, each in a
 * version that takes a narrow-string request UUID first and an Ex version without it; apart from
 * that leading argument the pairs share the same parameters. Plain and Recursive calls fill two
 * out sequences, SEvent and SEventResult, whereas Grouped calls also take a grouping interval and
 * start of week and return one SEventGroupedResult sequence. testRegularExpression stands apart,
 * trying a wide-string pattern against supplied messages.
 */
namespace DBMCustomDashboard{
using Ch.Elca.Iiop.Idl;
using DBMCustomDashboard.ICustomDashboardEvents_package;




/// <summary>
/// The unqualified EGroupingInterval here resolves, through the using directive, to
/// ICustomDashboardEvents_package, whose seven members start at SECOND. It is a different type from
/// the statistics package's enum, so HOUR here has ordinal 2 while the statistics HOUR is 0.
/// Recursive and non-recursive signatures are identical, so only the operation name chosen tells
/// them apart on the wire. Filters travel as two 16-bit short masks, an EEventState sequence and
/// SMessageFilter and SClassCategoryFilter structures; element names and request UUIDs are narrow
/// IDL strings, while testRegularExpression's pattern and messages are wide strings.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboardEvents:1.0")]
public interface ICustomDashboardEvents : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /**
     * @idl Operation <p>    <code>getEvents</code>    </p>
    */
    [FromIdlName("getEvents")]
    long getEvents([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEvent[] seqEvents, [IdlSequence(0)] out SEventResult[] seqEventResults);

    /**
     * @idl Operation <p>    <code>getEventsRecursive</code>    </p>
    */
    [FromIdlName("getEventsRecursive")]
    long getEventsRecursive([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEvent[] seqEvents, [IdlSequence(0)] out SEventResult[] seqEventResults);

    /**
     * @idl Operation <p>    <code>getEventsGrouped</code>    </p>
    */
    [FromIdlName("getEventsGrouped")]
    long getEventsGrouped([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEventGroupedResult[] seqEventGroupedResults);

    /**
     * @idl Operation <p>    <code>getEventsGroupedRecursive</code>    </p>
    */
    [FromIdlName("getEventsGroupedRecursive")]
    long getEventsGroupedRecursive([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEventGroupedResult[] seqEventGroupedResults);

    /**
     * @idl Operation <p>    <code>getEventsEx</code>    </p>
    */
    [FromIdlName("getEventsEx")]
    long getEventsEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEvent[] seqEvents, [IdlSequence(0)] out SEventResult[] seqEventResults);

    /**
     * @idl Operation <p>    <code>getEventsRecursiveEx</code>    </p>
    */
    [FromIdlName("getEventsRecursiveEx")]
    long getEventsRecursiveEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEvent[] seqEvents, [IdlSequence(0)] out SEventResult[] seqEventResults);

    /**
     * @idl Operation <p>    <code>getEventsGroupedEx</code>    </p>
    */
    [FromIdlName("getEventsGroupedEx")]
    long getEventsGroupedEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEventGroupedResult[] seqEventGroupedResults);

    /**
     * @idl Operation <p>    <code>getEventsGroupedRecursiveEx</code>    </p>
    */
    [FromIdlName("getEventsGroupedRecursiveEx")]
    long getEventsGroupedRecursiveEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, short usSeverityMask, short usEventTypeMask, [IdlSequence(0)] EEventState[] seqEventStates, SMessageFilter sMessageFilter, SClassCategoryFilter sClassCategoryFilter, [IdlSequence(0)] out SEventGroupedResult[] seqEventGroupedResults);
    /**
     * @idl Operation <p>    <code>testRegularExpression</code>    </p>
    */
    [FromIdlName("testRegularExpression")]
    long testRegularExpression([WideChar(true), StringValue] string wstrRegularExpression, bool bMatch, bool bCaseSensitive, [WideChar(true), IdlSequence(0), StringValue] string[] seqMessages, [IdlSequence(0)] out SRegExResult[] seqRegExResults);
}

}
