using System;
using System.Collections.Generic;
using System.Xml;

namespace RT.WMNT.ServiceDesk.SD
{
    /// <summary>
    /// A request filter passed to the Service Desk (name as sys_... parameter, value).
    /// </summary>
    public class SDParameter
    {
        public string Name;
        public string Value;

        public SDParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class SDParameterList : List<SDParameter>
    {
    }

    /// <summary>
    /// Service Desk list reader. No Service Desk server belongs to this installation, so the list it returns
    /// holds no service requests; the filters are echoed as attributes of the list element.
    /// </summary>
    public class SD
    {
        public string getSDXmlList(SDParameterList parameters)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement list = doc.CreateElement("ServiceRequestList");
            foreach (SDParameter p in parameters)
                list.SetAttribute(XmlConvert.EncodeLocalName(p.Name), p.Value);
            doc.AppendChild(list);
            return doc.OuterXml;
        }
    }
}
