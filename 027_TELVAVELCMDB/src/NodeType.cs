/*
 * Plain data record of a node type with id, name and description.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A node type (node group).
    /// </summary>
    public class NodeType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Leaves Id at 0 and both strings null until set.
        /// </summary>
        public NodeType()
        {
        }

        public NodeType(int id, string name, string description)
        {
            Id = id;
            Name = name;
            Description = description;
        }
    }
}
