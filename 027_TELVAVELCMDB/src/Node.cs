/*
 * Describes a node with its addressing, status and class fields, and carries its managed objects
 * as a list. Like the other records, it holds no logic.
 */
using System;
using System.Collections.Generic;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A node with its managed objects.
    /// </summary>
    public class Node
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DevTyp { get; set; }
        public int DevType { get; set; }
        public string IpAddress { get; set; }
        public string IpMask { get; set; }
        public string Layer2Address { get; set; }
        public int Status { get; set; }
        public string StatusReason { get; set; }
        public int StatusId { get; set; }
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// The list is not initialised here, so it stays null until it is assigned and must be
        /// checked before iterating.
        /// </summary>
        public List<ManagedObject> ManagedObjects { get; set; }
    }
}
