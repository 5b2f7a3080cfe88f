using System;

namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// An event of the AM server. The enum values are the server's: event type and state as in the
    /// IDL, severity as the bit number of the server's severity bit (Minor = 3 is bit value 8).
    /// </summary>
    public class AmEvent
    {
        public enum EEventType { Unknown = 0, System = 1, Custom = 2, Standard = 3, StatVal = 4, Sync = 5, Control = 6 }
        public enum EEventState { Open = 0, Assigned = 1, Reopened = 2, Closed = 3, Ignored = 4, Deleted = 5, Duplicate = 6 }
        public enum ESeverity { Normal = 0, Harmless = 1, Warning = 2, Minor = 3, Critical = 4, Fatal = 5 }

        private tGEventManagement.SEvent m_Event;
        private AmSystem m_AmSystem;
        private bool m_bIsTestEvent;

        /// <summary>
        /// An empty event (no server data).
        /// </summary>
        public AmEvent()
        {
            m_Event.EventBase.uuidMO = "";
            m_Event.strMessage = "";
        }

        internal AmEvent(tGEventManagement.SEvent serverEvent, AmSystem amSystem)
        {
            m_Event = serverEvent;
            m_AmSystem = amSystem;
        }

        internal AmEvent(tGEventManagement.SEvent serverEvent, bool bIsTestEvent)
        {
            m_Event = serverEvent;
            m_bIsTestEvent = bIsTestEvent;
        }

        public int EventId { get { return m_Event.EventBase.nEventID; } }
        public string MeUUID { get { return m_Event.EventBase.uuidMO; } }
        public EEventType Type { get { return (EEventType)(int)m_Event.EventBase.eEventType; } }
        public EEventState State { get { return (EEventState)(int)m_Event.EventBase.eState; } }
        public int CategoryId { get { return m_Event.EventBase.nCategoryID; } }
        public int ClassId { get { return m_Event.EventBase.nClassID; } }
        public string Message { get { return m_Event.strMessage; } }
        public string AdditionalInfo { get { return m_Event.wstrAdditionalInfo; } }
        public int Occurrences { get { return m_Event.nTimesOccured; } }
        public bool IsTestEvent { get { return m_bIsTestEvent; } }
        public AmSystem AmSystem { get { return m_AmSystem; } }

        public ESeverity Severity
        {
            get
            {
                int bit = 0;
                while (bit < 5 && (1 << bit) < m_Event.EventBase.usSeverity)
                    bit++;
                return (ESeverity)bit;
            }
        }

        /// <summary>
        /// Creation time (the server sends seconds since 1970, UTC).
        /// </summary>
        public DateTime CreationTime
        {
            get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(m_Event.creationTime); }
        }

        public override string ToString()
        {
            return EventId + " " + Type + " " + State + " " + Severity + " " + MeUUID + ": " + Message;
        }
    }
}
