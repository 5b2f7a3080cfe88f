/*
 * Holds one mapping from an MTE name and an object name to a NetworkManager property name and id.
 * The XmlNodeList constructor fills the fields from child elements, and ToXml writes the same four
 * element names back. Passing the children of a written "node" element to that constructor
 * therefore reproduces the mapping.
 */
using System;
using System.Xml;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// Maps an MTE name to the NetworkManager property its values are sent as. Stored as a "node" element whose children each carry a "value" attribute.
    /// </summary>
    public class PropertyMapping
    {
        private string _mteName = "";
        private string _objectName = "";
        private string _nmProperty = "";
        /// <summary>
        /// Stays 0 when no "nmpropertyid" child is read.
        /// </summary>
        private int _nmPropertyId;

        public PropertyMapping()
        {
        }

        public PropertyMapping(XmlNodeList nodeList)
        {
            // Child names are compared case-sensitively; unknown children are skipped, and a
            // repeated child overwrites the earlier value.
            foreach (XmlNode node in nodeList)
            {
                if (node.Name.Equals("mtename"))
                    _mteName = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("objectname"))
                    _objectName = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("nmproperty"))
                    _nmProperty = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("nmpropertyid"))
                    _nmPropertyId = Convert.ToInt32(Configuration.GetAttributeValue(node));
            }
        }

        public string MteName
        {
            get { return _mteName; }
            set { _mteName = value; }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value; }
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

        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("node");
            Configuration.WriteElement(writer, "mtename", _mteName);
            Configuration.WriteElement(writer, "objectname", _objectName);
            Configuration.WriteElement(writer, "nmproperty", _nmProperty);
            Configuration.WriteElement(writer, "nmpropertyid", _nmPropertyId);
            writer.WriteEndElement();
        }
    }
}
