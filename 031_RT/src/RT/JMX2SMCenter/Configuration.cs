/*
 * Holds the service's general settings and its list of monitored JMX systems, loaded from one XML
 * file and saved back to it. Init records the file path and loads the children of the first
 * JMX2SMC element into the private fields through FromXml. It then rebuilds the system list from
 * every SYSTEM element, each parsed by ConfigurationJMX. Save writes the same layout through ToXml
 * to the recorded path, so Init normally runs first. Each setting is a child element whose value
 * attribute holds the text; the password goes through Decrypt on load and Encrypt on save.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace RT.JMX2SMCenter
{
	public sealed class Configuration
	{

		#region Variables

		private string _additionalOptions="";

		/// <summary>
		/// The path Save writes to. Init replaces it with its argument before loading, so a failed
		/// load still sends later saves to that path.
		/// </summary>
		private string _configFile="Config.xml";

		/// <summary>
		/// Rebuilt on each Init. Entries flagged Deleted stay in the list but are left out of the
		/// saved file.
		/// </summary>
		private List<ConfigurationJMX> _configurationJMXs = new List<ConfigurationJMX>();

		private string _defaultSelection="OFF";
		
		private string _extension = "";

		/// <summary>
		/// Both entries sit under LIB beside the executable, separated by the platform's class
		/// path separator.
		/// </summary>
		private string _javaClassPath=Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LIB") + Path.PathSeparator + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LIB", "commons-logging-1.1.1.jar");

		private string _javaLibraryPath = "./";

		private string _logging = "OFF";

		private string _managedObjectTypeId="45";

		private string _maxHeapSize="256m";

		private string _messageNodeName="";

		private string _minHeapSize="128m";

		private string _nmWebserviceDomain="";

		private string _nmWebservicePassword="";

		private string _nmWebserviceUrl = "http://localhost/SCWS/nmws.asmx";

		private string _nmWebserviceUser="";

		private string _period="60";

		/// <summary>
		/// Kept as text so it reloads exactly as written; the RemoteJMX property parses it on every
		/// read.
		/// </summary>
		private string _remoteJMX="false";

		/// <summary>
		/// Stored as text like _remoteJMX and parsed on each read by RemoteJMXPortConfigurator.
		/// </summary>
		private string _remoteJMXPortCfg = "9192";

		private string _remoteJMXPortSvc = "9191";

		private string _version="1.0";

		/// <summary>
		/// Holds the raw text from the file. The XmlFile getter resolves it, while ToXml saves it
		/// unchanged.
		/// </summary>
		private string _xmlFile = "JMXObject.xml";		

		/// <summary>
		/// The object returned by Instance. The constructor is also public, so other instances can
		/// be built, and they share no state with this one.
		/// </summary>
		private static readonly Configuration _instance=new Configuration();

		XmlDocument doc = new XmlDocument();


		#endregion

		/// <summary>
		/// An explicit static constructor keeps the type from being marked beforefieldinit, so
		/// _instance is built no earlier than the first access to a static member.
		/// </summary>
		static Configuration()
		{
		}

		public Configuration()
		{
		}

		#region Properties

		public string AdditionalOptions
		{
			get{return _additionalOptions;}
			set{_additionalOptions = value;}
		}
		
		public List<ConfigurationJMX> ConfigurationJMXs
		{
		 	get{return _configurationJMXs;}
			set{_configurationJMXs = value;}
		}
		public string DefaultSelection
		{
			get{return _defaultSelection;}
			set{_defaultSelection = value;}
		}
		
		public string Extension
		{
			get{return _extension;}
			set{_extension = value;}
		}
		public static Configuration Instance
		{
			get{return _instance;}
		}
		
		public string JavaClassPath
		{
			get{return _javaClassPath;}
			set{_javaClassPath = value;}
		}
		public string JavaLibraryPath
		{
			get{return _javaLibraryPath;}
			set{_javaLibraryPath = value;}
		}
		public string Logging
		{
			get{return _logging;}
			set{_logging = value;}
		}
		
		public string ManagedObjectTypeId
		{
			get{return _managedObjectTypeId;}
			set{_managedObjectTypeId = value;}
		}
		public string MaxHeapSize
		{
			get{return _maxHeapSize;}
			set{_maxHeapSize = value;}
		}
		public string MessageNodeName
		{
			get{return _messageNodeName;}
			set{_messageNodeName = value;}
		}
		public string MinHeapSize
		{
			get{return _minHeapSize;}
			set{_minHeapSize = value;}
		}
		public string NMWebserviceDomain
		{
			get{return _nmWebserviceDomain;}
			set{_nmWebserviceDomain = value;}
		}
		
		public string NMWebservicePassword
		{
			get{return _nmWebservicePassword;}
			set{_nmWebservicePassword = value;}
		}

		public string NMWebserviceUrl
		{
			get{return _nmWebserviceUrl;}
			set{_nmWebserviceUrl = value;}
		}

		public string NMWebserviceUser
		{
			get{return _nmWebserviceUser;}
			set{_nmWebserviceUser = value;}
		}

		public string Period
		{
			get{return _period;}
			set{_period = value;}
		}
		/// <summary>
		/// Convert.ToBoolean accepts "true" or "false" in any letter case, so the "True" or "False"
		/// written by the setter reads back. Any other text, including the "" that a missing value
		/// attribute loads as, throws FormatException here.
		/// </summary>
		public bool RemoteJMX
		{
			get{return Convert.ToBoolean(_remoteJMX);}
			set{_remoteJMX = value.ToString();}
		}
		
		/// <summary>
		/// Parses on every read: "9192" gives 9192. Empty or non-numeric text throws
		/// FormatException here rather than during Init.
		/// </summary>
		public int RemoteJMXPortConfigurator
		{
			get{return Convert.ToInt32(_remoteJMXPortCfg);}
			set{_remoteJMXPortCfg = value.ToString();}
		}
		public int RemoteJMXPortServer
		{
			get{return Convert.ToInt32(_remoteJMXPortSvc);}
			set{_remoteJMXPortSvc = value.ToString();}
		}
		
		public string Version
		{
			get{return _version;}
			set{_version = value;}
		}

		/// <summary>
		/// Example: "JMXObject.xml" has no backslash, so it becomes that name under the
		/// executable's base directory. A value with a backslash, absolute or relative, comes back
		/// unchanged.
		/// </summary>
		public string XmlFile
		{
			get { if (_xmlFile.Contains("\\"))
					return _xmlFile;
				else
          return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _xmlFile);
			}
			set{_xmlFile = value;}
		}

		#endregion

		#region File Functions

	    /// <summary>
	    /// Returns false after logging on any failure: an unreadable file, malformed XML, no
	    /// JMX2SMC element (Item(0) is null and reading its ChildNodes throws), or a boolean or
	    /// number that ConfigurationJMX.FromXml cannot convert. A failure after the Clear leaves
	    /// only the systems parsed so far.
	    /// </summary>
	    public bool Init(string configFile) 
		    { 
				    try
				    {
						    XmlDocument doc = new XmlDocument();
						    // A null resolver keeps Load from fetching external resources such as
						    // a referenced DTD or external entities.
						    doc.XmlResolver = null;

						    _configFile = configFile;

						    doc.Load(configFile); 

						    XmlNodeList listXml = doc.GetElementsByTagName("JMX2SMC");

						    FromXml(listXml.Item(0).ChildNodes);

						    // GetElementsByTagName searches the whole document, so SYSTEM elements
						    // are found at any depth, including under the SYSTEMS wrapper that
						    // ToXml writes.
						    XmlNodeList systemListXml = doc.GetElementsByTagName("SYSTEM");						

						    // The list is cleared here, so calling Init again replaces the systems
						    // rather than appending to them.
						    _configurationJMXs.Clear();

						    foreach (XmlNode nodeXml in systemListXml)
						    {
							    ConfigurationJMX configurationJMX=new ConfigurationJMX();

							    configurationJMX.FromXml(nodeXml.ChildNodes);

							    _configurationJMXs.Add(configurationJMX);
						    }						

						    return true;
				    }
				    catch(Exception ex)
				    {
						    Logger.Log.Error("Exception",ex);
						    return false;														
				    }
			    }

		/// <summary>
		/// Overwrites the file at the path from the last Init, or Config.xml in the current
		/// directory if Init never ran. Errors are logged and not rethrown.
		/// </summary>
		public void Save()
		{
			try
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				XmlWriter writer = XmlWriter.Create(_configFile, settings);
				ToXml(writer);
				writer.Close();
			}
			catch(Exception ex)
			{
        Logger.Log.Error("Exception", ex);
			}
		}
		#endregion		

		#region ToXml
		/// <summary>
		/// Writes one JMX2SMC element with a child for each setting, then a SYSTEMS element with
		/// one SYSTEM for each entry not marked Deleted. The names match those that FromXml and
		/// ConfigurationJMX.FromXml look for, so the output loads again.
		/// </summary>
		public void ToXml(XmlWriter writer)
		{			
			writer.WriteStartElement("JMX2SMC");			
			WriteElement(writer, "version", _version);
			WriteElement(writer, "extension", _extension);
			WriteElement(writer, "period", _period);
			WriteElement(writer, "xmlfile", _xmlFile);
			WriteElement(writer, "nmwebserviceurl", _nmWebserviceUrl);
			WriteElement(writer, "nmwebservicedomain", _nmWebserviceDomain);
			WriteElement(writer, "nmwebserviceuser", _nmWebserviceUser);
			// If encryption fails, Encrypt returns "", so an empty password attribute is written.
			WriteElement(writer, "nmwebservicepassword", Encrypt(_nmWebservicePassword));
			WriteElement(writer, "javaclasspath", _javaClassPath);			
			WriteElement(writer, "javalibrarypath", _javaLibraryPath);			
			WriteElement(writer, "remotejmx", _remoteJMX);
			WriteElement(writer, "remotejmxportsvc", _remoteJMXPortSvc);
			WriteElement(writer, "remotejmxportcfg", _remoteJMXPortCfg);		
			WriteElement(writer, "messagenodename", _messageNodeName);			
			WriteElement(writer, "minheapsize", _minHeapSize);
			WriteElement(writer, "maxheapsize", _maxHeapSize);
			WriteElement(writer, "additionaloptions", _additionalOptions);											
			WriteElement(writer, "managedobjecttypeid", _managedObjectTypeId);			
			WriteElement(writer, "logging", _logging);			
			WriteElement(writer, "defaultselection", _defaultSelection);						          
			
			writer.WriteStartElement("SYSTEMS");

			foreach (ConfigurationJMX configurationJMX in _configurationJMXs)
			{
				if (!configurationJMX.Deleted)
				  	configurationJMX.ToXml(writer);
			}

			writer.WriteEndElement();			

			writer.WriteEndElement();			
		}		

		#endregion
		
		#region Encryption

		/// <summary>
		/// Passes the text to the external crypto wrapper, which fills result by reference. Any
		/// exception is logged and gives "", so a password that cannot be decrypted loads as empty.
		/// </summary>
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
				Logger.Log.Error("Configuration::Decrypt", ex);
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
				Logger.Log.Error("Configuration::Encrypt", ex);
				return "";		
			}
		}

		#endregion

		#region FromXml

		/// <summary>
		/// Matches children by exact, case-sensitive name. Unknown names are skipped, absent ones
		/// keep their current value, and a repeated name lets the last one win. Values are stored
		/// unvalidated, so bad numbers or booleans only surface in the typed getters.
		/// </summary>
		private void FromXml(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				if (node.Name.Equals("version"))
					_version = GetAttributeValue(node);

				if (node.Name.Equals("extension"))
					_extension = GetAttributeValue(node);

				if (node.Name.Equals("period"))
					_period = GetAttributeValue(node);

				if (node.Name.Equals("xmlfile"))
					_xmlFile = GetAttributeValue(node);

				if (node.Name.Equals("nmwebserviceurl"))
					_nmWebserviceUrl = GetAttributeValue(node);

				if (node.Name.Equals("nmwebservicedomain"))
					_nmWebserviceDomain = GetAttributeValue(node);

				if (node.Name.Equals("nmwebserviceuser"))
					_nmWebserviceUser = GetAttributeValue(node);

				if (node.Name.Equals("nmwebservicepassword"))
					_nmWebservicePassword = Decrypt(GetAttributeValue(node));

				if (node.Name.Equals("javaclasspath"))
					_javaClassPath = GetAttributeValue(node);

				if (node.Name.Equals("javalibrarypath"))
					_javaLibraryPath = GetAttributeValue(node);

				if (node.Name.Equals("remotejmx"))
					_remoteJMX = GetAttributeValue(node);		

				if (node.Name.Equals("remotejmxportsvc"))
					_remoteJMXPortSvc = GetAttributeValue(node);
	
				if (node.Name.Equals("remotejmxportcfg"))
					_remoteJMXPortCfg = GetAttributeValue(node);

				if (node.Name.Equals("messagenodename"))
					_messageNodeName = GetAttributeValue(node);

				if (node.Name.Equals("minheapsize"))
					_minHeapSize = GetAttributeValue(node);

				if (node.Name.Equals("maxheapsize"))
					_maxHeapSize = GetAttributeValue(node);

				if (node.Name.Equals("additionaloptions"))
					_additionalOptions = GetAttributeValue(node);							

				if (node.Name.Equals("managedobjecttypeid"))
					_managedObjectTypeId = GetAttributeValue(node);

				if (node.Name.Equals("logging"))
					_logging = GetAttributeValue(node);

				if (node.Name.Equals("defaultselection"))
					_defaultSelection = GetAttributeValue(node);				
			}

		}

		#endregion
		
		#region Auxiliar
		
		/// <summary>
		/// When the value attribute is missing, the indexer yields null and the dereference throws;
		/// the method logs the error and returns "".
		/// </summary>
		private static string GetAttributeValue(XmlNode node)
		{
			try
			{
				XmlAttributeCollection attributes = node.Attributes;
				return attributes["value"].Value;
			}
			catch(Exception ex)
			{
				Logger.Log.Error("Configuartion::GetAttributeValue Node:" + node.Name, ex);
				return "";		
			}
		}

		/// <summary>
		/// Writes an element named by attribute and, unless value is null or DBNull, a value
		/// attribute holding it. Otherwise the element stays empty and reloads as "". Writer errors
		/// are logged, and the caller goes on to the next element.
		/// </summary>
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
				Logger.Log.Error("Configuration::WriteElement Attribute:" + attribute, ex);
			}
		}

		#endregion
  }
}
