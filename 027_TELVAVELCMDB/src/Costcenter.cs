using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A group of the cost centre tree.
    /// </summary>
    public class Costcenter
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ParentId { get; set; }
    }
}
