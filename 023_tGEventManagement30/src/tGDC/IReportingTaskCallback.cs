/*
 * Declares the callback object that IMonitoringDC.registerReportingTaskCallback takes; each
 * operation receives an SReportingTaskInfo record and returns an int.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IReportingTaskCallback:1.0")]
    public interface IReportingTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// All five operations share one record type, so only the operation name tells which step
        /// of the task is being reported.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onStart")]
        int onStart(tGDC.SReportingTaskInfo ReportingTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStop")]
        int onStop(tGDC.SReportingTaskInfo ReportingTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStartCollect")]
        int onStartCollect(tGDC.SReportingTaskInfo ReportingTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStopCollect")]
        int onStopCollect(tGDC.SReportingTaskInfo ReportingTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onChange")]
        int onChange(tGDC.SReportingTaskInfo ReportingTaskInfo);
    }
}
