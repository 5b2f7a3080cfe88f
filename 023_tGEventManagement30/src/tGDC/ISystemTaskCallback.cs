/*
 * Declares the callback object that IMonitoringDC.registerSystemTaskCallback takes; each operation
 * receives an SSystemTaskInfo record and returns an int.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/ISystemTaskCallback:1.0")]
    public interface ISystemTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The five operations follow the same start, stop, collect and change pattern as the user
        /// and reporting callbacks.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onStart")]
        int onStart(tGDC.SSystemTaskInfo SystemTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStop")]
        int onStop(tGDC.SSystemTaskInfo SystemTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStartCollect")]
        int onStartCollect(tGDC.SSystemTaskInfo SystemTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStopCollect")]
        int onStopCollect(tGDC.SSystemTaskInfo SystemTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onChange")]
        int onChange(tGDC.SSystemTaskInfo SystemTaskInfo);
    }
}
