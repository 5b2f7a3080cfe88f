using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A group of the department tree.
    /// </summary>
    public class Department
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ParentId { get; set; }
    }
}
