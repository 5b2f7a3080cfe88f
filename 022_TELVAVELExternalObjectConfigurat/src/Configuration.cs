/*
 * Holds the program's general settings in one shared instance, reads them and the list of external
 * systems from an XML file, and writes them back. Init parses the EXTOBJ2SMC children into the
 * string fields and builds one ConfigurationExt per SYSTEM element. Save writes the same general
 * fields and every non-deleted system, under a SYSTEMS element, to the path Init stored. Each
 * setting is a child element with a value attribute: WriteElement writes it and
 * ConfigurationExt.GetAttributeValue reads it. A field keeps its default when the file lacks its
 * element, and the attributes on the properties decide what the general property grid shows and
 * masks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// Process-wide settings, loaded from and saved to Config.xml (element EXTOBJ2SMC, one SYSTEM
	/// element per external system). A 1.0 file holds one system in the Jazzey* elements of the
	/// root; MainForm moves them into a ConfigurationExt (the *Deprecated properties).
	/// </summary>
	public sealed class Configuration
	{
		/// <summary>
		/// Created once when the type loads, so every form edits this same object and Save writes
		/// those edits.
		/// </summary>
		private static readonly Configuration _instance = new Configuration();

		/// <summary>
		/// Replaced by Init with the path it was given, even when loading then fails.
		/// </summary>
		private string _configFile = "Config.xml";
		/// <summary>
		/// Overwritten by the file's version element and written back as read, so only a file
		/// without that element is saved as 1.1.
		/// </summary>
		private string _version = "1.1";
		private string _period = "60";
		private string _xmlFile = "ExternalObject.xml";
		private string _extension = "";
		private string _nmWebserviceUrl = "http://localhost/SCWS/nmws.asmx";
		private string _nmWebserviceDomain = "";
		private string _nmWebserviceUser = "";
		private string _nmWebservicePassword = "";
		/// <summary>
		/// Defaults to the local computer name when the file has no messagenodename element.
		/// </summary>
		private string _messageNodeName = Environment.MachineName;
		private string _managedObjectTypeId = "30";
		private string _logging = "OFF";
		private string _defaultSelection = "OFF";
		/// <summary>
		/// These seven fields are filled only from root elements of the file, and Save never writes
		/// them, so they are gone from the file after the first save.
		/// </summary>
		private string _jazzeyWebserviceUrl = "";
		private string _jazzeyWebserviceUser = "";
		private string _jazzeyWebservicePassword = "";
		private string _jazzeyWebserviceDomain = "";
		private string _jazzeyUser = "";
		private string _jazzeyPassword = "";
		private string _thresholdSet = "";
		/// <summary>
		/// Also holds systems marked Deleted until the program ends; ConfigureForm adds entries and
		/// marks them directly through ConfigurationExts.
		/// </summary>
		private List<ConfigurationExt> _configurationExts = new List<ConfigurationExt>();

		public static Configuration Instance
		{
			get { return _instance; }
		}

		[Browsable(false)]
		public List<ConfigurationExt> ConfigurationExts
		{
			get { return _configurationExts; }
		}

		[Browsable(false)]
		public string DefaultSelection
		{
			get { return _defaultSelection; }
			set { _defaultSelection = value; }
		}

		public string Extension
		{
			get { return _extension; }
			set { _extension = value; }
		}

		[Browsable(false)]
		public string Logging
		{
			get { return _logging; }
			set { _logging = value; }
		}

		public string ManagedObjectTypeId
		{
			get { return _managedObjectTypeId; }
			set { _managedObjectTypeId = value; }
		}

		public string MessageNodeName
		{
			get { return _messageNodeName; }
			set { _messageNodeName = value; }
		}

		public string NMWebserviceDomain
		{
			get { return _nmWebserviceDomain; }
			set { _nmWebserviceDomain = value; }
		}

		[PasswordPropertyText(true)]
		public string NMWebservicePassword
		{
			get { return _nmWebservicePassword; }
			set { _nmWebservicePassword = value; }
		}

		public string NMWebserviceUrl
		{
			get { return _nmWebserviceUrl; }
			set { _nmWebserviceUrl = value; }
		}

		public string NMWebserviceUser
		{
			get { return _nmWebserviceUser; }
			set { _nmWebserviceUser = value; }
		}

		public string Period
		{
			get { return _period; }
			set { _period = value; }
		}

		[Browsable(false)]
		public string Version
		{
			get { return _version; }
			set { _version = value; }
		}

		/// <summary>
		/// A name without a directory is taken from the application folder.
		/// </summary>
		public string XmlFile
		{
			get
			{
				// Example: "ExternalObject.xml" becomes the application folder joined with that
				// name, while "D:\data\objects.xml" or "./objects.xml" is returned unchanged. Save
				// writes the stored name, not this combined path.
				if (_xmlFile.Contains("\\") || _xmlFile.Contains("/"))
					return _xmlFile;
				return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _xmlFile);
			}
			set { _xmlFile = value; }
		}

		[Browsable(false)]
		public string JazzeyWebserviceUrlDeprecated
		{
			get { return _jazzeyWebserviceUrl; }
		}

		[Browsable(false)]
		public string JazzeyWebserviceUserDeprecated
		{
			get { return _jazzeyWebserviceUser; }
		}

		[Browsable(false)]
		public string JazzeyWebservicePasswordDeprecated
		{
			get { return _jazzeyWebservicePassword; }
		}

		[Browsable(false)]
		public string JazzeyWebserviceDomainDeprecated
		{
			get { return _jazzeyWebserviceDomain; }
		}

		[Browsable(false)]
		public string JazzeyUserDeprecated
		{
			get { return _jazzeyUser; }
		}

		[Browsable(false)]
		public string JazzeyPasswordDeprecated
		{
			get { return _jazzeyPassword; }
		}

		[Browsable(false)]
		public string ThresholdSetDeprecated
		{
			get { return _thresholdSet; }
		}

		/// <summary>
		/// Reads the file; returns false and logs when it is missing or has no EXTOBJ2SMC element.
		/// The path is kept for Save.
		/// </summary>
		public bool Init(string configFile)
		{
			try
			{
				// Stored before loading, so Save targets this path whatever happens below.
				_configFile = configFile;
				XmlDocument doc = new XmlDocument();
				doc.Load(configFile);
				// Item(0) is null when no EXTOBJ2SMC element exists, so reading ChildNodes throws
				// and the catch returns false. The general fields are set before the systems list
				// is touched.
				FromXml(doc.GetElementsByTagName("EXTOBJ2SMC").Item(0).ChildNodes);
				// Clearing here means a repeated Init replaces the systems instead of appending to
				// them.
				_configurationExts.Clear();
				// Matches SYSTEM elements at any depth. If one throws, for example a jazzeyenabled
				// value that is neither True nor False, the systems read so far stay in the list
				// and Init returns false.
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
				return false;
			}
		}

		/// <summary>
		/// Overwrites the file read by Init; deleted systems are left out. Errors are logged and shown.
		/// </summary>
		public void Save()
		{
			XmlWriter writer = null;
			try
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				// Creating the writer replaces the existing file, so after an error the file holds
				// only what was written before it.
				writer = XmlWriter.Create(_configFile, settings);
				writer.WriteStartElement("EXTOBJ2SMC");
				WriteElement(writer, "version", _version);
				WriteElement(writer, "extension", _extension);
				WriteElement(writer, "period", _period);
				WriteElement(writer, "xmlfile", _xmlFile);
				WriteElement(writer, "nmwebserviceurl", _nmWebserviceUrl);
				WriteElement(writer, "nmwebservicedomain", _nmWebserviceDomain);
				WriteElement(writer, "nmwebserviceuser", _nmWebserviceUser);
				WriteElement(writer, "nmwebservicepassword", _nmWebservicePassword);
				WriteElement(writer, "messagenodename", _messageNodeName);
				WriteElement(writer, "managedobjecttypeid", _managedObjectTypeId);
				WriteElement(writer, "logging", _logging);
				WriteElement(writer, "defaultselection", _defaultSelection);
				writer.WriteStartElement("SYSTEMS");
				foreach (ConfigurationExt item in _configurationExts)
				{
					// Deleted entries stay in memory after saving, so every later Save skips them
					// again.
					if (!item.Deleted)
						item.ToXml(writer);
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			catch (Exception e)
			{
				Logger.Log.Error("Configuration::Save", e);
				MessageBox.Show(e.Message, "Save Configuration");
			}
			finally
			{
				// Runs on success and on failure and flushes what was written; writer is still
				// null if Create itself failed.
				if (writer != null)
					writer.Close();
			}
		}

		private void FromXml(XmlNodeList nodeList)
		{
			// Unknown names and non-element nodes fall through the switch. A repeated element
			// overwrites the earlier value, and an element without a value attribute sets the
			// field to an empty string.
			foreach (XmlNode node in nodeList)
			{
				string value = ConfigurationExt.GetAttributeValue(node);
				switch (node.Name)
				{
					case "version": _version = value; break;
					case "extension": _extension = value; break;
					case "period": _period = value; break;
					case "xmlfile": _xmlFile = value; break;
					case "nmwebserviceurl": _nmWebserviceUrl = value; break;
					case "nmwebservicedomain": _nmWebserviceDomain = value; break;
					case "nmwebserviceuser": _nmWebserviceUser = value; break;
					case "nmwebservicepassword": _nmWebservicePassword = value; break;
					case "messagenodename": _messageNodeName = value; break;
					case "managedobjecttypeid": _managedObjectTypeId = value; break;
					case "logging": _logging = value; break;
					case "defaultselection": _defaultSelection = value; break;
					case "jazzeywebserviceurl": _jazzeyWebserviceUrl = value; break;
					case "jazzeywebserviceuser": _jazzeyWebserviceUser = value; break;
					case "jazzeywebservicepassword": _jazzeyWebservicePassword = value; break;
					case "jazzeywebservicedomain": _jazzeyWebserviceDomain = value; break;
					case "jazzeyuser": _jazzeyUser = value; break;
					case "jazzeypassword": _jazzeyPassword = value; break;
					case "thresholdset": _thresholdSet = value; break;
				}
			}
		}

		/// <summary>
		/// Writes &lt;name value="..."/&gt;; Configuration, ConfigurationExt and Monitoring all use
		/// this shape and read it back through GetAttributeValue.
		/// </summary>
		internal static void WriteElement(XmlWriter writer, string name, string value)
		{
			writer.WriteStartElement(name);
			writer.WriteAttributeString("value", value);
			writer.WriteEndElement();
		}
	}
}
