/*
 * Declares the callback object that IMonitoringDC.registerStateTaskCallback takes; each operation
 * receives an SStateTaskInfo record and returns an int.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IStateTaskCallback:1.0")]
    public interface IStateTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.FromIdlName("onStart")]
        int onStart(tGDC.SStateTaskInfo StateTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStop")]
        int onStop(tGDC.SStateTaskInfo StateTaskInfo);

        /// <summary>
        /// Where the other task callbacks have a collect pair, state tasks report the start and
        /// stop of getting the actual state.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onStartGetActualState")]
        int onStartGetActualState(tGDC.SStateTaskInfo StateTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStopGetActualState")]
        int onStopGetActualState(tGDC.SStateTaskInfo StateTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onChange")]
        int onChange(tGDC.SStateTaskInfo StateTaskInfo);
    }
}
