/*
 * Holds one external system's settings and converts them to and from the SYSTEM element layout of
 * the configuration file. FromXml fills the fields from child elements, and ToXml writes them back
 * through Configuration.WriteElement. GetAttributeValue, shared with Configuration and Monitoring,
 * extracts each element's value attribute. Instances appear in the systems list box by name and
 * are edited in a property grid.
 */
using System;
using System.ComponentModel;
using System.Xml;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// One external system (a SYSTEM element of Config.xml): its id and name, the login to the
	/// external web service and the threshold set asked for at login. Deleted systems are kept in
	/// the list until Save leaves them out.
	/// </summary>
	public class ConfigurationExt
	{
		/// <summary>
		/// ToXml does not write this flag; Configuration.Save reads it to skip the entry.
		/// </summary>
		private bool _deleted = false;
		private bool _jazzeyEnabled = true;
		/// <summary>
		/// Each new instance gets a fresh GUID. A loaded entry keeps the id from its jazzeyid
		/// element, and an entry without that element gets a new id on every load.
		/// </summary>
		private string _jazzeyId = Guid.NewGuid().ToString();
		private string _jazzeyName = "";
		private string _jazzeyUser = "";
		private string _jazzeyPassword = "";
		private string _jazzeyWebserviceUrl = "";
		private string _jazzeyWebserviceUser = "";
		private string _jazzeyWebservicePassword = "";
		private string _jazzeyWebserviceDomain = "";
		private string _thresholdSet = "";

		[Browsable(false)]
		public bool Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

		public bool JazzeyEnabled
		{
			get { return _jazzeyEnabled; }
			set { _jazzeyEnabled = value; }
		}

		/// <summary>
		/// Shown but not editable in the property grid; FromXml and other code can still set it.
		/// </summary>
		[ReadOnly(true)]
		public string JazzeyId
		{
			get { return _jazzeyId; }
			set { _jazzeyId = value; }
		}

		public string JazzeyName
		{
			get { return _jazzeyName; }
			set { _jazzeyName = value; }
		}

		public string JazzeyUser
		{
			get { return _jazzeyUser; }
			set { _jazzeyUser = value; }
		}

		[PasswordPropertyText(true)]
		public string JazzeyPassword
		{
			get { return _jazzeyPassword; }
			set { _jazzeyPassword = value; }
		}

		public string JazzeyWebserviceUrl
		{
			get { return _jazzeyWebserviceUrl; }
			set { _jazzeyWebserviceUrl = value; }
		}

		public string JazzeyWebserviceUser
		{
			get { return _jazzeyWebserviceUser; }
			set { _jazzeyWebserviceUser = value; }
		}

		[PasswordPropertyText(true)]
		public string JazzeyWebservicePassword
		{
			get { return _jazzeyWebservicePassword; }
			set { _jazzeyWebservicePassword = value; }
		}

		public string JazzeyWebserviceDomain
		{
			get { return _jazzeyWebserviceDomain; }
			set { _jazzeyWebserviceDomain = value; }
		}

		public string ThresholdSet
		{
			get { return _thresholdSet; }
			set { _thresholdSet = value; }
		}

		/// <summary>
		/// The list box displays this text, so a system with an empty name appears as an empty row.
		/// </summary>
		public override string ToString()
		{
			return _jazzeyName;
		}

		public void FromXml(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				string value = GetAttributeValue(node);
				switch (node.Name)
				{
					// Convert.ToBoolean accepts True or False in any case, which is the form ToXml
					// writes. An empty or other value throws FormatException, and
					// Configuration.Init catches it.
					case "jazzeyenabled": _jazzeyEnabled = Convert.ToBoolean(value); break;
					case "jazzeyid": _jazzeyId = value; break;
					case "jazzeyname": _jazzeyName = value; break;
					case "jazzeyuser": _jazzeyUser = value; break;
					case "jazzeypassword": _jazzeyPassword = value; break;
					case "jazzeywebserviceurl": _jazzeyWebserviceUrl = value; break;
					case "jazzeywebserviceuser": _jazzeyWebserviceUser = value; break;
					case "jazzeywebservicepassword": _jazzeyWebservicePassword = value; break;
					case "jazzeywebservicedomain": _jazzeyWebserviceDomain = value; break;
					case "thresholdset": _thresholdSet = value; break;
				}
			}
		}

		public void ToXml(XmlWriter writer)
		{
			writer.WriteStartElement("SYSTEM");
			Configuration.WriteElement(writer, "jazzeyenabled", _jazzeyEnabled.ToString());
			Configuration.WriteElement(writer, "jazzeyid", _jazzeyId);
			Configuration.WriteElement(writer, "jazzeyname", _jazzeyName);
			Configuration.WriteElement(writer, "jazzeyuser", _jazzeyUser);
			Configuration.WriteElement(writer, "jazzeypassword", _jazzeyPassword);
			Configuration.WriteElement(writer, "jazzeywebserviceurl", _jazzeyWebserviceUrl);
			Configuration.WriteElement(writer, "jazzeywebserviceuser", _jazzeyWebserviceUser);
			Configuration.WriteElement(writer, "jazzeywebservicepassword", _jazzeyWebservicePassword);
			Configuration.WriteElement(writer, "jazzeywebservicedomain", _jazzeyWebserviceDomain);
			Configuration.WriteElement(writer, "thresholdset", _thresholdSet);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Returns "" when the element has no "value" attribute.
		/// </summary>
		public static string GetAttributeValue(XmlNode node)
		{
			// Attributes is null for nodes that are not elements, such as comments or text, so
			// these also yield an empty string.
			if (node.Attributes == null || node.Attributes["value"] == null)
				return "";
			return node.Attributes["value"].Value;
		}
	}
}
