/*
 * Is the callback passed to registerUserTaskCallback. It is notified at start, stop, collect
 * start, collect stop and change, each time with an SUserTaskInfo, and returns an int.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IUserTaskCallback:1.0")]
    public interface IUserTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onStart")]
        int onStart(SUserTaskInfo UserTaskInfo);
        
        [FromIdlName("onStop")]
        int onStop(SUserTaskInfo UserTaskInfo);
        
        [FromIdlName("onStartCollect")]
        int onStartCollect(SUserTaskInfo UserTaskInfo);
        
        [FromIdlName("onStopCollect")]
        int onStopCollect(SUserTaskInfo UserTaskInfo);
        
        [FromIdlName("onChange")]
        int onChange(SUserTaskInfo UserTaskInfo);
    }
}
