/*
 * Describes one managed object, tied to its node through NodeId. DevTyp and DevType are
 * independent properties, so setting one leaves the other unchanged.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A managed object of a node.
    /// </summary>
    public class ManagedObject
    {
        public int Id { get; set; }
        public int NodeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DevTyp { get; set; }
        public int DevType { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
