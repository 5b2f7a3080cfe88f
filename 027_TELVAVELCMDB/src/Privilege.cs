using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A user profile (privilege set).
    /// </summary>
    public class Privilege
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
