// Stand-in for the service desk server (the outside tGSD service desk that keeps the service requests). It answers
// the requests of its data file (servicerequests.xml beside this assembly, or the file SERVICEDESK_DATA names) that
// match the filters a client sends, due in the window asked for, ordered by due date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace ServiceDesk
{
    public static class ServiceDeskServer
    {
        public static string DataFile
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("SERVICEDESK_DATA");
                if (!string.IsNullOrEmpty(p)) return p;
                // The code base, not the location: ASP.NET runs a shadow copy of the assembly.
                return Path.Combine(Path.GetDirectoryName(new Uri(typeof(ServiceDeskServer).Assembly.CodeBase).LocalPath), "servicerequests.xml");
            }
        }

        /// <summary>
        /// The requests (each as its fields by name) due from 'dueFrom' to 'dueTo' whose fields equal the filters
        /// (case-insensitive). A filter on a field no request has is no condition.
        /// </summary>
        public static List<Dictionary<string, string>> GetServiceRequests(IDictionary<string, string> filters, DateTime dueFrom, DateTime dueTo)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(DataFile);
            List<Dictionary<string, string>> all = new List<Dictionary<string, string>>();
            Dictionary<string, bool> fields = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("ServiceRequest"))
            {
                Dictionary<string, string> r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (XmlAttribute a in e.Attributes) { r[a.Name] = a.Value; fields[a.Name] = true; }
                all.Add(r);
            }
            List<Dictionary<string, string>> found = new List<Dictionary<string, string>>();
            foreach (Dictionary<string, string> r in all)
            {
                DateTime due = Due(r);
                bool match = due >= dueFrom && due <= dueTo;
                foreach (KeyValuePair<string, string> f in filters)
                {
                    string v;
                    if (fields.ContainsKey(f.Key) && !(r.TryGetValue(f.Key, out v) && string.Equals(v, f.Value, StringComparison.OrdinalIgnoreCase)))
                        match = false;
                }
                if (match) found.Add(r);
            }
            found.Sort(delegate(Dictionary<string, string> a, Dictionary<string, string> b) { return Due(a).CompareTo(Due(b)); });
            return found;
        }

        private static DateTime Due(Dictionary<string, string> r)
        {
            string v;
            return r.TryGetValue("duedate", out v) ? DateTime.Parse(v, CultureInfo.InvariantCulture) : DateTime.MaxValue;
        }
    }
}
