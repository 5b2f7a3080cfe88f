/*
 * Describes one monitored item: an object name and attribute paired with NM node, MO, MOT and
 * property names and ids, plus runtime fields such as value, severity and status. Items built with
 * the parameterless constructor keep Type "JMX", while those read from a node element get "CFG".
 * ToXml and FromXml share element names, but only the identifying and mapping fields are saved.
 * Selection, Value, Severity, Status, Polled, Timestamp and Type are therefore lost on a round
 * trip. FindMonitoring looks an item up by Id in a list the caller supplies.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace RT.JMX2SMCenter
	{
		public class Monitoring
		{
			#region Variables

			

			/// <summary>
			/// Replaced with "CFG" by FromXml, so it records whether the item came from XML.
			/// </summary>
			private string _type = "JMX";

			private bool _selection=false;

			/// <summary>
			/// Id, NMNodeId, NMMOId, NMMOTId and PropertyId start as fresh GUIDs. FromXml replaces
			/// each only when its element is present, so a node without nmnodeid gets a new random
			/// id on every load.
			/// </summary>
			private string _id = Guid.NewGuid().ToString();

		  private string _system = "";

			private string _systemId = "";

			private string _objectName = "";

			private string _description = "";

			private string _attribute = "";

			private string _attributeType = "";

			private string _nmNode = "";

			private string _nmNodeId = Guid.NewGuid().ToString();

			private string _nmMO = "";

			private string _nmMOId = Guid.NewGuid().ToString();

			private string _nmMOT = "";

			private string _nmMOTId = Guid.NewGuid().ToString();

			private string _propertyId = Guid.NewGuid().ToString();

			private string _nmProperty = "";

			/// <summary>
			/// An int, unlike the GUID-text ids. It defaults to 0 and is parsed with
			/// Convert.ToInt32 on load.
			/// </summary>
			private int _nmPropertyId = 0;

			private bool _nmAvailability = false;

			private string _availabilityValue = "";

			private int _severity = 0;

			private int _status = 0;

			private string _value = "";

			private string _polled = "0";

		  /// <summary>
		  /// Not set by any code here, so it stays DateTime.MinValue until a caller assigns it.
		  /// </summary>
		  private DateTime _timestamp;

			#endregion

			#region Properties


			public string Polled
			{
				get { return _polled; }
				set { _polled = value; }
			}
			public string Description
			{
				get { return _description; }
				set { _description = value; }
			}
			

			public string Type
			{
				get { return _type; }
				set { _type = value; }
			}

			public string AttributeType
			{
				get { return _attributeType; }
				set { _attributeType = value; }
			}

			public bool Selection
			{
				get { return _selection; }
				set { _selection = value; }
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


			public string ObjectName
			{
				get { return _objectName; }
				set { _objectName = value; }
			}

			public string Attribute
			{
				get { return _attribute; }
				set { _attribute = value; }
			}

			public bool NMAvailability
			{
				get { return _nmAvailability; }
				set { _nmAvailability = value; }
			}

			public string Value
			{
				get { return _value; }
				set { _value = value; }
			}				

			
			public string NMMOTId
			{
				get { return _nmMOTId; }
				set { _nmMOTId = value; }
			}

			
			public string NMMOT
			{
				get { return _nmMOT; }
				set { _nmMOT = value; }
			}			

			public string NMProperty
			{
				get { return _nmProperty; }
				set { _nmProperty = value; }
			}

			public int NMPropertyId
			{
				get { return _nmPropertyId; }
				set { _nmPropertyId = value; }
			}

			
			public string PropertyId
			{
				get { return _propertyId; }
				set { _propertyId = value; }
			}

		
			public int Status
			{
				get { return _status; }
				set { _status = value; }
			}

			public int Severity
			{
				get { return _severity; }
				set { _severity = value; }
			}

			


			public DateTime Timestamp
			{
				get { return _timestamp; }
				set { _timestamp = value; }
			}				
		
			public string NMNode
			{
				get { return _nmNode; }
				set { _nmNode = value; }
			}

			public string NMNodeId
			{
				get { return _nmNodeId; }
				set { _nmNodeId = value; }
			}

			public string NMMOId
			{
				get { return _nmMOId; }
				set { _nmMOId = value; }
			}

			public string NMMO
			{
				get { return _nmMO; }
				set { _nmMO = value; }
			}		

			
			public string AvailabilityValue
			{
				get { return _availabilityValue; }
				set { _availabilityValue = value; }
			}		

			#endregion

		public Monitoring()
		{
			
		}

		/// <summary>
		/// Conversion errors from FromXml propagate out of this constructor, so a node with a bad
		/// nmpropertyid or nmavailability yields no object.
		/// </summary>
		public Monitoring(XmlNodeList nodeList)
		{		
			FromXml(nodeList);
		}

		/// <summary>
		/// Ignores this instance's own state. It returns the first list entry whose Id equals id by
		/// exact, case-sensitive comparison, or null if none matches. Example: for ids "a", "b",
		/// "a" and id "a", the first entry comes back.
		/// </summary>
		public Monitoring FindMonitoring(string id, List<Monitoring> monitoringList)
		{
			Monitoring monitoringFound=monitoringList.Find(
			delegate (Monitoring obj)
			{
				if (obj._id==id)
				{
					return true;
				}
				else
				{
					return false;
				}
			});

			return monitoringFound;
		}
		#region ToXml

		/// <summary>
		/// Writes a node element with 18 children, each holding its text in a value attribute. The
		/// int and bool are written as text; for example NMAvailability true becomes "True", which
		/// Convert.ToBoolean reads back.
		/// </summary>
		public void ToXml(XmlWriter writer)
		{
			writer.WriteStartElement("node");			
			WriteElement(writer, "id", _id);
			WriteElement(writer, "system", _system);
			WriteElement(writer, "systemid", _systemId);
			WriteElement(writer, "objectname", _objectName);
			WriteElement(writer, "description", _description);
			WriteElement(writer, "attribute", _attribute);
			WriteElement(writer, "attributetype", _attributeType);
			WriteElement(writer, "availabilityvalue", _availabilityValue);
			WriteElement(writer, "nmnode", _nmNode);
			WriteElement(writer, "nmnodeid", _nmNodeId);
			WriteElement(writer, "nmmo", _nmMO);
			WriteElement(writer, "nmmoid", _nmMOId);
			WriteElement(writer, "nmmot", _nmMOT);
			WriteElement(writer, "nmmotid", _nmMOTId);
			WriteElement(writer, "propertyid", _propertyId);
			WriteElement(writer, "nmproperty", _nmProperty);
			WriteElement(writer, "nmpropertyid", _nmPropertyId.ToString());
			WriteElement(writer, "nmavailability", _nmAvailability.ToString());			
			writer.WriteEndElement();			
		}		

		#endregion

		#region FromXml

		/// <summary>
		/// Type is set before the loop, so it reads "CFG" even for an empty list. Names match
		/// exactly, unknown ones are skipped, and a repeated name overwrites the earlier value.
		/// nmpropertyid and nmavailability are converted at once, so a missing value attribute
		/// gives "" and Convert throws FormatException, which is not caught here.
		/// </summary>
		private void FromXml(XmlNodeList nodeList)
		{
			_type = "CFG";
			foreach (XmlNode node in nodeList)
			{				
			 	if(node.Name.Equals("id"))
					_id = GetAttributeValue(node);

				if (node.Name.Equals("system"))
					_system = GetAttributeValue(node);

				if (node.Name.Equals("systemid"))
					_systemId = GetAttributeValue(node);

				if (node.Name.Equals("objectname"))
					_objectName = GetAttributeValue(node);

				if (node.Name.Equals("description"))
					_description = GetAttributeValue(node);

        if (node.Name.Equals("attribute"))
          _attribute = GetAttributeValue(node);

        if (node.Name.Equals("attributetype"))
          _attributeType = GetAttributeValue(node);

				if (node.Name.Equals("availabilityvalue"))
					_availabilityValue = GetAttributeValue(node);

				if (node.Name.Equals("nmnode"))
					_nmNode = GetAttributeValue(node);

				if (node.Name.Equals("nmnodeid"))
					_nmNodeId = GetAttributeValue(node);

				if (node.Name.Equals("nmmo"))
					_nmMO = GetAttributeValue(node);

				if (node.Name.Equals("nmmoid"))
					_nmMOId = GetAttributeValue(node);

				if (node.Name.Equals("nmmot"))
					_nmMOT = GetAttributeValue(node);

				if (node.Name.Equals("nmmotid"))
					_nmMOTId = GetAttributeValue(node);

				if (node.Name.Equals("propertyid"))
          _propertyId = GetAttributeValue(node);

				if (node.Name.Equals("nmproperty"))
					_nmProperty = GetAttributeValue(node);

				if (node.Name.Equals("nmpropertyid"))
					_nmPropertyId = Convert.ToInt32(GetAttributeValue(node));

				if (node.Name.Equals("nmavailability"))
					_nmAvailability = Convert.ToBoolean(GetAttributeValue(node));
			}						
		}

		#endregion

		#region Auxiliar

		/// <summary>
		/// Null or DBNull leaves the element without a value attribute. Writer errors are logged,
		/// and ToXml then writes the remaining elements.
		/// </summary>
		private void WriteElement(XmlWriter writer, string attribute, object value)
		{
			try
			{

				writer.WriteStartElement(attribute);

				if ((value!=null) && (value.GetType().Name!="DBNull"))
				{
					writer.WriteStartAttribute("value");
					writer.WriteValue(value);
					writer.WriteEndAttribute();
				}
			
				writer.WriteEndElement();
			}
			catch (Exception ex)
			{
				Logger.Log.Error("Monitoring::WriteElement Attribute:" + attribute, ex);
			}
		}

    /// <summary>
    /// Without a value attribute, the indexer returns null and the dereference throws; the error is
    /// logged and "" is returned.
    /// </summary>
    private static string GetAttributeValue(XmlNode node)
		{
			try
			{
				XmlAttributeCollection attributes = node.Attributes;
		  	return attributes["value"].Value;
			}
			catch(Exception ex)
			{
				Logger.Log.Error("Monitoring::GetAttributeValue Node:" + node.Name, ex);
				return "";		
			}
		}

		#endregion
		}
	}
