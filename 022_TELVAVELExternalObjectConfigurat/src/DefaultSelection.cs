/*
 * Holds one saved default-selection entry (id, service, agent and a selection flag) and converts
 * it to and from XML. ToXml writes a "node" element with one child per field, and each value goes
 * in that child's "value" attribute. The XmlNodeList constructor reads those children back through
 * FromXml, and fields it does not find keep their defaults.
 */
using System;
using System.Xml;

namespace TELVAVEL.ExternalObjectConfigurator
{
    public class DefaultSelection
    {
        private string _agent = "";
        /// <summary>
        /// Starts as a new GUID string until FromXml or the setter replaces it.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();
        private bool _selection = false;

        private string _service = "";

        public DefaultSelection(XmlNodeList nodeList)
        {
            FromXml(nodeList);
        }

        public DefaultSelection()
        {
        }

        public string Agent
        {
            get { return _agent; }
            set { _agent = value; }
        }

        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        public bool Selection
        {
            get { return _selection; }
            set { _selection = value; }
        }

        public string Service
        {
            get { return _service; }
            set
            {
                _service = value;
            }
        }

        /// <summary>
        /// Selection is written with bool.ToString ("True" or "False"), which Convert.ToBoolean in
        /// FromXml accepts.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("node");

            WriteElement(writer, "id", _id);
            WriteElement(writer, "service", _service);
            WriteElement(writer, "agent", _agent);
            WriteElement(writer, "selection", _selection.ToString());

            writer.WriteEndElement();
        }

        /// <summary>
        /// Element names must match exactly, including case, and unknown names are ignored. When a
        /// name repeats, the last one wins.
        /// </summary>
        private void FromXml(XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                if (node.Name.Equals("id"))
                    _id = GetAttributeValue(node);

                if (node.Name.Equals("service"))
                    _service = GetAttributeValue(node);

                if (node.Name.Equals("agent"))
                    _agent = GetAttributeValue(node);

                if (node.Name.Equals("selection"))
                    _selection = Convert.ToBoolean(GetAttributeValue(node));
            }
        }

        /// <summary>
        /// Any exception, such as a node with no "value" attribute, gives an empty string.
        /// </summary>
        private static string GetAttributeValue(XmlNode node)
        {
            try
            {
                XmlAttributeCollection nodeList = node.Attributes;
                return nodeList["value"].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The element is always written, but its "value" attribute is left out for null or DBNull,
        /// so reading it back gives an empty string.
        /// </summary>
        private void WriteElement(XmlWriter writer, string attribute, object value)
        {
            writer.WriteStartElement(attribute);
            if ((value != null) && (value.GetType().Name != "DBNull"))
            {
                writer.WriteStartAttribute("value");
                writer.WriteValue(value);
                writer.WriteEndAttribute();
            }
            writer.WriteEndElement();
        }
    }
}
