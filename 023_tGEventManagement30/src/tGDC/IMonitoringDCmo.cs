/*
 * Declares a second CORBA interface over a DC element, which also extends
 * IMonitoringGenericDCElement. It reads task information for each task kind and injects test
 * input. Reads take one of two shapes: a count plus an unbounded sequence of all records, or a
 * single record picked by an id. The set operations supply a test state or a test counter value,
 * and the reset operations take either one id or no argument.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IMonitoringDCmo:1.0")]
    public interface IMonitoringDCmo : Ch.Elca.Iiop.Idl.IIdlEntity, tGDC.IMonitoringGenericDCElement {
        
        [Ch.Elca.Iiop.Idl.FromIdlName("getStateTaskInfo")]
        int getStateTaskInfo(out tGDC.SStateTaskInfo StateTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("setTestState")]
        int setTestState(short sTestState);

        [Ch.Elca.Iiop.Idl.FromIdlName("resetTestState")]
        int resetTestState();

        [Ch.Elca.Iiop.Idl.FromIdlName("getNrOfEventCollectTasks")]
        int getNrOfEventCollectTasks(out int ulNrOfEventCollectTasks);

        [Ch.Elca.Iiop.Idl.FromIdlName("getAllEventCollectTaskInfos")]
        int getAllEventCollectTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SEventCollectTaskInfo[] EventCollectTaskInfo);

        /// <summary>
        /// Event collect task ids here are shorts, while the stat value lookups below use an int
        /// counter id.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getEventCollectTaskInfo")]
        int getEventCollectTaskInfo(short usTaskID, out tGDC.SEventCollectTaskInfo EventCollectTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("getNrOfStatValTasks")]
        int getNrOfStatValTasks(out int ulNrOfStatValTasks);

        [Ch.Elca.Iiop.Idl.FromIdlName("getAllStatValTaskInfos")]
        int getAllStatValTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SStatValTaskInfo[] StatValTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("getStatValTaskInfo")]
        int getStatValTaskInfo(int lCounterID, out tGDC.SStatValTaskInfo StatValTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("getAllReportingTaskInfos")]
        int getAllReportingTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SReportingTaskInfo[] ReportingTaskInfo);

        /// <summary>
        /// Each test value comes with a weight, and both are doubles; the monitoring and reporting
        /// counters have separate operations of the same shape.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("setMonitoringTestCounterValue")]
        int setMonitoringTestCounterValue(int lCounterID, double dblTestValue, double dblTestWeight);

        [Ch.Elca.Iiop.Idl.FromIdlName("resetMonitoringTestCounterValue")]
        int resetMonitoringTestCounterValue(int lCounterID);

        [Ch.Elca.Iiop.Idl.FromIdlName("resetAllMonitoringTestCounterValues")]
        int resetAllMonitoringTestCounterValues();

        [Ch.Elca.Iiop.Idl.FromIdlName("setReportingTestCounterValue")]
        int setReportingTestCounterValue(int lCounterID, double dblTestValue, double dblTestWeight);

        [Ch.Elca.Iiop.Idl.FromIdlName("resetReportingTestCounterValue")]
        int resetReportingTestCounterValue(int lCounterID);

        [Ch.Elca.Iiop.Idl.FromIdlName("resetAllReportingTestCounterValues")]
        int resetAllReportingTestCounterValues();

        /// <summary>
        /// The raw event type comes from the tGEventManagement_30 namespace, not from
        /// tGEventManagement, and the events are passed in as an unbounded sequence.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("sendTestEvents")]
        int sendTestEvents([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] tGEventManagement_30.SRawEvent[] EventList);
    }
}
