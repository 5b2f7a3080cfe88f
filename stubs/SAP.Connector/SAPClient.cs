// Stand-in for the SAP .NET Connector (SAP.Connector): SAPClient, the base of generated proxies. SAPInvoke hands
// each call to the SAP system named by ASHOST/SYSNR (gateway port 33<SYSNR>) as one XML request over TCP and
// turns the answer into the OUT and INOUT parameters, in signature order.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Xml;

namespace SAP.Connector
{
    public class SAPClient : Component
    {
        private Hashtable _connection = new Hashtable();

        public SAPClient()
        {
        }

        public SAPClient(string connectionString)
        {
            foreach (string pair in connectionString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    _connection[pair.Substring(0, eq).ToUpperInvariant()] = pair.Substring(eq + 1);
            }
        }

        public SAPClient(IContainer container)
        {
            container.Add(this);
        }

        private string Setting(string key)
        {
            return _connection[key] as string ?? "";
        }

        protected object[] SAPInvoke(string method, object[] methodParamsIn)
        {
            MethodInfo mi = GetType().GetMethod(method);
            RfcMethodAttribute rfc = (RfcMethodAttribute)Attribute.GetCustomAttribute(mi, typeof(RfcMethodAttribute));
            // A missing host raises a plain System.Exception here, not one of the connector's own
            // RFC exception types.
            if (Setting("ASHOST") == "")
                throw new Exception("Connect to SAP gateway failed: no ASHOST in the connection string");

            XmlDocument req = new XmlDocument();
            XmlElement root = req.CreateElement("call");
            req.AppendChild(root);
            root.SetAttribute("function", rfc.AbapName);
            root.SetAttribute("client", Setting("CLIENT"));
            root.SetAttribute("user", Setting("USER"));
            root.SetAttribute("passwd", Setting("PASSWD"));
            ArrayList outs = new ArrayList();
            int i = 0;
            foreach (ParameterInfo p in mi.GetParameters())
            {
                RfcParameterAttribute pa = (RfcParameterAttribute)Attribute.GetCustomAttribute(p, typeof(RfcParameterAttribute));
                if (pa.Direction != RFCINOUT.OUT)
                    Encode(root, "p", pa.AbapName, methodParamsIn[i++]);
                if (pa.Direction != RFCINOUT.IN)
                    outs.Add(new object[] { pa.AbapName, p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType });
            }

            XmlDocument resp = Send(req);
            // Errors from the server also surface as a plain System.Exception that carries the
            // server's text, not as the connector's RFC exception types.
            if (resp.DocumentElement.Name == "error")
                throw new Exception(resp.DocumentElement.InnerText);
            object[] results = new object[outs.Count];
            for (int k = 0; k < outs.Count; k++)
            {
                object[] o = (object[])outs[k];
                XmlElement e = (XmlElement)resp.DocumentElement.SelectSingleNode("p[@name='" + o[0] + "']");
                results[k] = Decode(e, (Type)o[1]);
            }
            return results;
        }

        private XmlDocument Send(XmlDocument req)
        {
            int sysnr = Int32.Parse(Setting("SYSNR") == "" ? "0" : Setting("SYSNR"));
            using (TcpClient tcp = new TcpClient(Setting("ASHOST"), 3300 + sysnr))
            {
                NetworkStream s = tcp.GetStream();
                byte[] data = Encoding.UTF8.GetBytes(req.OuterXml);
                s.Write(data, 0, data.Length);
                tcp.Client.Shutdown(SocketShutdown.Send);
                MemoryStream answer = new MemoryStream();
                s.CopyTo(answer);
                XmlDocument resp = new XmlDocument();
                resp.LoadXml(Encoding.UTF8.GetString(answer.ToArray()));
                return resp;
            }
        }

        private static void Encode(XmlElement parent, string tag, string name, object value)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(tag);
            if (name != null)
                e.SetAttribute("name", name);
            parent.AppendChild(e);
            if (value is SAPTable)
            {
                foreach (object row in (SAPTable)value)
                    Encode(e, "row", null, row);
            }
            else if (value is SAPStructure)
            {
                foreach (PropertyInfo pi in value.GetType().GetProperties())
                {
                    RfcFieldAttribute fa = (RfcFieldAttribute)Attribute.GetCustomAttribute(pi, typeof(RfcFieldAttribute));
                    if (fa != null)
                        Encode(e, "f", fa.AbapName, pi.GetValue(value, null));
                }
            }
            else if (value is byte[])
                e.InnerText = BitConverter.ToString((byte[])value).Replace("-", "");
            else if (value != null)
                e.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Decode(XmlElement e, Type type)
        {
            if (typeof(SAPTable).IsAssignableFrom(type))
            {
                SAPTable table = (SAPTable)Activator.CreateInstance(type);
                if (e != null)
                    foreach (XmlElement row in e.SelectNodes("row"))
                        ((IList)table).Add(Decode(row, table.GetElementType()));
                return table;
            }
            if (typeof(SAPStructure).IsAssignableFrom(type))
            {
                object s = Activator.CreateInstance(type);
                foreach (PropertyInfo pi in type.GetProperties())
                {
                    RfcFieldAttribute fa = (RfcFieldAttribute)Attribute.GetCustomAttribute(pi, typeof(RfcFieldAttribute));
                    if (fa != null)
                        pi.SetValue(s, Decode(e == null ? null : (XmlElement)e.SelectSingleNode("f[@name='" + fa.AbapName + "']"), pi.PropertyType), null);
                }
                return s;
            }
            string text = e == null ? "" : e.InnerText;
            if (type == typeof(string))
                return text;
            if (type == typeof(byte[]))
            {
                byte[] b = new byte[text.Length / 2];
                for (int i = 0; i < b.Length; i++)
                    b[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
                return b;
            }
            return Convert.ChangeType(text == "" ? "0" : text, type, CultureInfo.InvariantCulture);
        }
    }
}
