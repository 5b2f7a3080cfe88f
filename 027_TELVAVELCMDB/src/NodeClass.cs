/*
 * Describes a node class. An instance can be built empty and filled property by property, or set
 * all at once by the eight-argument constructor.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A node class.
    /// </summary>
    public class NodeClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ClassName { get; set; }
        public string DevTyp { get; set; }
        public int NetworkLayer { get; set; }
        public int IpClass { get; set; }
        public int Minor { get; set; }
        public int Major { get; set; }

        public NodeClass()
        {
        }

        /// <summary>
        /// The arguments map one to one onto the properties in order. Minor comes before major, and
        /// because both are ints, a call with the two swapped still compiles.
        /// </summary>
        public NodeClass(int id, string name, string className, string devTyp, int networkLayer, int ipClass, int minor, int major)
        {
            Id = id;
            Name = name;
            ClassName = className;
            DevTyp = devTyp;
            NetworkLayer = networkLayer;
            IpClass = ipClass;
            Minor = minor;
            Major = major;
        }
    }
}
