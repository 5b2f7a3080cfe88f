/*
 * Declares the operations that both IMonitoringDC and IMonitoringDCmo inherit: identity, activity,
 * monitoring start and stop counters, user and system task records, and child uuids. Each value is
 * read through an out parameter beside an int status.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IMonitoringGenericDCElement:1.0")]
    public interface IMonitoringGenericDCElement : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// destroy is the only operation here that returns void, so it hands back no status code.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("destroy")]
        void destroy();

        [Ch.Elca.Iiop.Idl.FromIdlName("getName")]
        int getName([Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string strName);

        [Ch.Elca.Iiop.Idl.FromIdlName("isActive")]
        int isActive(out bool bActive);

        [Ch.Elca.Iiop.Idl.FromIdlName("getTotalNrOfStartMonitoring")]
        int getTotalNrOfStartMonitoring(out int ulTotalNrOfStartMonitoring);

        [Ch.Elca.Iiop.Idl.FromIdlName("getTotalNrOfStopMonitoring")]
        int getTotalNrOfStopMonitoring(out int ulTotalNrOfStopMonitoring);

        [Ch.Elca.Iiop.Idl.FromIdlName("getNrOfUserTasks")]
        int getNrOfUserTasks(out int ulNrOfUserTasks);

        [Ch.Elca.Iiop.Idl.FromIdlName("getUserTaskInfos")]
        int getUserTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SUserTaskInfo[] UserTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("getNrOfSystemTasks")]
        int getNrOfSystemTasks(out int ulNrOfSystemTasks);

        [Ch.Elca.Iiop.Idl.FromIdlName("getSystemTaskInfos")]
        int getSystemTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SSystemTaskInfo[] SystemTaskInfo);

        /// <summary>
        /// The uuids come back as an unbounded sequence of narrow strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getChildUuids")]
        int getChildUuids([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] [Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string[] uuids);
    }
}
