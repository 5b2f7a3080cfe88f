/*
 * Holds the port settings of one managed object, linked to it by ManagedObjectId. Size, media,
 * type, bit rate and duplex are kept as unparsed strings.
 */
using System;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// The port data of a managed object.
    /// </summary>
    public class ManagedObjectPort
    {
        public int ManagedObjectId { get; set; }
        public int DevType { get; set; }
        public string Size { get; set; }
        public string ConnectionMedia { get; set; }
        public string ConnectionType { get; set; }
        public string BitRate { get; set; }
        public string Duplex { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
