/*
 * Declares the CORBA interface through which raw event packages and method results are handed to
 * an event manager, and each call returns a short status.
 */
namespace tGEventManagement {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGEventManagement/IAgtDCEventMgr:1.0")]
    public interface IAgtDCEventMgr : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.FromIdlName("dispatchEvents")]
        short dispatchEvents(tGEventManagement.RawEventPackage eventPackages);

        /// <summary>
        /// The test variant takes the same package plus a short source and an int id.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("dispatchTestEvent")]
        short dispatchTestEvent(tGEventManagement.RawEventPackage eventPackages, short lSource, int lID);

        [Ch.Elca.Iiop.Idl.FromIdlName("dispatchMethodResult")]
        short dispatchMethodResult(tGEventManagement.MethodDefs.SMethodOut sOut);

        /// <summary>
        /// isAlive has no parameters and no result, so a completed call is the only signal it
        /// gives.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("isAlive")]
        void isAlive();
    }
}
