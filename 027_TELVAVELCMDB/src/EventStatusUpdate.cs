using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A new status for one event (UpdateEventStatus).
    /// </summary>
    public class EventStatusUpdate
    {
        public int EventId { get; set; }
        public int Status { get; set; }
    }
}
