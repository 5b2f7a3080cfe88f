/*
 * Remote interface for statistical counter values selected by a sequence of SCounterInfo entries
 * over a start and end time in a given time zone. Each operation exists as a variant taking a
 * leading narrow-string request UUID and an Ex variant without it, otherwise identical. Families
 * cover plain values, Sap values, grouped values, Sap grouped values, value errors and error
 * intervals; grouped and error-interval calls also take a grouping interval and start of week.
 * Plain, Sap and error calls share the SStatisticalValueResult type, while Sap grouped results use
 * their own SStatisticalValueSapGroupedResult sequence.
 */
namespace DBMCustomDashboard{
using Ch.Elca.Iiop.Idl;
using DBMCustomDashboard.ICustomDashboardStatisticalValues_package;




/// <summary>
/// EGroupingInterval resolves through the using directive to
/// ICustomDashboardStatisticalValues_package, a five-member enum beginning at HOUR, not the event
/// one. Converting between the two by ordinal would change meaning: event HOUR is 2, but here 2
/// means WEEK. EStartOfWeek is the shared top-level enum, written fully qualified. Start and end
/// times are 32-bit ints, and every method answers through an unbounded out sequence plus a 64-bit
/// return value, since IIOP.NET maps IDL long long to C# long.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboardStatisticalValues:1.0")]
public interface ICustomDashboardStatisticalValues : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /**
     * @idl Operation <p>    <code>getStatisticalValues</code>    </p>
    */
    [FromIdlName("getStatisticalValues")]
    long getStatisticalValues([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueResult[] seqStatisticalValueResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesSap</code>    </p>
    */
    [FromIdlName("getStatisticalValuesSap")]
    long getStatisticalValuesSap([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueResult[] seqStatisticalValueResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesGrouped</code>    </p>
    */
    [FromIdlName("getStatisticalValuesGrouped")]
    long getStatisticalValuesGrouped([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueGroupedResult[] seqStatisticalValueGroupedResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesSapGrouped</code>    </p>
    */
    [FromIdlName("getStatisticalValuesSapGrouped")]
    long getStatisticalValuesSapGrouped([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueSapGroupedResult[] seqStatisticalValueSapGroupedResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValueErrors</code>    </p>
    */
    [FromIdlName("getStatisticalValueErrors")]
    long getStatisticalValueErrors([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueResult[] seqStatisticalValueResults);

    /**
     * @idl Operation <p>    <code>getErrorIntervals</code>    </p>
    */
    [FromIdlName("getErrorIntervals")]
    long getErrorIntervals([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SErrorIntervalResult[] seqErrorIntervalResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesEx</code>    </p>
    */
    [FromIdlName("getStatisticalValuesEx")]
    long getStatisticalValuesEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueResult[] seqStatisticalValueResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesSapEx</code>    </p>
    */
    [FromIdlName("getStatisticalValuesSapEx")]
    long getStatisticalValuesSapEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueResult[] seqStatisticalValueResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesGroupedEx</code>    </p>
    */
    [FromIdlName("getStatisticalValuesGroupedEx")]
    long getStatisticalValuesGroupedEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueGroupedResult[] seqStatisticalValueGroupedResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValuesSapGroupedEx</code>    </p>
    */
    [FromIdlName("getStatisticalValuesSapGroupedEx")]
    long getStatisticalValuesSapGroupedEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueSapGroupedResult[] seqStatisticalValueSapGroupedResults);

    /**
     * @idl Operation <p>    <code>getStatisticalValueErrorsEx</code>    </p>
    */
    [FromIdlName("getStatisticalValueErrorsEx")]
    long getStatisticalValueErrorsEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SStatisticalValueResult[] seqStatisticalValueResults);

    /**
     * @idl Operation <p>    <code>getErrorIntervalsEx</code>    </p>
    */
    [FromIdlName("getErrorIntervalsEx")]
    long getErrorIntervalsEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, EGroupingInterval eGroupingInterval, DBMCustomDashboard.EStartOfWeek eStartOfWeek, [IdlSequence(0)] SCounterInfo[] seqCounterInfos, [IdlSequence(0)] out SErrorIntervalResult[] seqErrorIntervalResults);
}

}
