using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// An ERM contact group.
    /// </summary>
    public class ContactGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
