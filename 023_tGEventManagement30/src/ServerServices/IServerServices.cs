/*
 * Defines the callback side of event delivery. A client passes an IEventClient object reference to
 * the AM_ISessionManager registration calls, and the server then invokes these methods on it. Each
 * of the five methods returns an eClientCondition, so the receiver answers every delivery with one
 * of four conditions, sent by ordinal.
 */
namespace ServerServices {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    /// <remarks>
    /// IDL:ServerServices/eClientCondition:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:ServerServices/eClientCondition:1.0")]
    [Serializable()]
    public enum eClientCondition {
        
        CLC_GOOD = 0,
        
        CLC_LOADED = 1,
        
        CLC_BAD = 2,
        
        CLC_EV_IGNORED = 3,
    }
    
    /// <remarks>
    /// IDL:ServerServices/IEventClient:1.0
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    [RepositoryIDAttribute("IDL:ServerServices/IEventClient:1.0")]
    public interface IEventClient : IIdlEntity {
        
        /// <remarks>
        /// IDL:ServerServices/IEventClient/sendEvent:1.0
        /// </remarks>
        [FromIdlNameAttribute("sendEvent")]
        eClientCondition sendEvent(tGEventManagement.SEvent serverEvent);
        
        /// <remarks>
        /// IDL:ServerServices/IEventClient/sendEventStateChange:1.0
        /// </remarks>
        [FromIdlNameAttribute("sendEventStateChange")]
        eClientCondition sendEventStateChange(tGEventManagement.SEventBaseInfo BaseEventInfo);
        
        /// <remarks>
        /// IDL:ServerServices/IEventClient/sendTestEvent:1.0
        /// </remarks>
        [FromIdlNameAttribute("sendTestEvent")]
        eClientCondition sendTestEvent(tGEventManagement.SEvent serverEvent);
        
        /// <remarks>
        /// IDL:ServerServices/IEventClient/sendEventDupCheckUpdate:1.0
        /// </remarks>
        [FromIdlNameAttribute("sendEventDupCheckUpdate")]
        eClientCondition sendEventDupCheckUpdate(tGEventManagement.SEventBaseInfo BaseEventInfo);
        
        /// <summary>
        /// Unlike the other four methods, this one carries no SEvent or SEventBaseInfo struct. It
        /// receives the event type, a 32-bit id, a sequence of wide strings (WideCharAttribute
        /// true, so IDL wstring) and a bUpdate flag.
        /// </summary>
        [FromIdlNameAttribute("sendEventAsStringlist")]
        eClientCondition sendEventAsStringlist(tGEventManagement.EventType EvType, int EvID, [WideCharAttribute(true)] [IdlSequenceAttribute(0)] [StringValueAttribute()] string[] EvColumns, bool bUpdate);
    }
}
