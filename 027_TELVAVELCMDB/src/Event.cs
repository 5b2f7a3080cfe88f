/*
 * Carries one event-log entry as settable properties with no logic. Unset ints such as Priority,
 * State and the ids read 0, and unset strings read null.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// An event of the event log.
    /// </summary>
    public class Event
    {
        public int Id { get; set; }
        public int FilterId { get; set; }
        public int OrgId { get; set; }
        public string EventIdent { get; set; }
        public string EventText { get; set; }
        /// <summary>
        /// TriggerTime reads DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime TriggerTime { get; set; }
        public int Priority { get; set; }
        public int ProductId { get; set; }
        public int SourceId { get; set; }
        public int State { get; set; }
        public string Condition { get; set; }
        public string Info { get; set; }
        public string Url { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
