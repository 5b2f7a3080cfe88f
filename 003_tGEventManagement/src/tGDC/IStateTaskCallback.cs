/*
 * Is the callback passed to registerStateTaskCallback. Unlike the other task callbacks, its middle
 * pair of notifications brackets getting the actual state rather than a collection. Every
 * notification carries an SStateTaskInfo and returns an int.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IStateTaskCallback:1.0")]
    public interface IStateTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onStart")]
        int onStart(SStateTaskInfo StateTaskInfo);
        
        [FromIdlName("onStop")]
        int onStop(SStateTaskInfo StateTaskInfo);
        
        [FromIdlName("onStartGetActualState")]
        int onStartGetActualState(SStateTaskInfo StateTaskInfo);
        
        [FromIdlName("onStopGetActualState")]
        int onStopGetActualState(SStateTaskInfo StateTaskInfo);
        
        [FromIdlName("onChange")]
        int onChange(SStateTaskInfo StateTaskInfo);
    }
}
