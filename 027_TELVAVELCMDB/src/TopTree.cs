using System;
using System.Collections.Generic;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// One path found by the topology server.
    /// </summary>
    public class TopTree
    {
        public int Id { get; set; }
        public List<TopTreeNode> Nodes { get; set; }
    }
}
