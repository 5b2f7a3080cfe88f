/*
 * Represents one external state row of the data grid and its mapping. A constructor reads an entry
 * from ExternalObject.xml, and ToXml writes it back as the same child elements. Only the
 * identifying and mapping fields make that round trip. Selection, Value, Unit, Severity, Status,
 * Timestamp, Polled and Type are never read from the file or written to it and keep their runtime
 * values. Entries built without XML are typed "Ext"; entries built from XML are typed "CFG".
 */
using System;
using System.Xml;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// One external state (node, agent, service, resource of an external system) and its mapping onto
	/// a network management node, managed object and property. The properties are the columns of the
	/// data grid (GenericDataGridView names them); selected entries are stored in ExternalObject.xml
	/// as "node" elements whose children hold their data in a "value" attribute.
	/// </summary>
	public class Monitoring
	{
		/// <summary>
		/// Not stored in the file, so every loaded entry starts unselected.
		/// </summary>
		private bool _selection = false;
		private bool _defaultSelection = false;
		/// <summary>
		/// This id and the GUID fields below start as fresh GUIDs and are replaced only when the
		/// file holds the matching element; an entry without nmnodeid, for example, gets a new
		/// NMNodeId on every load.
		/// </summary>
		private string _id = Guid.NewGuid().ToString();
		private string _system = "";
		private string _systemId = "";
		private string _value = "";
		private string _unit = "";
		private int _severity = 0;
		private int _status = 0;
		/// <summary>
		/// Holds the construction time until a caller sets it; it is never saved.
		/// </summary>
		private DateTime _timestamp = DateTime.Now;
		private string _polled = "0";
		private string _type = "Ext";
		private bool _nMAvailability = false;
		/// <summary>
		/// 0 means no property is mapped; ExtDataForm refuses to add such a row to the default
		/// selection.
		/// </summary>
		private int _nMPropertyId = 0;
		private string _nMProperty = "";
		private string _availabilityValue = "";
		private string _node = "";
		private string _nodeKey = "";
		private string _path = "";
		private string _pathKey = "";
		private string _agent = "";
		private string _agentKey = "";
		private string _service = "";
		private string _serviceKey = "";
		private string _resource = "";
		private string _resourceKey = "";
		private string _nMNode = "";
		private string _nMNodeId = Guid.NewGuid().ToString();
		private string _nMMOT = "";
		private string _nMMOTId = Guid.NewGuid().ToString();
		private string _nMMO = "";
		private string _nMMOId = Guid.NewGuid().ToString();
		private string _propertyId = Guid.NewGuid().ToString();

		/// <summary>
		/// Keeps every default: type Ext, fresh GUIDs and no mapped property.
		/// </summary>
		public Monitoring()
		{
		}

		/// <summary>
		/// Entries read from the file are typed "CFG".
		/// </summary>
		public Monitoring(XmlNodeList nodeList)
		{
			// Set before the loop because no element carries the type.
			_type = "CFG";
			foreach (XmlNode node in nodeList)
			{
				string value = ConfigurationExt.GetAttributeValue(node);
				switch (node.Name)
				{
					// Convert.ToBoolean reads the True or False that ToXml writes; an empty or
					// other value throws FormatException, and this constructor does not catch it.
					case "defaultselection": _defaultSelection = Convert.ToBoolean(value); break;
					case "id": _id = value; break;
					case "system": _system = value; break;
					case "systemid": _systemId = value; break;
					case "nmavailability": _nMAvailability = Convert.ToBoolean(value); break;
					// Convert.ToInt32 throws FormatException for an empty value or text such as
					// abc, and OverflowException for a number outside the Int32 range.
					case "nmpropertyid": _nMPropertyId = Convert.ToInt32(value); break;
					case "nmproperty": _nMProperty = value; break;
					case "availabilityvalue": _availabilityValue = value; break;
					// The element is named nodename although the property is Node; ToXml uses the
					// same name, so the two must change together.
					case "nodename": _node = value; break;
					case "nodekey": _nodeKey = value; break;
					case "path": _path = value; break;
					case "pathkey": _pathKey = value; break;
					case "agent": _agent = value; break;
					case "agentkey": _agentKey = value; break;
					case "service": _service = value; break;
					case "servicekey": _serviceKey = value; break;
					case "resource": _resource = value; break;
					case "resourcekey": _resourceKey = value; break;
					case "nmnode": _nMNode = value; break;
					case "nmnodeid": _nMNodeId = value; break;
					case "nmmot": _nMMOT = value; break;
					case "nmmotid": _nMMOTId = value; break;
					case "nmmo": _nMMO = value; break;
					case "nmmoid": _nMMOId = value; break;
					case "propertyid": _propertyId = value; break;
				}
			}
		}

		public bool Selection
		{
			get { return _selection; }
			set { _selection = value; }
		}

		public bool DefaultSelection
		{
			get { return _defaultSelection; }
			set { _defaultSelection = value; }
		}

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string System
		{
			get { return _system; }
			set { _system = value; }
		}

		public string SystemId
		{
			get { return _systemId; }
			set { _systemId = value; }
		}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public string Unit
		{
			get { return _unit; }
			set { _unit = value; }
		}

		public int Severity
		{
			get { return _severity; }
			set { _severity = value; }
		}

		public int Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public DateTime Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		public string Polled
		{
			get { return _polled; }
			set { _polled = value; }
		}

		public string Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public bool NMAvailability
		{
			get { return _nMAvailability; }
			set { _nMAvailability = value; }
		}

		public int NMPropertyId
		{
			get { return _nMPropertyId; }
			set { _nMPropertyId = value; }
		}

		public string NMProperty
		{
			get { return _nMProperty; }
			set { _nMProperty = value; }
		}

		public string AvailabilityValue
		{
			get { return _availabilityValue; }
			set { _availabilityValue = value; }
		}

		public string Node
		{
			get { return _node; }
			set { _node = value; }
		}

		public string NodeKey
		{
			get { return _nodeKey; }
			set { _nodeKey = value; }
		}

		public string Path
		{
			get { return _path; }
			set { _path = value; }
		}

		public string PathKey
		{
			get { return _pathKey; }
			set { _pathKey = value; }
		}

		public string Agent
		{
			get { return _agent; }
			set { _agent = value; }
		}

		public string AgentKey
		{
			get { return _agentKey; }
			set { _agentKey = value; }
		}

		public string Service
		{
			get { return _service; }
			set { _service = value; }
		}

		public string ServiceKey
		{
			get { return _serviceKey; }
			set { _serviceKey = value; }
		}

		public string Resource
		{
			get { return _resource; }
			set { _resource = value; }
		}

		public string ResourceKey
		{
			get { return _resourceKey; }
			set { _resourceKey = value; }
		}

		public string NMNode
		{
			get { return _nMNode; }
			set { _nMNode = value; }
		}

		public string NMNodeId
		{
			get { return _nMNodeId; }
			set { _nMNodeId = value; }
		}

		public string NMMOT
		{
			get { return _nMMOT; }
			set { _nMMOT = value; }
		}

		public string NMMOTId
		{
			get { return _nMMOTId; }
			set { _nMMOTId = value; }
		}

		public string NMMO
		{
			get { return _nMMO; }
			set { _nMMO = value; }
		}

		public string NMMOId
		{
			get { return _nMMOId; }
			set { _nMMOId = value; }
		}

		public string PropertyId
		{
			get { return _propertyId; }
			set { _propertyId = value; }
		}

		public void ToXml(XmlWriter writer)
		{
			// Writes only this node element; the surrounding document is opened and closed by the
			// caller.
			writer.WriteStartElement("node");
			// These 25 element names match the constructor's switch one for one, so a saved entry
			// reads back with the same field values.
			Configuration.WriteElement(writer, "defaultselection", _defaultSelection.ToString());
			Configuration.WriteElement(writer, "id", _id);
			Configuration.WriteElement(writer, "system", _system);
			Configuration.WriteElement(writer, "systemid", _systemId);
			Configuration.WriteElement(writer, "nmavailability", _nMAvailability.ToString());
			// int.ToString writes plain digits, such as 42, and Convert.ToInt32 parses them back.
			Configuration.WriteElement(writer, "nmpropertyid", _nMPropertyId.ToString());
			Configuration.WriteElement(writer, "nmproperty", _nMProperty);
			Configuration.WriteElement(writer, "availabilityvalue", _availabilityValue);
			Configuration.WriteElement(writer, "nodename", _node);
			Configuration.WriteElement(writer, "nodekey", _nodeKey);
			Configuration.WriteElement(writer, "path", _path);
			Configuration.WriteElement(writer, "pathkey", _pathKey);
			Configuration.WriteElement(writer, "agent", _agent);
			Configuration.WriteElement(writer, "agentkey", _agentKey);
			Configuration.WriteElement(writer, "service", _service);
			Configuration.WriteElement(writer, "servicekey", _serviceKey);
			Configuration.WriteElement(writer, "resource", _resource);
			Configuration.WriteElement(writer, "resourcekey", _resourceKey);
			Configuration.WriteElement(writer, "nmnode", _nMNode);
			Configuration.WriteElement(writer, "nmnodeid", _nMNodeId);
			Configuration.WriteElement(writer, "nmmot", _nMMOT);
			Configuration.WriteElement(writer, "nmmotid", _nMMOTId);
			Configuration.WriteElement(writer, "nmmo", _nMMO);
			Configuration.WriteElement(writer, "nmmoid", _nMMOId);
			Configuration.WriteElement(writer, "propertyid", _propertyId);
			writer.WriteEndElement();
		}
	}
}
