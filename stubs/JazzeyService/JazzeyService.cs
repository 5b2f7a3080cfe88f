// Stand-in for the external object ("Jazzey") SOAP service that 022 and 038 call: a small HTTP host on
// 127.0.0.1 answering the two operations their proxies send (login, states) from states.xml.
// Usage: mono JazzeyService.exe [port] [data file]   (defaults 18080, states.xml beside the exe)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace JazzeyService
{
    public static class Program
    {
        const string Ns = "http://jazzey.example/ws";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static XmlDocument _data = new XmlDocument();
        static Dictionary<string, string> _tickets = new Dictionary<string, string>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 18080;
            _data.Load(args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory + "states.xml");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("JazzeyService listening on http://127.0.0.1:" + port + "/axis2/services/JazzeyWS");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer;
                int status;
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement body = (XmlElement)request.GetElementsByTagName("Body", SoapNs)[0];
                    XmlElement operation = FirstElement(body);
                    XmlElement parameters = FirstElement(operation);
                    if (operation.LocalName == "login")
                        answer = Login(parameters);
                    else if (operation.LocalName == "states")
                        answer = States(parameters);
                    else
                        throw new Exception("Unknown operation " + operation.LocalName);
                    status = 200;
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = "<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>" + SecurityElementEscape(e.Message) + "</faultstring><detail/></soapenv:Fault>";
                }
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soapenv:Envelope xmlns:soapenv=\"" + SoapNs + "\"><soapenv:Body>" + answer + "</soapenv:Body></soapenv:Envelope>");
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>A user and password listed in the data file get a new ticket; anything else is refused.</summary>
        static string Login(XmlElement parameters)
        {
            string user = Field(parameters, "user");
            foreach (XmlElement u in _data.GetElementsByTagName("user"))
            {
                if (u.GetAttribute("name") == user && u.GetAttribute("password") == Field(parameters, "password"))
                {
                    string ticket = Guid.NewGuid().ToString();
                    _tickets[ticket] = user;
                    return "<ns:loginResponse xmlns:ns=\"" + Ns + "\"><ns:return><ns:ticket>" + ticket + "</ns:ticket></ns:return></ns:loginResponse>";
                }
            }
            throw new Exception("Login failed: invalid user or password");
        }

        /// <summary>States under the path of the key ("path:/" all, "path:/srv01" one node), for a valid ticket.</summary>
        static string States(XmlElement parameters)
        {
            if (!_tickets.ContainsKey(Field(parameters, "ticket")))
                throw new Exception("Invalid ticket");
            string key = Field(parameters, "key");
            if (!key.StartsWith("path:"))
                throw new Exception("Unknown key " + key);
            string path = key.Substring(5).TrimEnd('/') + "/";
            StringBuilder sb = new StringBuilder("<ns:statesResponse xmlns:ns=\"" + Ns + "\">");
            string now = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            foreach (XmlElement s in _data.GetElementsByTagName("state"))
            {
                if (!("/" + s.GetAttribute("node") + "/").StartsWith(path))
                    continue;
                sb.Append("<ns:return>");
                foreach (string item in new string[] { "node", "agent", "service", "resource" })
                    sb.Append("<ns:" + item + "><ns:displayName>" + SecurityElementEscape(s.GetAttribute(item)) + "</ns:displayName><ns:key>" + SecurityElementEscape(s.GetAttribute(item + "Key")) + "</ns:key></ns:" + item + ">");
                sb.Append("<ns:value><ns:key>" + SecurityElementEscape(s.GetAttribute("valueKey")) + "</ns:key><ns:unit>" + s.GetAttribute("unit") + "</ns:unit><ns:value>" + s.GetAttribute("value") + "</ns:value></ns:value>");
                sb.Append("<ns:color>" + s.GetAttribute("color") + "</ns:color><ns:timestamp>" + now + "</ns:timestamp></ns:return>");
            }
            return sb.Append("</ns:statesResponse>").ToString();
        }

        static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement)
                    return (XmlElement)n;
            throw new Exception("Empty element " + parent.Name);
        }

        static string Field(XmlElement parent, string name)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n.LocalName == name)
                    return n.InnerText;
            return "";
        }

        static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
