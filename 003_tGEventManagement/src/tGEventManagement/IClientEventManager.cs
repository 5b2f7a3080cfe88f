/*
 * Declares the contract clients use to read events from a remote event manager and to change their
 * state singly or in lists. Every operation returns a long status, and every operation except
 * getEventHistory takes a session ID first. History managers and search handles come back as
 * remote references for further calls.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGEventManagement;

namespace tGEventManagement {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGEventManagement/IClientEventManager:1.0")]
    public interface IClientEventManager : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("getEventHistory")]
        long getEventHistory(int lEventID, out tGHistoryManagement.IHistory orHistoryManager);
        
        [FromIdlName("getOpenEventsTable")]
        long getOpenEventsTable(int lSessionID, [IdlSequence(0)] out SOpEvME[] openEventsSeq);
        
        /// <summary>
        /// WideChar(true) makes this the only string in this interface marshalled as a wide IDL
        /// wstring.
        /// </summary>
        [FromIdlName("getTestInfo")]
        long getTestInfo(int lSessionID, [WideChar(true), StringValue] out string wstrTestInformations);
        
        /// <summary>
        /// Passes an unbounded sequence of search criteria and receives an IEventSearchHandler
        /// reference, so the results are read through further calls on that handle.
        /// </summary>
        [FromIdlName("getEventSearchHandle")]
        long getEventSearchHandle(int lSessionID, [IdlSequence(0)] SSearchCriteria[] searchCriterias, out IEventSearchHandler searchHandle);
        
        [FromIdlName("getEvent")]
        long getEvent(int lSessionID, int eventID, out SEvent _event);
        
        [FromIdlName("assignEvent")]
        long assignEvent(int lSessionID, int eventID);
        
        /// <summary>
        /// Each list variant returns the IDs that failed in faildEventIDs and takes a bAsync flag
        /// plus an INotifyClient reference the remote side can call. The single-event forms have
        /// neither, so a caller needing per-ID failure reporting uses the list form.
        /// </summary>
        [FromIdlName("assignEventList")]
        long assignEventList(int lSessionID, [IdlSequence(0)] int[] eventIDs, [IdlSequence(0)] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);
        
        [FromIdlName("reopenEvent")]
        long reopenEvent(int lSessionID, int eventID);
        
        [FromIdlName("reopenEventList")]
        long reopenEventList(int lSessionID, [IdlSequence(0)] int[] eventIDs, [IdlSequence(0)] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);
        
        [FromIdlName("closeEvent")]
        long closeEvent(int lSessionID, int eventID);
        
        [FromIdlName("closeEventList")]
        long closeEventList(int lSessionID, [IdlSequence(0)] int[] eventIDs, [IdlSequence(0)] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);
        
        [FromIdlName("removeEvent")]
        long removeEvent(int lSessionID, int eventID);
        
        [FromIdlName("removeEventList")]
        long removeEventList(int lSessionID, [IdlSequence(0)] int[] eventIDs, [IdlSequence(0)] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);
        
        /// <summary>
        /// Selects events by a sequence of narrow strings rather than int IDs. It adds an sOpType
        /// code, an EventType and CatOrCounterID; this signature does not fix what the sOpType
        /// values mean.
        /// </summary>
        [FromIdlName("changeEventStatesOnServer")]
        long changeEventStatesOnServer(int lSessionID, [StringValue, WideChar(false), IdlSequence(0)] string[] MeList, short sOpType, ServerServices.INotifyClient orNotifyClient, EventType eEventType, int CatOrCounterID);
    }
}
