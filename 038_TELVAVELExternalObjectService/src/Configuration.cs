/*
 * Holds the service's settings in one object that is created when the class is first used. Init
 * loads an XML file and copies the value attributes of the EXTOBJ2SMC element's children into the
 * string fields. It then rebuilds the list of ConfigurationExt, one for each SYSTEM element. A
 * setting keeps its default until a child with the matching lowercase name is read, and child
 * elements with other names are ignored. Apart from the live system list, the properties only have
 * getters, so Init is the only way these values change.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TELVAVEL.ExternalObjectService
{
	/// <summary>
	/// Process-wide settings read from Config.xml (element EXTOBJ2SMC, one SYSTEM element per
	/// external system), the same file the configurator writes.
	/// </summary>
	public sealed class Configuration
	{
		/// <summary>
		/// Instance always returns this single object, shared by the whole process.
		/// </summary>
		private static readonly Configuration _instance = new Configuration();

		private string _period = "60";
		private string _xmlFile = "ExternalObject.xml";
		private string _extension = "";
		private string _nmWebserviceUrl = "http://localhost/SCWS/nmws.asmx";
		private string _nmWebserviceDomain = "";
		private string _nmWebserviceUser = "";
		private string _nmWebservicePassword = "";
		/// <summary>
		/// By default the node name is the local computer's name.
		/// </summary>
		private string _messageNodeName = Environment.MachineName;
		private string _managedObjectTypeId = "30";
		/// <summary>
		/// ConfigurationExts returns this live list itself, so readers see whatever Init last
		/// loaded.
		/// </summary>
		private List<ConfigurationExt> _configurationExts = new List<ConfigurationExt>();

		public static Configuration Instance
		{
			get { return _instance; }
		}

		public List<ConfigurationExt> ConfigurationExts
		{
			get { return _configurationExts; }
		}

		public string Extension
		{
			get { return _extension; }
		}

		public string ManagedObjectTypeId
		{
			get { return _managedObjectTypeId; }
		}

		public string MessageNodeName
		{
			get { return _messageNodeName; }
		}

		public string NMWebserviceDomain
		{
			get { return _nmWebserviceDomain; }
		}

		public string NMWebservicePassword
		{
			get { return _nmWebservicePassword; }
		}

		public string NMWebserviceUrl
		{
			get { return _nmWebserviceUrl; }
		}

		public string NMWebserviceUser
		{
			get { return _nmWebserviceUser; }
		}

		public string Period
		{
			get { return _period; }
		}

		/// <summary>
		/// A name without a directory is taken from the application folder.
		/// </summary>
		public string XmlFile
		{
			get
			{
				// Any slash or backslash counts as a path and is returned unchanged. For example,
				// "ExternalObject.xml" becomes BaseDirectory\ExternalObject.xml, while
				// "data/x.xml" stays relative to the current directory.
				if (_xmlFile.Contains("\\") || _xmlFile.Contains("/"))
					return _xmlFile;
				return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _xmlFile);
			}
		}

		/// <summary>
		/// Reads the file; returns false and logs when it is missing or has no EXTOBJ2SMC element.
		/// </summary>
		public bool Init(string configFile)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(configFile);
				// Without an EXTOBJ2SMC element, Item(0) is null and .ChildNodes throws
				// NullReferenceException. The catch turns this into false.
				FromXml(doc.GetElementsByTagName("EXTOBJ2SMC").Item(0).ChildNodes);
				// The list is cleared only after the file has loaded and the main settings are
				// read. A second Init therefore replaces the systems rather than appending to
				// them.
				_configurationExts.Clear();
				// GetElementsByTagName searches the whole document, so a SYSTEM element anywhere
				// in the file counts, not only under EXTOBJ2SMC.
				foreach (XmlNode node in doc.GetElementsByTagName("SYSTEM"))
				{
					ConfigurationExt item = new ConfigurationExt();
					item.FromXml(node.ChildNodes);
					_configurationExts.Add(item);
				}
				return true;
			}
			catch (Exception e)
			{
				Logger.Log.Error("Configuration::Init", e);
				// On failure, any settings already copied before the exception keep their new
				// values.
				return false;
			}
		}

		private void FromXml(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				// A child without a value attribute yields "" and overwrites the default. For
				// example, an empty period element sets Period to "".
				string value = ConfigurationExt.GetAttributeValue(node);
				switch (node.Name)
				{
					case "extension": _extension = value; break;
					case "period": _period = value; break;
					case "xmlfile": _xmlFile = value; break;
					case "nmwebserviceurl": _nmWebserviceUrl = value; break;
					case "nmwebservicedomain": _nmWebserviceDomain = value; break;
					case "nmwebserviceuser": _nmWebserviceUser = value; break;
					case "nmwebservicepassword": _nmWebservicePassword = value; break;
					case "messagenodename": _messageNodeName = value; break;
					case "managedobjecttypeid": _managedObjectTypeId = value; break;
				}
			}
		}
	}
}
