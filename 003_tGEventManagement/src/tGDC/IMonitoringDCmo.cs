/*
 * Extends the generic element contract with per-task info for state, event-collect, stat-value and
 * reporting tasks, plus operations that inject test values. Test operations come in set and reset
 * pairs. There is a reset-all for monitoring counters and another for reporting counters, so each
 * injected value has a matching call that clears it.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IMonitoringDCmo:1.0")]
    public interface IMonitoringDCmo : Ch.Elca.Iiop.Idl.IIdlEntity, IMonitoringGenericDCElement {
        [FromIdlName("getStateTaskInfo")]
        int getStateTaskInfo(out SStateTaskInfo StateTaskInfo);
        
        [FromIdlName("setTestState")]
        int setTestState(short sTestState);
        
        [FromIdlName("resetTestState")]
        int resetTestState();
        
        [FromIdlName("getNrOfEventCollectTasks")]
        int getNrOfEventCollectTasks(out int ulNrOfEventCollectTasks);
        
        [FromIdlName("getAllEventCollectTaskInfos")]
        int getAllEventCollectTaskInfos([IdlSequence(0)] out SEventCollectTaskInfo[] EventCollectTaskInfo);
        
        /// <summary>
        /// Looks a task up by a short ID, while getStatValTaskInfo below uses an int counter ID.
        /// </summary>
        [FromIdlName("getEventCollectTaskInfo")]
        int getEventCollectTaskInfo(short usTaskID, out SEventCollectTaskInfo EventCollectTaskInfo);
        
        [FromIdlName("getNrOfStatValTasks")]
        int getNrOfStatValTasks(out int ulNrOfStatValTasks);
        
        [FromIdlName("getAllStatValTaskInfos")]
        int getAllStatValTaskInfos([IdlSequence(0)] out SStatValTaskInfo[] StatValTaskInfo);
        
        [FromIdlName("getStatValTaskInfo")]
        int getStatValTaskInfo(int lCounterID, out SStatValTaskInfo StatValTaskInfo);
        
        [FromIdlName("getAllReportingTaskInfos")]
        int getAllReportingTaskInfos([IdlSequence(0)] out SReportingTaskInfo[] ReportingTaskInfo);
        
        /// <summary>
        /// Value and weight travel as two doubles. Monitoring and reporting test values are set
        /// through separate operations even for the same lCounterID.
        /// </summary>
        [FromIdlName("setMonitoringTestCounterValue")]
        int setMonitoringTestCounterValue(int lCounterID, double dblTestValue, double dblTestWeight);
        
        [FromIdlName("resetMonitoringTestCounterValue")]
        int resetMonitoringTestCounterValue(int lCounterID);
        
        [FromIdlName("resetAllMonitoringTestCounterValues")]
        int resetAllMonitoringTestCounterValues();
        
        [FromIdlName("setReportingTestCounterValue")]
        int setReportingTestCounterValue(int lCounterID, double dblTestValue, double dblTestWeight);
        
        [FromIdlName("resetReportingTestCounterValue")]
        int resetReportingTestCounterValue(int lCounterID);
        
        [FromIdlName("resetAllReportingTestCounterValues")]
        int resetAllReportingTestCounterValues();
        
        /// <summary>
        /// Takes an unbounded sequence of the tGEventManagement_30 raw event type, so this contract
        /// depends on that namespace's generated types.
        /// </summary>
        [FromIdlName("sendTestEvents")]
        int sendTestEvents([IdlSequence(0)] tGEventManagement_30.SRawEvent[] EventList);
    }
}
