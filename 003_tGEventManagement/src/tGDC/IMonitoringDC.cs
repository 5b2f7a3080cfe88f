/*
 * Declares the remote monitoring contract that IIOP.NET maps onto CORBA. Callers read identity,
 * timing, error, task-list and thread-pool figures through out parameters, and every operation
 * declared here returns an int status alongside them. Callers also hand in callback object
 * references that the remote side can later invoke. Each register operation has a matching
 * unregister operation with no argument, so callers pair them per callback kind on the same object
 * reference.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    /// <summary>
    /// RepositoryID ties this .NET interface to the IDL name the ORB exchanges on the wire.
    /// ConcreteInterface marks it as a remote object interface, so callers hold a proxy whose calls
    /// become IIOP requests.
    /// </summary>
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IMonitoringDC:1.0")]
    public interface IMonitoringDC : Ch.Elca.Iiop.Idl.IIdlEntity, IMonitoringGenericDCElement {
        /// <summary>
        /// WideChar(false) marshals the string as a narrow IDL string rather than a wstring.
        /// StringValue keeps it a plain string instead of a boxed value type. The same pair recurs
        /// on the other string parameters below.
        /// </summary>
        [FromIdlName("getDCBinaryName")]
        int getDCBinaryName([WideChar(false), StringValue] out string strDCBinaryName);
        
        [FromIdlName("getDCPath")]
        int getDCPath([WideChar(false), StringValue] out string strDCPath);
        
        /// <summary>
        /// The callback travels as an object reference, so the caller has to host it as a CORBA
        /// object that the remote side can invoke.
        /// </summary>
        [FromIdlName("registerTraceCallback")]
        int registerTraceCallback(ITraceCallback TraceCallback);
        
        /// <summary>
        /// Takes no argument, so it cannot name a callback; which registration it drops is decided
        /// on the remote side.
        /// </summary>
        [FromIdlName("unregisterTraceCallback")]
        int unregisterTraceCallback();
        
        [FromIdlName("getTotalNrOfErrors")]
        int getTotalNrOfErrors(out int ulTotalNrOfErrors);
        
        [FromIdlName("getCTMWorkerThreadCount")]
        int getCTMWorkerThreadCount(out int lWorkerThreadCount);
        
        [FromIdlName("getCTMTaskListStatistic")]
        int getCTMTaskListStatistic(out int lMaxSize, out int lCurrentSize);
        
        [FromIdlName("getAdditionalVersionInfo")]
        int getAdditionalVersionInfo([WideChar(false), StringValue] out string strAdditionalVersionInfo);
        
        [FromIdlName("getAdditionalInfo")]
        int getAdditionalInfo([StringValue, WideChar(false)] out string strAdditionalInfo);
        
        [FromIdlName("getDCStartTime")]
        int getDCStartTime(out int DCStartTime);
        
        [FromIdlName("getDCElapsedTime")]
        int getDCElapsedTime(out int DCElapsedTime);
        
        [FromIdlName("registerStateTaskCallback")]
        int registerStateTaskCallback(IStateTaskCallback StateTaskCallback);
        
        [FromIdlName("unregisterStateTaskCallback")]
        int unregisterStateTaskCallback();
        
        [FromIdlName("registerEventCollectTaskCallback")]
        int registerEventCollectTaskCallback(IEventCollectTaskCallback EventCollectTaskCallback);
        
        [FromIdlName("unregisterEventCollectTaskCallback")]
        int unregisterEventCollectTaskCallback();
        
        [FromIdlName("registerStatValTaskCallback")]
        int registerStatValTaskCallback(IStatValTaskCallback StatValTaskInfoCallback);
        
        [FromIdlName("unregisterStatValTaskCallback")]
        int unregisterStatValTaskCallback();
        
        [FromIdlName("registerReportingTaskCallback")]
        int registerReportingTaskCallback(IReportingTaskCallback ReportingTaskInfoCallback);
        
        [FromIdlName("unregisterReportingTaskCallback")]
        int unregisterReportingTaskCallback();
        
        [FromIdlName("registerUserTaskCallback")]
        int registerUserTaskCallback(IUserTaskCallback UserTaskCallback);
        
        [FromIdlName("unregisterUserTaskCallback")]
        int unregisterUserTaskCallback();
        
        [FromIdlName("registerSystemTaskCallback")]
        int registerSystemTaskCallback(ISystemTaskCallback SystemTaskCallback);
        
        [FromIdlName("unregisterSystemTaskCallback")]
        int unregisterSystemTaskCallback();
        
        /// <summary>
        /// lastAgentPing arrives in the same reply as the TaskWatcherInfo sequence. IdlSequence(0)
        /// marks an unbounded sequence, so the array length is set by the remote side and may be
        /// zero.
        /// </summary>
        [FromIdlName("getAllTaskWatcherInfos")]
        int getAllTaskWatcherInfos(out int lastAgentPing, 
                    [IdlSequence(0)] out TaskWatcherInfo[] taskWatcherInfos);
        
        [FromIdlName("getAllCTMDiagnosticInfos")]
        int getAllCTMDiagnosticInfos([WideChar(false), StringValue] out string strTaskList, 
                    [IdlSequence(0)] out CTMDiagnosticInfo[] cTMDiagnosticInfos);
        
        /// <summary>
        /// The overall pool size and the per-kind sizes below are separate calls, so values
        /// compared across them come from different moments.
        /// </summary>
        [FromIdlName("getThreadPoolSize")]
        int getThreadPoolSize(out int lSize);
        
        [FromIdlName("getStateTasksThreadPoolSize")]
        int getStateTasksThreadPoolSize(out int lSize);
        
        [FromIdlName("getEventCollectTasksThreadPoolSize")]
        int getEventCollectTasksThreadPoolSize(out int lSize);
        
        [FromIdlName("getStatValTasksThreadPoolSize")]
        int getStatValTasksThreadPoolSize(out int lSize);
        
        [FromIdlName("getUserTasksThreadPoolSize")]
        int getUserTasksThreadPoolSize(out int lSize);
        
        [FromIdlName("registerStateChangeCallback")]
        int registerStateChangeCallback(IStateChangeCallback StateChangeCallback);
        
        [FromIdlName("unregisterStateChangeCallback")]
        int unregisterStateChangeCallback();
        
        /// <summary>
        /// Returns the same SUserTaskInfo sequence type as getUserTaskInfos inherited from
        /// IMonitoringGenericDCElement, through a separate operation.
        /// </summary>
        [FromIdlName("getGlobalUserTaskInfos")]
        int getGlobalUserTaskInfos([IdlSequence(0)] out SUserTaskInfo[] UserTaskInfo);
        
        [FromIdlName("getGlobalSystemTaskInfos")]
        int getGlobalSystemTaskInfos([IdlSequence(0)] out SSystemTaskInfo[] SystemTaskInfo);
    }
}
