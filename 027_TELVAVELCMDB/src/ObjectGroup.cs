/*
 * Plain data record of a group; Utility.ConvertObject2Group fills GroupType from the group's
 * device type.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A node group.
    /// </summary>
    public class ObjectGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ParentId { get; set; }
        public int GroupType { get; set; }
    }
}
