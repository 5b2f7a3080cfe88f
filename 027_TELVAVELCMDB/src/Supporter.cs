using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A login user of the network manager.
    /// </summary>
    public class Supporter
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string Description { get; set; }
        public int UserLevel { get; set; }
        public int UserDataId { get; set; }
        public int ProfileId { get; set; }
    }
}
