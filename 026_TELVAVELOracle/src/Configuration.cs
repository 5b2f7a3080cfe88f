/*
 * Loads and saves the program settings through one shared instance. Init reads an XML file into
 * the fields and the system list and remembers the path. Save writes everything back to that path.
 * Each setting is a string whose default stays when its element is absent. Query looks up systems
 * in ConfigurationOracles by OracleId when it connects. Systems flagged Deleted stay in memory
 * until the next Init but are left out on Save, so they disappear once the saved file is loaded
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TELVAVEL.Oracle
{
	/// <summary>
	/// The settings of Oracle2SMC (Config.xml), shared by the configurator, which writes them, and
	/// the service, which reads them: root element ORACLE2SMC with one element per setting (its value
	/// in a "value" attribute) and the Oracle systems under SYSTEMS/SYSTEM.
	/// </summary>
	public sealed class Configuration
	{
		#region Variables

		/// <summary>
		/// Init replaces this before loading. A Save without Init writes Config.xml relative to the
		/// current directory.
		/// </summary>
		private string _configFile = "Config.xml";
		private List<ConfigurationOracle> _configurationOracles = new List<ConfigurationOracle>();
		private string _defaultSelection = "OFF";
		private string _logging = "OFF";
		private string _messageNodeName = "";
		private string _nmWebserviceDomain = "";
		private string _nmWebservicePassword = "";
		private string _nmWebserviceUrl = "http://localhost/SCWS/nmws.asmx";
		private string _nmWebserviceUser = "";
		private string _period = "60";
		/// <summary>
		/// Only read and written back; no property exposes it.
		/// </summary>
		private string _version = "1.0";
		private string _xmlFile = "OracleObject.xml";
		private static readonly Configuration _instance = new Configuration();

		#endregion

		#region Properties

		/// <summary>
		/// The setter replaces the whole list. Init clears and refills whatever list is current, so
		/// a list handed in here is the one Init empties.
		/// </summary>
		public List<ConfigurationOracle> ConfigurationOracles
		{
			get {return _configurationOracles;}
			set {_configurationOracles = value;}
		}

		public string DefaultSelection
		{
			get {return _defaultSelection;}
			set {_defaultSelection = value;}
		}

		public static Configuration Instance
		{
			get {return _instance;}
		}

		public string Logging
		{
			get {return _logging;}
			set {_logging = value;}
		}

		public string MessageNodeName
		{
			get {return _messageNodeName;}
			set {_messageNodeName = value;}
		}

		public string NMWebserviceDomain
		{
			get {return _nmWebserviceDomain;}
			set {_nmWebserviceDomain = value;}
		}

		public string NMWebservicePassword
		{
			get {return _nmWebservicePassword;}
			set {_nmWebservicePassword = value;}
		}

		public string NMWebserviceUrl
		{
			get {return _nmWebserviceUrl;}
			set {_nmWebserviceUrl = value;}
		}

		public string NMWebserviceUser
		{
			get {return _nmWebserviceUser;}
			set {_nmWebserviceUser = value;}
		}

		public string Period
		{
			get {return _period;}
			set {_period = value;}
		}

		/// <summary> a file name without a directory lies beside the program </summary>
		public string XmlFile
		{
			get
			{
				// Example: "OracleObject.xml" resolves to the program's base directory plus that
				// name; a rooted path such as "D:\data\obj.xml" is returned unchanged. Save writes
				// the stored value, so a relative name stays relative in the file.
				if (Path.IsPathRooted(_xmlFile))
					return _xmlFile;
				else
					return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _xmlFile);
			}
			set {_xmlFile = value;}
		}

		#endregion

		#region File Functions

		public bool Init(string configFile)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				// With a null resolver, no external DTDs or entities are fetched while loading.
				doc.XmlResolver = null;
				// Set before Load, so a load that fails still points Save at the new path.
				_configFile = configFile;
				doc.Load(configFile);
				// Only direct children of the root are settings. Names match case-sensitively,
				// unknown elements are ignored, and a repeated element keeps its last value. A
				// missing value attribute yields "".
				foreach (XmlNode node in doc.DocumentElement.ChildNodes)
				{
					if (node.Name.Equals("version")) _version = GetAttributeValue(node);
					if (node.Name.Equals("period")) _period = GetAttributeValue(node);
					if (node.Name.Equals("xmlfile")) _xmlFile = GetAttributeValue(node);
					if (node.Name.Equals("nmwebserviceurl")) _nmWebserviceUrl = GetAttributeValue(node);
					if (node.Name.Equals("nmwebservicedomain")) _nmWebserviceDomain = GetAttributeValue(node);
					if (node.Name.Equals("nmwebserviceuser")) _nmWebserviceUser = GetAttributeValue(node);
					if (node.Name.Equals("nmwebservicepassword")) _nmWebservicePassword = GetAttributeValue(node);
					if (node.Name.Equals("messagenodename")) _messageNodeName = GetAttributeValue(node);
					if (node.Name.Equals("logging")) _logging = GetAttributeValue(node);
					if (node.Name.Equals("defaultselection")) _defaultSelection = GetAttributeValue(node);
				}
				// Cleared only after the settings loop. If loading fails earlier, the old systems
				// remain. A SYSTEM that fails to parse leaves the list partly filled, and Init
				// returns false.
				_configurationOracles.Clear();
				// GetElementsByTagName searches the whole document, so SYSTEM elements count
				// wherever they sit, not only under SYSTEMS.
				foreach (XmlNode nodeXml in doc.GetElementsByTagName("SYSTEM"))
				{
					ConfigurationOracle configurationOracle = new ConfigurationOracle();
					configurationOracle.FromXml(nodeXml.ChildNodes);
					_configurationOracles.Add(configurationOracle);
				}
				return true;
			}
			catch (Exception ex)
			{
				// Settings read before the failure keep their new values; the only signs of the
				// failure are the false result and the log entry.
				Logger.Log.Error("Configuration::Init", ex);
				return false;
			}
		}

		public void Save()
		{
			try
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				// Overwrites the whole file. The elements are written under the names Init reads.
				XmlWriter writer = XmlWriter.Create(_configFile, settings);
				writer.WriteStartElement("ORACLE2SMC");
				WriteElement(writer, "version", _version);
				WriteElement(writer, "period", _period);
				WriteElement(writer, "xmlfile", _xmlFile);
				WriteElement(writer, "nmwebserviceurl", _nmWebserviceUrl);
				WriteElement(writer, "nmwebservicedomain", _nmWebserviceDomain);
				WriteElement(writer, "nmwebserviceuser", _nmWebserviceUser);
				WriteElement(writer, "nmwebservicepassword", _nmWebservicePassword);
				WriteElement(writer, "messagenodename", _messageNodeName);
				WriteElement(writer, "logging", _logging);
				WriteElement(writer, "defaultselection", _defaultSelection);
				writer.WriteStartElement("SYSTEMS");
				foreach (ConfigurationOracle configurationOracle in _configurationOracles)
				{
					// Deleted systems stay in memory but are not written.
					if (!configurationOracle.Deleted)
						configurationOracle.ToXml(writer);
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.Close();
			}
			catch (Exception ex)
			{
				// Errors are only logged; the caller gets no result to check.
				Logger.Log.Error("Configuration::Save", ex);
			}
		}

		#endregion

		/// <summary>
		/// Shared with ConfigurationOracle.FromXml. Returning "" for a missing attribute lets
		/// string settings load, but numeric and boolean conversions of "" throw.
		/// </summary>
		internal static string GetAttributeValue(XmlNode node)
		{
			XmlAttribute attribute = node.Attributes["value"];
			return attribute == null ? "" : attribute.Value;
		}

		/// <summary>
		/// Writes an element in the form &lt;name value="..."/&gt;, the form GetAttributeValue
		/// reads.
		/// </summary>
		internal static void WriteElement(XmlWriter writer, string name, string value)
		{
			writer.WriteStartElement(name);
			writer.WriteAttributeString("value", value);
			writer.WriteEndElement();
		}
	}
}
