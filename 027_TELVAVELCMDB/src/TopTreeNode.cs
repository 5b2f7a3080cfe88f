using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// One element of the topology tree (a node or managed object).
    /// </summary>
    public class TopTreeNode
    {
        public int Id { get; set; }
        public int TreeId { get; set; }
        public int NodeId { get; set; }
        public int ManagedObjectId { get; set; }
        public int DevType { get; set; }
    }
}
