/*
 * Holds one mapping from an object name and type to an NM property name and id, and reads and
 * writes it in the same XML form as Monitoring: one child element per field, each with a value
 * attribute. ToXml writes all five fields and FromXml reads the same five names, so a round trip
 * keeps every field. A fresh object gets a new GUID id, a zero property id and empty strings;
 * FromXml overwrites only the fields whose element is present.
 */
using System;
using System.Xml;
namespace TELVAVEL.JMX.Configurator {
    public class PropertyMapping {
        private int _nmPropertyId;
        private string _id = Guid.NewGuid().ToString();
        private string _objectName = "";
        private string _type = "";
        private string _nmProperty = "";

        public PropertyMapping() {
        }
        public PropertyMapping(XmlNodeList nodeList) {
            FromXml(nodeList);
        }

        public string Id {
            get { return _id; }
            set { _id = value; }
        }
        public string ObjectName {
            get { return _objectName; }
            set { _objectName = value; }
        }
        public string Type {
            get { return _type; }
            set { _type = value; }
        }
        public string NMProperty {
            get { return _nmProperty; }
            set { _nmProperty = value; }
        }
        public int NMPropertyId {
            get { return _nmPropertyId; }
            set { _nmPropertyId = value; }
        }

        public void ToXml(XmlWriter writer) {
            // PropertyMapping
            writer.WriteStartElement("node");
            WriteElement(writer, "id", _id);
            WriteElement(writer, "objectname", _objectName);
            WriteElement(writer, "type", _type);
            WriteElement(writer, "nmproperty", _nmProperty);
            // Passed as an int, so XmlWriter.WriteValue writes its decimal text; for example, 12
            // becomes "12", which FromXml reads back with Convert.ToInt32.
            WriteElement(writer, "nmpropertyid", _nmPropertyId);
            writer.WriteEndElement();
        }
        private void FromXml(XmlNodeList nodeList) {
            foreach(XmlNode node in nodeList) {
                if (node.Name.Equals("id")) {
                    _id = GetAttributeValue(node);
                }
                if (node.Name.Equals("objectname")) {
                    _objectName = GetAttributeValue(node);
                }
                if (node.Name.Equals("type")) {
                    _type = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmproperty")) {
                    _nmProperty = GetAttributeValue(node);
                }
                if (node.Name.Equals("nmpropertyid")) {
                    // A missing value attribute gives "", and Convert.ToInt32 then throws a
                    // FormatException out of the constructor.
                    _nmPropertyId = Convert.ToInt32(GetAttributeValue(node));
                }
            }
        }
        /// <summary>
        /// Unlike Monitoring's version, writer errors are not caught here and reach the caller of
        /// ToXml.
        /// </summary>
        private void WriteElement(XmlWriter writer, string attribute, object value) {
            writer.WriteStartElement(attribute);
            if (value != null && (value.GetType().Name != "DBNull")) {
                writer.WriteStartAttribute("value");
                writer.WriteValue(value);
                writer.WriteEndAttribute();
            }
            writer.WriteEndElement();
        }
        /// <summary>
        /// A missing attribute, or a node without attributes, becomes an empty string without any
        /// logging.
        /// </summary>
        private static string GetAttributeValue(XmlNode node) {
            try {
                XmlAttributeCollection attribs = node.Attributes;
                return attribs["value"].Value;
            } catch(Exception) {
                return "";
            }
        }



    }
}
