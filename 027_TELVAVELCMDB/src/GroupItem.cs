using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// One entry of the group tree.
    /// </summary>
    public class GroupItem
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public int GroupId { get; set; }
        public int TreeId { get; set; }
        public string Name { get; set; }
        public string DevTyp { get; set; }
        public int DevType { get; set; }
    }
}
