using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A company of the ERM data.
    /// </summary>
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
