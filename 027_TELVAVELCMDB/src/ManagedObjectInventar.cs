using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// The inventory record of a node (ObjectType 1) or managed object (ObjectType 2).
    /// </summary>
    public class ManagedObjectInventar
    {
        public int Id { get; set; }
        public int ObjectId { get; set; }
        public int ObjectType { get; set; }
        public int OwnerId { get; set; }
        public string SerialNumber { get; set; }
        public string PartNumber { get; set; }
        public string Manufacturer { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public DateTime InventoryDate { get; set; }
    }
}
