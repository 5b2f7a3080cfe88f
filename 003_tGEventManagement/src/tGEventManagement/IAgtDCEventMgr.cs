/*
 * Declares the contract for delivering raw event packages and method results to a remote event
 * manager. Each delivery answers with a short status. isAlive returns nothing, so a call that
 * completes without an ORB exception is its only signal.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGEventManagement;

namespace tGEventManagement {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGEventManagement/IAgtDCEventMgr:1.0")]
    public interface IAgtDCEventMgr : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("dispatchEvents")]
        short dispatchEvents(RawEventPackage eventPackages);
        
        /// <summary>
        /// Takes the same package as dispatchEvents plus a short lSource and an int lID.
        /// </summary>
        [FromIdlName("dispatchTestEvent")]
        short dispatchTestEvent(RawEventPackage eventPackages, short lSource, int lID);
        
        [FromIdlName("dispatchMethodResult")]
        short dispatchMethodResult(MethodDefs.SMethodOut sOut);
        
        [FromIdlName("isAlive")]
        void isAlive();
    }
}
