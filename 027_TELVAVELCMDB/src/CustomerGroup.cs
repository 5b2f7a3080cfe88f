using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// An ERM customer (user) group.
    /// </summary>
    public class CustomerGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
