/*
 * Describes one default-selection entry: an object name and attribute pair with a selected flag
 * and an id. It converts itself to and from a node element whose children carry their data in a
 * 'value' attribute. A new instance gets a fresh GUID as its id, which an id read from XML
 * replaces.
 */
using System;
using System.Xml;
using log4net;

namespace TELVAVEL.JMX.Configurator
{
    public class DefaultSelection
    {
        private string _id = Guid.NewGuid().ToString();
        private string _objectName = "";
        private string _attribute = "";
        private bool _selection = false;

        public DefaultSelection() { }

        /// <summary>
        /// Reads from the children of a node element. Children not named below are ignored, and
        /// missing ones keep their defaults.
        /// </summary>
        public DefaultSelection(XmlNodeList nodeList) { FromXml(nodeList); }

        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("node");
                WriteElement(writer, "id", _id);
                WriteElement(writer, "objectname", _objectName);
                WriteElement(writer, "attribute", _attribute);
                // Written as "True" or "False", which Convert.ToBoolean reads back.
                WriteElement(writer, "selection", _selection.ToString());
            writer.WriteEndElement();
        }

        private void FromXml(XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                if (node.Name.Equals("id"))
                    _id = GetAttributeValue(node);

                if (node.Name.Equals("objectname"))
                    _objectName = GetAttributeValue(node);

                if (node.Name.Equals("attribute"))
                    _attribute = GetAttributeValue(node);

                // A missing value attribute gives an empty string, which Convert.ToBoolean rejects
                // with a FormatException that propagates out of the constructor.
                if (node.Name.Equals("selection"))
                    _selection = Convert.ToBoolean(GetAttributeValue(node));
            }
        }

        /// <summary>
        /// Unlike the Configuration version, this one has no try/catch, so a writer error reaches
        /// the caller of ToXml.
        /// </summary>
        private void WriteElement(XmlWriter writer, string attribute, Object value)
        {
            writer.WriteStartElement(attribute);
            if (value != null && value.GetType().Name != "DBNull")
            {
                writer.WriteStartAttribute("value");
                writer.WriteValue(value);
                writer.WriteEndAttribute();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Any exception, such as a missing 'value' attribute, yields an empty string without
        /// logging.
        /// </summary>
        private static string GetAttributeValue(XmlNode node)
        {
            try
            {
                XmlAttributeCollection attributes = node.Attributes;
                return attributes["value"].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }
        public string Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value; }
        }

        public bool Selection
        {
            get { return _selection; }
            set { _selection = value; }
        }
   }
}
