/*
 * Holds one default-selection record (id, attribute, NMMO and a boolean selection) and converts it
 * to and from XML. ToXml writes a "node" element whose child elements each hold their value in a
 * "value" attribute, and FromXml reads those children back by element name. A new instance gets a
 * fresh GUID id, which loading replaces only when an "id" child is present.
 */
using System;
using System.Xml;

namespace TELVAVEL.Oracle.Configurator
{
    public class DefaultSelection
    {
        private string _id = Guid.NewGuid().ToString();
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _attribute = "";
        public string Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }
        private string _nmmo = "";
        public string NMMO
        {
            get { return _nmmo; }
            set { _nmmo = value; }
        }
        private bool _selection = false;
        public bool Selection
        {
            get { return _selection; }
            set { _selection = value; }
        }

        public DefaultSelection() { }

        /// <summary>
        /// Expects the child nodes of a "node" element as ToXml writes them; unknown names are
        /// ignored and absent ones keep their defaults.
        /// </summary>
        public DefaultSelection(XmlNodeList nodeList)
        {
            FromXml(nodeList);
        }

        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("node");
            WriteElement(writer, "id", _id);
            WriteElement(writer, "attribute", _attribute);
            WriteElement(writer, "nmmo", _nmmo);
            // bool.ToString gives "True" or "False", which Convert.ToBoolean in FromXml parses
            // back.
            WriteElement(writer, "selection", _selection.ToString());
            writer.WriteEndElement();
        }
        private void FromXml(XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                if (node.Name.Equals("id"))
                    _id = GetAttributeValue(node);
                if (node.Name.Equals("attribute"))
                    _attribute = GetAttributeValue(node);
                if (node.Name.Equals("nmmo"))
                    _nmmo = GetAttributeValue(node);
                if (node.Name.Equals("selection"))
                    _selection = Convert.ToBoolean(GetAttributeValue(node));
            }
        }
        private void WriteElement(XmlWriter writer, string attribute, object value)
        {
            writer.WriteStartElement(attribute);
            // A null or DBNull value produces an empty element with no value attribute, which
            // GetAttributeValue then reads back as "".
            if (value != null && value.GetType().Name != "DBNull")
            {
                writer.WriteStartAttribute("value");
                writer.WriteValue(value);
                writer.WriteEndAttribute();
            }
            writer.WriteEndElement();
        }
        /// <summary>
        /// When the "value" attribute is missing, the indexer returns null and reading Value
        /// throws; the catch turns this into "".
        /// </summary>
        private static string GetAttributeValue(XmlNode node)
        {
            try
            {
                XmlAttributeCollection atts = node.Attributes;
                return atts["value"].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
