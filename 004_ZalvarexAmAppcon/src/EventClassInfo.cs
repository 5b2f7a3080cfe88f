/*
 * Wraps one event class's id, name and supported-severity bit mask, built from a server
 * SClassCounterInfo or from raw values. It emits them as a CLS XML element, which
 * EventCategoryTreeItem appends under its category element.
 */
using System;
using tMOEManagement;
using tGAMServer;
using System.Xml;

namespace Zalvarex.Am.Appcon
{
    /**
     * Encapsulates information about event class.
     */

    [Serializable]
    public class EventClassInfo
    {
        private int m_id;
        private String m_name;
        private Int16 m_supportedSeveritiesMask;

        internal EventClassInfo(SClassCounterInfo scci)
        {
            m_id = scci.lClsCntId;
            m_name = scci.strClsCntName;
            m_supportedSeveritiesMask = scci.usBitMask;
        }

        internal EventClassInfo(int id, String name, Int16 supportedSeveritiesMask)
        {
            m_id = id;
            m_name = name;
            m_supportedSeveritiesMask = supportedSeveritiesMask;
        }

        /**
         * @return event class ID.
         */
        public int Id
        {
            get { return m_id; }
        }

        /**
         * @return 16-bit mask that describes supported event severities.
         */

        public Int16 SupportedSeveritiesMask
        {
            get { return m_supportedSeveritiesMask; }
        }

        /**
         * @return event class name. 
         */

        public String Name
        {
            get { return m_name; }
        }

        public XmlElement CreatetXmlElement(XmlDocument xmlDocument)
        {
            XmlElement xmlElement = xmlDocument.CreateElement("CLS");
            xmlElement.SetAttribute("ID", m_id.ToString());
            xmlElement.SetAttribute("NAME", m_name);
            // The mask is a signed Int16, so it is written in signed decimal: a mask with only bit
            // 15 set appears as -32768, and one with bits 0 and 2 set appears as 5.
            xmlElement.SetAttribute("SEVMASK", m_supportedSeveritiesMask.ToString());
            return xmlElement;
        }
    }
}
