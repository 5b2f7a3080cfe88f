/*
 * Is the callback a client implements and passes to registerReportingTaskCallback, so the
 * monitoring side can call it at a reporting task's start, stop, collect start, collect stop and
 * change. Each call carries a full SReportingTaskInfo and returns an int.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IReportingTaskCallback:1.0")]
    public interface IReportingTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onStart")]
        int onStart(SReportingTaskInfo ReportingTaskInfo);
        
        [FromIdlName("onStop")]
        int onStop(SReportingTaskInfo ReportingTaskInfo);
        
        [FromIdlName("onStartCollect")]
        int onStartCollect(SReportingTaskInfo ReportingTaskInfo);
        
        [FromIdlName("onStopCollect")]
        int onStopCollect(SReportingTaskInfo ReportingTaskInfo);
        
        [FromIdlName("onChange")]
        int onChange(SReportingTaskInfo ReportingTaskInfo);
    }
}
