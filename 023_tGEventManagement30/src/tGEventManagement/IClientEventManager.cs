/*
 * Declares the CORBA interface a client uses to read and change events on the server. Most
 * operations take a session id and return a long status, with results in out parameters.
 * Single-event operations take one event id. The matching List operations take an array of ids,
 * return an out array of failed ids, and also take a bAsync flag and an INotifyClient reference.
 */
namespace tGEventManagement {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGEventManagement/IClientEventManager:1.0")]
    public interface IClientEventManager : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// long here is the 64-bit C# type, mapped to IDL long long, unlike the int results of the
        /// tGDC interfaces; this operation alone takes no session id, and it returns a history
        /// object reference.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getEventHistory")]
        long getEventHistory(int lEventID, out tGHistoryManagement.IHistory orHistoryManager);

        /// <summary>
        /// WideChar(true) makes this out string a wide IDL wstring, the only wide string in these
        /// files.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getTestInfo")]
        long getTestInfo(int lSessionID, [Ch.Elca.Iiop.Idl.StringValue()] [Ch.Elca.Iiop.Idl.WideChar(true)] out string wstrTestInformations);

        /// <summary>
        /// The criteria go in as an unbounded sequence, and an IEventSearchHandler object reference
        /// comes back.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getEventSearchHandle")]
        long getEventSearchHandle(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] tGEventManagement.SSearchCriteria[] searchCriterias, out tGEventManagement.IEventSearchHandler searchHandle);

        [Ch.Elca.Iiop.Idl.FromIdlName("removeEvents")]
        long removeEvents(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] int[] eventList);

        /// <summary>
        /// faildEventIDs is an out sequence returned beside the long status; removeEvents above
        /// takes its ids without one.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("removeEventList")]
        long removeEventList(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] int[] eventIDs, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);

        /// <summary>
        /// event is a C# keyword, so the out parameter carries a leading underscore.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("getEvent")]
        long getEvent(int lSessionID, int eventID, out tGEventManagement.SEvent _event);

        [Ch.Elca.Iiop.Idl.FromIdlName("assignEvent")]
        long assignEvent(int lSessionID, int eventID);

        [Ch.Elca.Iiop.Idl.FromIdlName("assignEventList")]
        long assignEventList(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] int[] eventIDs, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);

        [Ch.Elca.Iiop.Idl.FromIdlName("reopenEvent")]
        long reopenEvent(int lSessionID, int eventID);

        [Ch.Elca.Iiop.Idl.FromIdlName("reopenEventList")]
        long reopenEventList(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] int[] eventIDs, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);

        [Ch.Elca.Iiop.Idl.FromIdlName("closeEvent")]
        long closeEvent(int lSessionID, int eventID);

        [Ch.Elca.Iiop.Idl.FromIdlName("closeEventList")]
        long closeEventList(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] int[] eventIDs, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] out int[] faildEventIDs, bool bAsync, ServerServices.INotifyClient orNotifyClient);

        /// <summary>
        /// Unlike the List operations, this takes its targets as narrow strings, plus an operation
        /// code as a short, an EventType and an int CatOrCounterID, and it has no out parameter.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("changeEventStatesOnServer")]
        long changeEventStatesOnServer(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequence(((long)(0)))] [Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] string[] MeList, short sOpType, ServerServices.INotifyClient orNotifyClient, tGEventManagement.EventType eEventType, int CatOrCounterID);
    }
}
