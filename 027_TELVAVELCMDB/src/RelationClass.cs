using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A CI relation class.
    /// </summary>
    public class RelationClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
