using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using ServiceDesk;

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
    /// Service Desk list reader: asks the service desk for the requests that match the filters (sys_&lt;field&gt;;
    /// sys_duedatebefore and sys_duedateafter bound the due dates) and writes them as the XML the calendar reads:
    /// &lt;ServiceRequestList&gt;&lt;ServiceRequest subject=".." ..&gt;&lt;duedatemonth/&gt;&lt;duedateday/&gt;..
    /// </summary>
    public class SD
    {
        public string getSDXmlList(SDParameterList parameters)
        {
            Dictionary<string, string> filters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (SDParameter p in parameters)
                filters[p.Name.Substring(4)] = p.Value;
            DateTime from = DateTime.Parse(filters["duedatebefore"], CultureInfo.InvariantCulture);
            DateTime to = DateTime.Parse(filters["duedateafter"], CultureInfo.InvariantCulture);
            filters.Remove("duedatebefore");
            filters.Remove("duedateafter");

            XmlDocument doc = new XmlDocument();
            XmlElement list = doc.CreateElement("ServiceRequestList");
            doc.AppendChild(list);
            foreach (Dictionary<string, string> r in ServiceDeskServer.GetServiceRequests(filters, from, to))
            {
                XmlElement e = doc.CreateElement("ServiceRequest");
                foreach (KeyValuePair<string, string> f in r)
                    e.SetAttribute(f.Key, f.Value);
                DateTime due = DateTime.Parse(r["duedate"], CultureInfo.InvariantCulture);
                // The calendar matches the month modulo 4 (three months asked for never share a value).
                e.AppendChild(doc.CreateElement("duedatemonth")).InnerText = (due.Month % 4).ToString();
                e.AppendChild(doc.CreateElement("duedateday")).InnerText = due.Day.ToString();
                list.AppendChild(e);
            }
            return doc.OuterXml;
        }
    }
}
