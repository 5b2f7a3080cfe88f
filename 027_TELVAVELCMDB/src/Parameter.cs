using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A system or user parameter.
    /// </summary>
    public class Parameter
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int UserDataId { get; set; }
    }
}
