using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// A property (value) of a managed object.
    /// </summary>
    public class Property
    {
        /// <summary>
        /// Attribute ids of a property object.
        /// </summary>
        public enum Attribute
        {
            ProId = 1
        }

        public int Id { get; set; }
        public int ManagedObjectId { get; set; }
        public int PropertyClassId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int Source { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
