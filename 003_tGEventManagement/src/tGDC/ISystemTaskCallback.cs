/*
 * Is the callback passed to registerSystemTaskCallback. It has the same five-notification shape as
 * the user-task callback, but each call carries an SSystemTaskInfo and returns an int to the
 * remote side.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/ISystemTaskCallback:1.0")]
    public interface ISystemTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onStart")]
        int onStart(SSystemTaskInfo SystemTaskInfo);
        
        [FromIdlName("onStop")]
        int onStop(SSystemTaskInfo SystemTaskInfo);
        
        [FromIdlName("onStartCollect")]
        int onStartCollect(SSystemTaskInfo SystemTaskInfo);
        
        [FromIdlName("onStopCollect")]
        int onStopCollect(SSystemTaskInfo SystemTaskInfo);
        
        [FromIdlName("onChange")]
        int onChange(SSystemTaskInfo SystemTaskInfo);
    }
}
