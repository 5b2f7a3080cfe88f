/*
 * Builds one mapping entry from a list of child elements in its constructor, then exposes the
 * values through read-only getters. Each child's value attribute is read with
 * ConfigurationExt.GetAttributeValue, so a missing attribute gives "". Values stay strings except
 * nmpropertyid, which becomes an int, and nmavailability, which becomes a bool. Unknown child
 * names are ignored, and fields without a matching child keep their defaults ("", 0 or false).
 */
using System;
using System.Xml;

namespace TELVAVEL.ExternalObjectService
{
	/// <summary>
	/// One mapping of an external state (service key + resource key of one external system) onto
	/// a network management node, managed object and property; read from a "node" element of
	/// ExternalObject.xml, whose children hold their data in a "value" attribute.
	/// </summary>
	public class Monitoring
	{
		private string _id = "";
		private string _systemId = "";
		private string _agent = "";
		private string _serviceKey = "";
		private string _resourceKey = "";
		private string _nmNode = "";
		private string _nmMO = "";
		private string _nmMOId = "";
		private string _nmMOT = "";
		private string _propertyId = "";
		private string _nmProperty = "";
		private int _nmPropertyId = 0;
		private bool _nmAvailability = false;
		private string _availabilityValue = "";

		/// <summary>
		/// Parsing happens only here, and a conversion error is thrown out of the constructor, so
		/// no object is created.
		/// </summary>
		public Monitoring(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				string value = ConfigurationExt.GetAttributeValue(node);
				switch (node.Name)
				{
					case "id": _id = value; break;
					case "systemid": _systemId = value; break;
					case "agent": _agent = value; break;
					case "servicekey": _serviceKey = value; break;
					case "resourcekey": _resourceKey = value; break;
					case "nmnode": _nmNode = value; break;
					case "nmmo": _nmMO = value; break;
					case "nmmoid": _nmMOId = value; break;
					case "nmmot": _nmMOT = value; break;
					case "propertyid": _propertyId = value; break;
					case "nmproperty": _nmProperty = value; break;
					// Convert.ToInt32("") throws FormatException. An nmpropertyid child with no
					// value or non-digit text therefore fails, while a missing child leaves 0.
					case "nmpropertyid": _nmPropertyId = Convert.ToInt32(value); break;
					// Parsing is case-insensitive and ignores surrounding spaces ("True", " false
					// "), but "1", "yes" or "" throws FormatException.
					case "nmavailability": _nmAvailability = Convert.ToBoolean(value); break;
					case "availabilityvalue": _availabilityValue = value; break;
				}
			}
		}

		public string Agent { get { return _agent; } }
		public string AvailabilityValue { get { return _availabilityValue; } }
		public string Id { get { return _id; } }
		public bool NMAvailability { get { return _nmAvailability; } }
		public string NMMO { get { return _nmMO; } }
		public string NMMOId { get { return _nmMOId; } }
		public string NMMOT { get { return _nmMOT; } }
		public string NMNode { get { return _nmNode; } }
		public string NMProperty { get { return _nmProperty; } }
		public int NMPropertyId { get { return _nmPropertyId; } }
		public string PropertyId { get { return _propertyId; } }
		public string ResourceKey { get { return _resourceKey; } }
		public string ServiceKey { get { return _serviceKey; } }
		public string SystemId { get { return _systemId; } }
	}
}
