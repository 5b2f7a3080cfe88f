/*
 * Holds one monitored attribute with its NM fields, and reads and writes it as XML in which each
 * field is a child element carrying a "value" attribute. A new instance gets fresh GUID strings
 * for most ids and the type "JMX". The XmlNodeList constructor runs FromXml, which sets the type
 * to "CFG" and overwrites each field whose element is present. ToXml and FromXml cover the same 18
 * fields, so after a round trip Type is "CFG", and DefaultSelection, Polled, Selection, Severity,
 * Status, Timestamp and Value return to their defaults. FindMonitoring looks up an entry by id in
 * a list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using log4net;

namespace TELVAVEL.JMX.Configurator {
    public class Monitoring {
        private bool _defaultSelection;

        private string _attribute = "";
        private string _attributeType = "";
        private string _availabilityValue = "";
        private string _description = "";
        /// <summary>
        /// Each id field except _systemId starts as a new GUID string, so fresh objects get
        /// distinct ids; FromXml replaces an id only when the matching element exists.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();
        private bool _nmAvailability;
        private string _nmMO = "";
        private string _nmMOId = Guid.NewGuid().ToString();
        private string _nmMOT = "";
        private string _nmMOTId = Guid.NewGuid().ToString();
        private string _nmNode = "";
        private string _nmNodeId = Guid.NewGuid().ToString();
        private string _nmProperty = "";
        private int _nmPropertyId;
        private string _objectName = "";
        /// <summary>
        /// Held as a string that starts as "0"; ToXml does not write it and FromXml does not read
        /// it.
        /// </summary>
        private string _polled = "0";
        private string _propertyId = Guid.NewGuid().ToString();
        private bool _selection;
        private int _severity;
        private int _status;
        private string _system = "";
        /// <summary>
        /// Unlike the other id fields, this starts empty rather than as a GUID.
        /// </summary>
        private string _systemId = "";
        /// <summary>
        /// Defaults to DateTime.MinValue and is not part of the XML.
        /// </summary>
        private DateTime _timestamp;
        /// <summary>
        /// "JMX" for objects built in code; FromXml changes it to "CFG", so unless it is set later,
        /// the value shows whether the object was loaded from XML.
        /// </summary>
        private string _type = "JMX";
        private string _value = "";

        /// <summary>
        /// Takes the child nodes of one "node" element in the form ToXml writes; child names it
        /// does not know are ignored.
        /// </summary>
        public Monitoring(XmlNodeList nodeList) {
            FromXml(nodeList);
        }
        public Monitoring() {
        }

        public string Attribute {
            get { return _attribute; }
            set { _attribute = value; }
        }
        public string AttributeType {
            get { return _attributeType; }
            set { _attributeType = value; }
        }
        public string AvailabilityValue {
            get { return _availabilityValue; }
            set { _availabilityValue = value; }
        }
        public bool DefaultSelection {
            get { return _defaultSelection; }
            set { _defaultSelection = value; }
        }
        public string Description {
            get { return _description; }
            set { _description = value; }
        }
        public string Id {
            get { return _id; }
            set { _id = value; }
        }
        public bool NMAvailability {
            get { return _nmAvailability; }
            set { _nmAvailability = value; }
        }
        public string NMMO {
            get { return _nmMO; }
            set { _nmMO = value; }
        }
        public string NMMOId {
            get { return _nmMOId; }
            set { _nmMOId = value; }
        }
        public string NMMOT {
            get { return _nmMOT; }
            set { _nmMOT = value; }
        }
        public string NMMOTId {
            get { return _nmMOTId; }
            set { _nmMOTId = value; }
        }
        public string NMNode {
            get { return _nmNode; }
            set { _nmNode = value; }
        }
        public string NMNodeId {
            get { return _nmNodeId; }
            set { _nmNodeId = value; }
        }
        public string NMProperty {
            get { return _nmProperty; }
            set { _nmProperty = value; }
        }
        public int NMPropertyId {
            get { return _nmPropertyId; }
            set { _nmPropertyId = value; }
        }
        public string ObjectName {
            get { return _objectName; }
            set { _objectName = value; }
        }
        public string Polled {
            get { return _polled; }
            set { _polled = value; }
        }
        public string PropertyId {
            get { return _propertyId; }
            set { _propertyId = value; }
        }
        public bool Selection {
            get { return _selection; }
            set { _selection = value; }
        }
        public int Severity {
            get { return _severity; }
            set { _severity = value; }
        }
        public int Status {
            get { return _status; }
            set { _status = value; }
        }
        public string System {
            get { return _system; }
            set { _system = value; }
        }
        public string SystemId {
            get { return _systemId; }
            set { _systemId = value; }
        }
        public DateTime Timestamp {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        public string Type {
            get { return _type; }
            set { _type = value; }
        }
        public string Value {
            get { return _value; }
            set { _value = value; }
        }



        /// <summary>
        /// Returns the first entry whose id equals the given one by ordinal string comparison, or
        /// null if none matches. Only the arguments are used, not this instance's fields, and a
        /// null list throws.
        /// </summary>
        public Monitoring FindMonitoring(string id, List<Monitoring> monitoringList) {
            return monitoringList.Find(delegate(Monitoring obj) {
                if (obj._id == id) {
                    return true;
                } else {
                    return false;
                }
            });
        }


        // toXml
        public void ToXml(XmlWriter writer) {
            // Monitoring
            writer.WriteStartElement("node");
            // Writes one "node" element with one child per field, each named in lower case and
            // carrying the field's text in its value attribute.
            WriteElement(writer, "id", _id);                         // ID
            WriteElement(writer, "system", _system);
            WriteElement(writer, "systemid", _systemId);
            WriteElement(writer, "objectname", _objectName);         // Objektname
            WriteElement(writer, "description", _description);       // Beschreibung
            WriteElement(writer, "attribute", _attribute);
            WriteElement(writer, "attributetype", _attributeType);   // Typ des Attributes
            WriteElement(writer, "availabilityvalue", _availabilityValue);
            WriteElement(writer, "nmnode", _nmNode);
            WriteElement(writer, "nmnodeid", _nmNodeId);
            WriteElement(writer, "nmmo", _nmMO);
            WriteElement(writer, "nmmoid", _nmMOId);
            WriteElement(writer, "nmmot", _nmMOT);
            WriteElement(writer, "nmmotid", _nmMOTId);
            WriteElement(writer, "propertyid", _propertyId);
            WriteElement(writer, "nmproperty", _nmProperty);
            // Numbers and booleans go through ToString, so an id of 7 and true are written as "7"
            // and "True", which FromXml's Convert calls parse back.
            WriteElement(writer, "nmpropertyid", _nmPropertyId.ToString());
            WriteElement(writer, "nmavailability", _nmAvailability.ToString());
            // WriteElement logs its own errors and does not pass them on to ToXml's caller.
            writer.WriteEndElement();
        }
        /// <summary>
        /// Every node is tested against every name, so a later duplicate element overwrites an
        /// earlier one. Text and comment nodes never match a name and are skipped.
        /// </summary>
        private void FromXml(XmlNodeList nodeList) {
            // Set before reading, so even an empty list marks the object as loaded from XML.
            _type = "CFG";
            foreach(XmlNode node in nodeList) {
                if (node.Name.Equals("id")) {
                    _id = GetAttributeValue(node);
                }
                if (node.Name.Equals("system")) {
                    _system = GetAttributeValue(node);
                }
                if (node.Name.Equals("systemid")) {
                    _systemId = GetAttributeValue(node);
                }
                if (node.Name.Equals("objectname")) {
                    _objectName = GetAttributeValue(node);
                }
                if (node.Name.Equals("description")) {
                    _description = GetAttributeValue(node);
                }
                if (node.Name.Equals("attribute")) {
                    _attribute = GetAttributeValue(node);
                }
                if (node.Name.Equals("attributetype")) {
                    _attributeType = GetAttributeValue(node);
                }
                if (node.Name.Equals("availabilityvalue")) {
                    _availabilityValue = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmnode")) {
                    _nmNode = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmnodeid")) {
                    _nmNodeId = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmmo")) {
                    _nmMO = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmmoid")) {
                    _nmMOId = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmmot")) {
                    _nmMOT = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmmotid")) {
                    _nmMOTId = GetAttributeValue(node);
                }
                if (node.Name.Equals("propertyid")) {
                    _propertyId = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmproperty")) {
                    _nmProperty = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmpropertyid")) {
                    // An element with no value attribute yields "" here, and Convert.ToInt32("")
                    // throws a FormatException that leaves the constructor. The same happens for
                    // nmavailability with Convert.ToBoolean, which accepts "True" or "false" in
                    // any letter case.
                    _nmPropertyId = Convert.ToInt32(GetAttributeValue(node));
                }
                if (node.Name.Equals("nmavailability")) {
                    _nmAvailability = Convert.ToBoolean(GetAttributeValue(node));
                }
            }
        }
        /// <summary>
        /// Returns the node's value attribute. When the attribute is missing, the indexer returns
        /// null; dereferencing it is caught, logged with the node name and turned into an empty
        /// string.
        /// </summary>
        private static string GetAttributeValue(XmlNode node) {
            try {
                XmlAttributeCollection attribs = node.Attributes;
                return attribs["value"].Value;
            } catch(Exception e) {
                Logger.Log.Error("Monitoring::GetAttributeValue Node:"+node.Name, e);
                return "";
            }
        }
        // WriteElement
        private void WriteElement(XmlWriter writer, string attribute, object value) {
            // The element is always written, but the value attribute is added only for a value
            // that is neither null nor DBNull. So a null string field becomes an element with no
            // attribute, which reads back as "" with a logged error. Failures are logged with the
            // element name and not rethrown.
            try {
                writer.WriteStartElement(attribute);
                if (value != null && (value.GetType().Name != "DBNull")) {
                    writer.WriteStartAttribute("value");
                    writer.WriteValue(value);
                    writer.WriteEndAttribute();
                }
                writer.WriteEndElement();
            } catch(Exception e) {
                Logger.Log.Error("Monitoring::WriteElement Attribute:"+attribute,e);
            }
        }

    }
}
