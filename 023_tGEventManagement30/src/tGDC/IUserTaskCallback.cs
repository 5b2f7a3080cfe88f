/*
 * Declares the callback object that IMonitoringDC.registerUserTaskCallback takes; each operation
 * receives an SUserTaskInfo record and returns an int.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IUserTaskCallback:1.0")]
    public interface IUserTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// The record type here matches the element type of getUserTaskInfos and
        /// getGlobalUserTaskInfos.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onStart")]
        int onStart(tGDC.SUserTaskInfo UserTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStop")]
        int onStop(tGDC.SUserTaskInfo UserTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStartCollect")]
        int onStartCollect(tGDC.SUserTaskInfo UserTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStopCollect")]
        int onStopCollect(tGDC.SUserTaskInfo UserTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onChange")]
        int onChange(tGDC.SUserTaskInfo UserTaskInfo);
    }
}
