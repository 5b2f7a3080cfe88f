/*
 * Declares the operations that both IMonitoringDC and IMonitoringDCmo inherit, so a caller holding
 * either reads name, activity, monitoring counters, task info and child UUIDs the same way. All of
 * them except destroy return an int status with results in out parameters.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IMonitoringGenericDCElement:1.0")]
    public interface IMonitoringGenericDCElement : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Returns void with no status, so the caller learns of failure only through an exception
        /// raised by the ORB.
        /// </summary>
        [FromIdlName("destroy")]
        void destroy();
        
        [FromIdlName("getName")]
        int getName([WideChar(false), StringValue] out string strName);
        
        [FromIdlName("isActive")]
        int isActive(out bool bActive);
        
        [FromIdlName("getTotalNrOfStartMonitoring")]
        int getTotalNrOfStartMonitoring(out int ulTotalNrOfStartMonitoring);
        
        [FromIdlName("getTotalNrOfStopMonitoring")]
        int getTotalNrOfStopMonitoring(out int ulTotalNrOfStopMonitoring);
        
        [FromIdlName("getNrOfUserTasks")]
        int getNrOfUserTasks(out int ulNrOfUserTasks);
        
        [FromIdlName("getUserTaskInfos")]
        int getUserTaskInfos([IdlSequence(0)] out SUserTaskInfo[] UserTaskInfo);
        
        [FromIdlName("getNrOfSystemTasks")]
        int getNrOfSystemTasks(out int ulNrOfSystemTasks);
        
        [FromIdlName("getSystemTaskInfos")]
        int getSystemTaskInfos([IdlSequence(0)] out SSystemTaskInfo[] SystemTaskInfo);
        
        /// <summary>
        /// Child UUIDs come back as an unbounded sequence of narrow, non-boxed strings.
        /// </summary>
        [FromIdlName("getChildUuids")]
        int getChildUuids([IdlSequence(0), StringValue, WideChar(false)] out string[] uuids);
    }
}
