/*
 * Describes one monitored JMX system and converts it to and from a SYSTEM element of the
 * configuration file. FromXml fills the fields from the element's children, decrypting the
 * password. ToXml writes the same names back in a fixed order, encrypting the password. Checked
 * and Deleted are never written, and Configuration.ToXml skips any entry whose Deleted flag is
 * set.
 */
using System;
using System.Xml;

namespace RT.JMX2SMCenter
{
	public sealed class ConfigurationJMX
	{
		#region Variables

		private bool _jmxEnabled = true;

		private string _jmxName = "";

		/// <summary>
		/// A fresh GUID per instance. It survives a reload only if an id element is read back;
		/// otherwise each load gives the system a new id.
		/// </summary>
		private string _jmxId = Guid.NewGuid().ToString();

		private string _jmxPassword = "";

		private string _jmxServiceUrl = "";

		private int _jmxType = 0;

		private string _jmxUser = "";
		
		private bool _deleted = false;

		private bool _checked = false;
		
		/// <summary>
		/// Text parsed by JMXAuth on every read, so text other than true or false throws
		/// FormatException there.
		/// </summary>
		private string _jmxAuth = "false";

		private string _jmxIPAddress = "127.0.0.1";

		private int _jmxAjpPort = 8009;

		#endregion

		public ConfigurationJMX()
		{			
		}		

		public bool JMXAuth
		{
			get{return Convert.ToBoolean(_jmxAuth);}
			set{_jmxAuth = value.ToString();}
		}
		
		#region Properties

		public bool Checked
		{
			get{return _checked;}
			set{_checked = value;}
		}

		public bool Deleted
		{
			get{return _deleted;}
			set{_deleted = value;}
		}

		public bool JMXEnabled
		{
			get{return _jmxEnabled;}
			set{_jmxEnabled = value;}
		}

		public string JMXIpAddress
		{
			get{return _jmxIPAddress;}
			set{_jmxIPAddress = value;}
		}

		public int JMXAjpPort
		{
			get{return _jmxAjpPort;}
			set{_jmxAjpPort = value;}
		}


		public string JMXName
		{
			get{return _jmxName;}
			set{_jmxName = value;}
		}

		public string JMXId
		{
			get{return _jmxId;}
			set{_jmxId = value;}
		}

		public string JMXPassword
		{
			get{return _jmxPassword;}
			set{_jmxPassword = value;}
		}

		public string JMXServiceUrl
		{
			get{return _jmxServiceUrl;}
			set{_jmxServiceUrl = value;}
		}

		public int JMXType
		{
			get{return _jmxType;}
			set{_jmxType = value;}
		}

		public string JMXUser
		{
			get{return _jmxUser;}
			set{_jmxUser = value;}
		}

		#endregion

		#region From-To

		/// <summary>
		/// Unlike Configuration's settings, enabled, type and ajpport are converted as they are
		/// read. A missing value attribute yields "", which makes Convert throw out of this method,
		/// and Configuration.Init then returns false. Absent elements keep the defaults; for
		/// example ajpport stays 8009.
		/// </summary>
		public void FromXml(XmlNodeList nodeList)
		{						
			foreach (XmlNode node in nodeList)
			{		
				if (node.Name.Equals("enabled"))
					_jmxEnabled = Convert.ToBoolean(GetAttributeValue(node));

				if (node.Name.Equals("name"))
					_jmxName = GetAttributeValue(node);

				if (node.Name.Equals("id"))
					_jmxId = GetAttributeValue(node);

				if (node.Name.Equals("type"))
					_jmxType = Convert.ToInt32(GetAttributeValue(node));

				if (node.Name.Equals("serviceurl"))
					_jmxServiceUrl = GetAttributeValue(node);

				if (node.Name.Equals("auth"))
					_jmxAuth = GetAttributeValue(node);
		
				if (node.Name.Equals("user"))
					_jmxUser = GetAttributeValue(node);

				// A failed decryption leaves the password empty rather than stopping the load.
				if (node.Name.Equals("password"))
					_jmxPassword = Decrypt(GetAttributeValue(node));
				
				if (node.Name.Equals("ipaddress"))
					_jmxIPAddress = GetAttributeValue(node);

				if (node.Name.Equals("ajpport"))
					_jmxAjpPort = Convert.ToInt32(GetAttributeValue(node));
					
			}
		}

		/// <summary>
		/// Every field is passed as a string. A string field set to null is written as an element
		/// with no value attribute, which reloads as "".
		/// </summary>
		public void ToXml(XmlWriter writer)
		{
			writer.WriteStartElement("SYSTEM");			
			WriteElement(writer, "enabled", _jmxEnabled.ToString());
			WriteElement(writer, "name", _jmxName);
			WriteElement(writer, "id", _jmxId);
			WriteElement(writer, "type", _jmxType.ToString());
			WriteElement(writer, "serviceurl", _jmxServiceUrl);
			WriteElement(writer, "auth",  _jmxAuth);
			WriteElement(writer, "user", _jmxUser);
			WriteElement(writer, "password", Encrypt(_jmxPassword));							
			WriteElement(writer, "ipaddress", _jmxIPAddress);
			WriteElement(writer, "ajpport", _jmxAjpPort.ToString());
			writer.WriteEndElement();			
		}

		/// <summary>
		/// The name serves as the object's text form wherever it is converted to a string.
		/// </summary>
		public override string ToString()
		{
			return _jmxName;
		}

		#endregion

		#region Encryption

		private string Decrypt(string data)
		{
			try
			{
				string result="";
				Zalvarex.Utils.Rtcryptography.Cryptography.TGenWrapper.decrypt(data, ref result);
				return result;
			}
			catch(Exception ex)
			{
				Logger.Log.Error("ConfigurationJMX::Decrypt", ex);
				return "";		
			}
		}

		private string Encrypt(string data)
		{
			try
			{
				string result="";
				Zalvarex.Utils.Rtcryptography.Cryptography.TGenWrapper.encrypt(data, ref result);
				return result;
			}
			catch(Exception ex)
			{
				Logger.Log.Error("ConfigurationJMX::Encrypt", ex);
				return "";		
			}
		}

		#endregion

		#region Auxiliar

		private static string GetAttributeValue(XmlNode node)
		{
			try
			{
				XmlAttributeCollection attributes = node.Attributes;
				return attributes["value"].Value;
			}
			catch(Exception ex)
			{
				Logger.Log.Error("ConfiguartionJMX::GetAttributeValue Node:" + node.Name, ex);
				return "";		
			}
		}

		private void WriteElement(XmlWriter writer, string attribute, object value)
		{
			try
			{
				writer.WriteStartElement(attribute);

				if ((value!=null) && (value.GetType().Name!="DBNull"))
				{
					writer.WriteStartAttribute("value");
					writer.WriteValue(value);
					writer.WriteEndAttribute();
				}
			
				writer.WriteEndElement();
			}
			catch (Exception ex)
			{
				Logger.Log.Error("ConfigurationJMX::WriteElement Attribute:" + attribute, ex);
			}
		}

		#endregion
	}
}
