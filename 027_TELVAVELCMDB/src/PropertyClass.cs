/*
 * Plain data record of a property class; Utility fills ManagementType, Syntax and Unit from
 * numeric database attributes.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A property class.
    /// </summary>
    public class PropertyClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ManagementType { get; set; }
        public int Syntax { get; set; }
        public int Unit { get; set; }
    }
}
