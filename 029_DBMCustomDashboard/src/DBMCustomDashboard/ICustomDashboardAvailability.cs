namespace DBMCustomDashboard{
using Ch.Elca.Iiop.Idl;






/// <summary>
/// Remote contract for availability queries, bound to its IDL repository ID, so names, parameter
/// order and types must match the server's IDL or calls fail to marshal. The Ex variants take no
/// request uuid; the grouped variants add prime-time bounds. Every operation returns a long status,
/// and the results arrive through the out sequence.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboardAvailability:1.0")]
public interface ICustomDashboardAvailability : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
    

    /**
     * @idl Operation <p>    <code>getAvailabilities</code>    <p> Gets the availabilities of a list of nodes over a specified time interval.  </p>    </p>
    */
    [FromIdlName("getAvailabilities")]
    long getAvailabilities([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, [IdlSequence(0)] out SAvailabilityResult[] seqAvailabilityResults);

    /**
     * @idl Operation <p>    <code>getAvailabilitiesGrouped</code>    <p> Gets the availabilities of a list of nodes over a specified time interval.  </p>    </p>
    */
    [FromIdlName("getAvailabilitiesGrouped")]
    long getAvailabilitiesGrouped([WideChar(false), StringValue] string uuidRequest, int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, int ulStartOfPrimeTime, int ulEndOfPrimeTime, [IdlSequence(0)] out SAvailabilityGroupedResult[] seqAvailabilityGroupedResults);

    /**
     * @idl Operation <p>    <code>getAvailabilitiesEx</code>    <p> Gets the availabilities of a list of nodes over a specified time interval.  </p>    </p>
    */
    [FromIdlName("getAvailabilitiesEx")]
    long getAvailabilitiesEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, [IdlSequence(0)] out SAvailabilityResult[] seqAvailabilityResults);

    /**
     * @idl Operation <p>    <code>getAvailabilitiesGroupedEx</code>    <p> Gets the availabilities of a list of nodes over a specified time interval.  </p>    </p>
    */
    [FromIdlName("getAvailabilitiesGroupedEx")]
    long getAvailabilitiesGroupedEx(int lStartTime, int lEndTime, DBMCommon.STimeZone sTimeZone, [WideChar(false), IdlSequence(0), StringValue] string[] seqManageableElements, int ulStartOfPrimeTime, int ulEndOfPrimeTime, [IdlSequence(0)] out SAvailabilityGroupedResult[] seqAvailabilityGroupedResults);
}

}
