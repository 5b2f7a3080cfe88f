/*
 * Is the callback passed to registerStatValTaskCallback. Each of its five notifications hands over
 * a complete SStatValTaskInfo snapshot and answers the remote caller with an int.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IStatValTaskCallback:1.0")]
    public interface IStatValTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onStart")]
        int onStart(SStatValTaskInfo StatValTaskInfo);
        
        [FromIdlName("onStop")]
        int onStop(SStatValTaskInfo StatValTaskInfo);
        
        [FromIdlName("onStartCollect")]
        int onStartCollect(SStatValTaskInfo StatValTaskInfo);
        
        [FromIdlName("onStopCollect")]
        int onStopCollect(SStatValTaskInfo StatValTaskInfo);
        
        [FromIdlName("onChange")]
        int onChange(SStatValTaskInfo StatValTaskInfo);
    }
}
