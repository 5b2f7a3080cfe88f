using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// An event filter.
    /// </summary>
    public class EventFilter
    {
        public int Id { get; set; }
        public bool Active { get; set; }
        public string Description { get; set; }
    }
}
