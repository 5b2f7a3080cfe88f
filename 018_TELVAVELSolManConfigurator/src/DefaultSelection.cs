/*
 * Records one monitor, object name and MTE name triple, and moves it to and from XML. The
 * XmlNodeList constructor copies each recognised child into its field. ToXml writes the same three
 * names inside a "node" element, so an entry it writes reads back unchanged. The parameterless
 * constructor leaves all three fields as empty strings.
 */
using System;
using System.Xml;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// One MTE ticked by default, keyed "Monitor/ObjectName/MteName". Stored as a "node" element whose children each carry a "value" attribute.
    /// </summary>
    public class DefaultSelection
    {
        private string _monitor = "";
        private string _objectName = "";
        private string _mteName = "";

        public DefaultSelection()
        {
        }

        /// <summary>
        /// Unrecognised names are skipped. A missing name keeps its "" default, and a repeated name
        /// ends with the last value in the list.
        /// </summary>
        public DefaultSelection(XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                if (node.Name.Equals("monitor"))
                    _monitor = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("objectname"))
                    _objectName = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("mtename"))
                    _mteName = Configuration.GetAttributeValue(node);
            }
        }

        public string Monitor
        {
            get { return _monitor; }
            set { _monitor = value; }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value; }
        }

        public string MteName
        {
            get { return _mteName; }
            set { _mteName = value; }
        }

        public void ToXml(XmlWriter writer)
        {
            // The opening and closing calls enclose exactly three children, so the writer must be
            // positioned where a child element is allowed.
            writer.WriteStartElement("node");
            Configuration.WriteElement(writer, "monitor", _monitor);
            Configuration.WriteElement(writer, "objectname", _objectName);
            Configuration.WriteElement(writer, "mtename", _mteName);
            writer.WriteEndElement();
        }
    }
}
