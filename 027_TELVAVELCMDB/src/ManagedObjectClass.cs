/*
 * Describes a managed object class. An instance can be built empty and filled through its
 * properties, or set in one step by the four-argument constructor.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A managed object class.
    /// </summary>
    public class ManagedObjectClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DevTyp { get; set; }
        public bool PreDefined { get; set; }

        /// <summary>
        /// Leaves Name and DevTyp null and PreDefined false.
        /// </summary>
        public ManagedObjectClass()
        {
        }

        public ManagedObjectClass(int id, string name, string devTyp, bool preDefined)
        {
            Id = id;
            Name = name;
            DevTyp = devTyp;
            PreDefined = preDefined;
        }
    }
}
