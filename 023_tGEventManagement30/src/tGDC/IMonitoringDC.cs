/*
 * Declares the remote monitoring operations of a DC object as a CORBA interface mapped by
 * IIOP.NET, so a client calls them through a proxy. Every operation returns an int status, and
 * query results travel back through out parameters. The other operations come in register and
 * unregister pairs that hand the server a callback object of one kind: one pair per kind of task,
 * plus trace and state change. It extends IMonitoringGenericDCElement, so the same proxy also
 * carries the generic element operations.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// The repository ID is the CORBA type identity of this interface on the wire, and
    /// IdlTypeInterface.Standard maps it as an ordinary remote object interface rather than an
    /// abstract or local one.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IMonitoringDC:1.0")]
    public interface IMonitoringDC : Ch.Elca.Iiop.Idl.IIdlEntity, tGDC.IMonitoringGenericDCElement {
        
        /// <summary>
        /// WideChar(false) with StringValue marshals the out string as a narrow IDL string rather
        /// than a wstring or a boxed value; most string parameters in these files use the same
        /// pair.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getDCBinaryName")]
        int getDCBinaryName([Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string strDCBinaryName);

        [Ch.Elca.Iiop.Idl.FromIdlName("getDCPath")]
        int getDCPath([Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string strDCPath);

        /// <summary>
        /// Passes the server a reference to a callback object; unregisterTraceCallback takes no
        /// argument, so nothing in its signature says which registered callback it drops, and the
        /// other unregister operations are the same.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("registerTraceCallback")]
        int registerTraceCallback(tGDC.ITraceCallback TraceCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterTraceCallback")]
        int unregisterTraceCallback();

        [Ch.Elca.Iiop.Idl.FromIdlName("getTotalNrOfErrors")]
        int getTotalNrOfErrors(out int ulTotalNrOfErrors);

        [Ch.Elca.Iiop.Idl.FromIdlName("getCTMWorkerThreadCount")]
        int getCTMWorkerThreadCount(out int lWorkerThreadCount);

        [Ch.Elca.Iiop.Idl.FromIdlName("getCTMTaskListStatistic")]
        int getCTMTaskListStatistic(out int lMaxSize, out int lCurrentSize);

        [Ch.Elca.Iiop.Idl.FromIdlName("getAdditionalVersionInfo")]
        int getAdditionalVersionInfo([Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string strAdditionalVersionInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("getAdditionalInfo")]
        int getAdditionalInfo([Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string strAdditionalInfo);

        /// <summary>
        /// Start and elapsed times arrive as plain ints, and the signature fixes no unit or epoch
        /// for them.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getDCStartTime")]
        int getDCStartTime(out int DCStartTime);

        [Ch.Elca.Iiop.Idl.FromIdlName("getDCElapsedTime")]
        int getDCElapsedTime(out int DCElapsedTime);

        [Ch.Elca.Iiop.Idl.FromIdlName("registerStateTaskCallback")]
        int registerStateTaskCallback(tGDC.IStateTaskCallback StateTaskCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterStateTaskCallback")]
        int unregisterStateTaskCallback();

        [Ch.Elca.Iiop.Idl.FromIdlName("registerEventCollectTaskCallback")]
        int registerEventCollectTaskCallback(tGDC.IEventCollectTaskCallback EventCollectTaskCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterEventCollectTaskCallback")]
        int unregisterEventCollectTaskCallback();

        [Ch.Elca.Iiop.Idl.FromIdlName("registerStatValTaskCallback")]
        int registerStatValTaskCallback(tGDC.IStatValTaskCallback StatValTaskInfoCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterStatValTaskCallback")]
        int unregisterStatValTaskCallback();

        [Ch.Elca.Iiop.Idl.FromIdlName("registerReportingTaskCallback")]
        int registerReportingTaskCallback(tGDC.IReportingTaskCallback ReportingTaskInfoCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterReportingTaskCallback")]
        int unregisterReportingTaskCallback();

        [Ch.Elca.Iiop.Idl.FromIdlName("registerUserTaskCallback")]
        int registerUserTaskCallback(tGDC.IUserTaskCallback UserTaskCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterUserTaskCallback")]
        int unregisterUserTaskCallback();

        [Ch.Elca.Iiop.Idl.FromIdlName("registerSystemTaskCallback")]
        int registerSystemTaskCallback(tGDC.ISystemTaskCallback SystemTaskCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterSystemTaskCallback")]
        int unregisterSystemTaskCallback();

        /// <summary>
        /// IdlSequence(0) maps the array as an unbounded IDL sequence, and lastAgentPing comes back
        /// with it in the same call.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getAllTaskWatcherInfos")]
        int getAllTaskWatcherInfos(out int lastAgentPing, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.TaskWatcherInfo[] taskWatcherInfos);

        /// <summary>
        /// Returns the task list as one narrow string beside an unbounded sequence of diagnostic
        /// records.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getAllCTMDiagnosticInfos")]
        int getAllCTMDiagnosticInfos([Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] out string strTaskList, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.CTMDiagnosticInfo[] cTMDiagnosticInfos);

        /// <summary>
        /// The overall pool size and the size for each task kind come from separate calls; no pool
        /// size getter is declared for reporting or system tasks.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getThreadPoolSize")]
        int getThreadPoolSize(out int lSize);

        [Ch.Elca.Iiop.Idl.FromIdlName("getStateTasksThreadPoolSize")]
        int getStateTasksThreadPoolSize(out int lSize);

        [Ch.Elca.Iiop.Idl.FromIdlName("getEventCollectTasksThreadPoolSize")]
        int getEventCollectTasksThreadPoolSize(out int lSize);

        [Ch.Elca.Iiop.Idl.FromIdlName("getStatValTasksThreadPoolSize")]
        int getStatValTasksThreadPoolSize(out int lSize);

        [Ch.Elca.Iiop.Idl.FromIdlName("getUserTasksThreadPoolSize")]
        int getUserTasksThreadPoolSize(out int lSize);

        [Ch.Elca.Iiop.Idl.FromIdlName("registerStateChangeCallback")]
        int registerStateChangeCallback(tGDC.IStateChangeCallback StateChangeCallback);

        [Ch.Elca.Iiop.Idl.FromIdlName("unregisterStateChangeCallback")]
        int unregisterStateChangeCallback();

        /// <summary>
        /// These use the same element types as getUserTaskInfos and getSystemTaskInfos, which are
        /// inherited from IMonitoringGenericDCElement, but under their own operation names.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getGlobalUserTaskInfos")]
        int getGlobalUserTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SUserTaskInfo[] UserTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("getGlobalSystemTaskInfos")]
        int getGlobalSystemTaskInfos([Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out tGDC.SSystemTaskInfo[] SystemTaskInfo);
    }
}
