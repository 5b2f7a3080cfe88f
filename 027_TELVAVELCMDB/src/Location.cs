using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A group of the location tree.
    /// </summary>
    public class Location
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ParentId { get; set; }
    }
}
