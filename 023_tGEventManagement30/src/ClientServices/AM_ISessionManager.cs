/*
 * Declares the remote session interface, an extension of ISessionManager. Through EtmUserLogin a
 * client obtains a session id and an IClientServices reference. It then registers an IEventClient
 * object reference, which the server can call back, and later unregisters by session id alone. The
 * three registration variants differ in the extra data they exchange: a last known event id, a
 * returned sequence of SOpEvME entries, or a column selector.
 */
namespace ClientServices {
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "DCRegistration.idl"
    #line 1 "ISessionManager.idl"
    /// <remarks>
    /// IDL:ClientServices/AM_ISessionManager:1.0
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    [RepositoryIDAttribute("IDL:ClientServices/AM_ISessionManager:1.0")]
    public interface AM_ISessionManager : ISessionManager, IIdlEntity {
        
        /// <remarks>
        /// IDL:ClientServices/AM_ISessionManager/EtmUserLogin:1.0
        /// </remarks>
        [FromIdlNameAttribute("EtmUserLogin")]
        long EtmUserLogin(LoginStruct loginData, int lTimeout, out int lSessionId, out IClientServices orClientService);
        
        /// <remarks>
        /// IDL:ClientServices/AM_ISessionManager/registerForEvents:1.0
        /// </remarks>
        [FromIdlNameAttribute("registerForEvents")]
        long registerForEvents(int lSessionID, int lLastKnownEventID, ServerServices.IEventClient orClient);

        /// <summary>
        /// Takes no last-known event id, unlike registerForEvents. Instead the server returns an
        /// unbounded SOpEvME sequence through openEventsSeq.
        /// </summary>
        [FromIdlNameAttribute("registerForEventsEx")]
        long registerForEventsEx(int lSessionID, ServerServices.IEventClient orClient, [IdlSequenceAttribute(0)] out tGEventManagement.SOpEvME[] openEventsSeq);
        
        /// <summary>
        /// ColumnSelector is an unbounded sequence of 16-bit shorts. IEventClient has a
        /// matching-named sendEventAsStringlist that delivers events as wide strings.
        /// </summary>
        [FromIdlNameAttribute("registerForEventsAsStringlist")]
        long registerForEventsAsStringlist(int lSessionID, [IdlSequenceAttribute(0)] short[] ColumnSelector, ServerServices.IEventClient orClient);
        
        /// <remarks>
        /// IDL:ClientServices/AM_ISessionManager/unregister:1.0
        /// </remarks>
        [FromIdlNameAttribute("unregister")]
        long unregister(int lSessionID);
    }
}
