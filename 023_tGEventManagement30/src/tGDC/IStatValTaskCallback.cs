/*
 * Declares the callback object that IMonitoringDC.registerStatValTaskCallback takes; each
 * operation receives an SStatValTaskInfo record and returns an int.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IStatValTaskCallback:1.0")]
    public interface IStatValTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Start, stop, collect start, collect stop and change mirror the reporting callback
        /// operation for operation, and only the record type differs.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onStart")]
        int onStart(tGDC.SStatValTaskInfo StatValTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStop")]
        int onStop(tGDC.SStatValTaskInfo StatValTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStartCollect")]
        int onStartCollect(tGDC.SStatValTaskInfo StatValTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onStopCollect")]
        int onStopCollect(tGDC.SStatValTaskInfo StatValTaskInfo);

        [Ch.Elca.Iiop.Idl.FromIdlName("onChange")]
        int onChange(tGDC.SStatValTaskInfo StatValTaskInfo);
    }
}
