using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A product that triggers events.
    /// </summary>
    public class Product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
