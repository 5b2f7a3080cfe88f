/*
 * Holds the application's settings in one shared instance. Built-in defaults are overwritten by
 * Init from an XML file, and Save writes them back to the same file. Init reads the children of
 * the first JMX2SMC element as name/value pairs and builds a ConfigurationJMX for every SYSTEM
 * element. ToXml writes the same element names, each value in a 'value' attribute, followed by a
 * SYSTEMS element with each system not marked deleted. The web-service password is encrypted on
 * save and decrypted on load through TGenWrapper. Save targets the path given to the last Init, or
 * Config.xml if Init has not run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Zalvarex.Utils.Rtcryptography.Cryptography;
using RT.JMX2SMCenter;

namespace TELVAVEL.JMX.Configurator
{
    /// <summary>
    /// Settings are kept as strings, as read from the file; the typed properties convert them on
    /// every get and set.
    /// </summary>
    public sealed class Configuration
    {
        private XmlDocument doc = new XmlDocument();

        // Declare a variable named instance of type Configuration:
        private static readonly Configuration _instance;

        /// <summary>
        /// Runs once before the type is first used, so Instance never returns null.
        /// </summary>
        static Configuration()
        {
            // Initialize the instance for this class:
            _instance = new Configuration();
        }
        /// <summary>
        /// A file that declares "1.0" is converted to this version when read.
        /// </summary>
        private string _version = "1.1";
        private string _period = "60";
        /// <summary>
        /// The default is an absolute path under the application directory, so XmlFile returns it
        /// unchanged.
        /// </summary>
        private string _xmlFile = AppDomain.CurrentDomain.BaseDirectory + "JMXObject.xml";
        private string _nmWebserviceUrl = "http://localhost/SCWS/nmws.asmx";
        /// <summary>
        /// Domain and user default to the current Windows session until a file supplies them.
        /// </summary>
        private string _nmWebserviceDomain = SystemInformation.UserDomainName;
        private string _nmWebserviceUser = SystemInformation.UserName;
        private string _nmWebservicePassword = "";
        /// <summary>
        /// Two class-path entries joined by the platform path separator: the LIB folder under the
        /// application directory and the commons-logging jar inside it.
        /// </summary>
        private string _javaClassPath = AppDomain.CurrentDomain.BaseDirectory + "LIB" + System.IO.Path.PathSeparator + AppDomain.CurrentDomain.BaseDirectory + "LIB" + System.IO.Path.DirectorySeparatorChar + "commons-logging-1.1.1.jar";
        private string _javaLibraryPath = "./";
        /// <summary>
        /// Stored as text and parsed by RemoteJMX on every read; the two port fields are likewise
        /// parsed by their int properties.
        /// </summary>
        private string _remoteJMX = "false";
        private string _remoteJMXPortSvc = "9191";
        private string _remoteJMXPortCfg = "9192";
        private string _messageNodeName = SystemInformation.ComputerName;
        private string _minHeapSize = "128m";
        private string _maxHeapSize = "256m";
        private string _managedObjectTypeId = "45"; //Managed Object Generic
        private string _additionalOptions = "";
        private string _extension = "_JMX";
        private string _logging = "OFF";
        private string _defaultSelection = "OFF";
        private string _configFile = "Config.xml";
        /// <summary>
        /// Init clears and refills this list; ToXml writes it under SYSTEMS.
        /// </summary>
        private List<ConfigurationJMX> _configurationJMXs = new List<ConfigurationJMX>();

        // Return the single (Singleton) instance:
        public static Configuration Instance
        {
            get
            {
                return _instance;
            }
        }
        public string AdditionalOptions
        {
            get { return this._additionalOptions; }
            set { this._additionalOptions = value; }
        }
        /// <summary>
        /// The getter returns the live list, so callers that add or flag items change what the next
        /// Save writes.
        /// </summary>
        public List<ConfigurationJMX> ConfigurationJMXs
        {
            get { return this._configurationJMXs; }
            set { this._configurationJMXs = value; }
        }

        public string DefaultSelection
        {
            get { return this._defaultSelection; }
            set { this._defaultSelection = value; }
        }

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        public string JavaClassPath
        {
            get { return this._javaClassPath; }
            set { this._javaClassPath = value; }
        }
        public string JavaLibraryPath
        {
            get { return this._javaLibraryPath; }
            set { this._javaLibraryPath = value; }
        }
        public string Logging
        {
            get { return this._logging; }
            set { this._logging = value; }
        }
        public string ManagedObjectTypeId
        {
            get { return this._managedObjectTypeId; }
            set { this._managedObjectTypeId = value; }
        }
        public string MaxHeapSize
        {
            get { return this._maxHeapSize; }
            set { this._maxHeapSize = value; }
        }
        public string MessageNodeName
        {
            get { return this._messageNodeName; }
            set { this._messageNodeName = value; }
        }
        public string MinHeapSize
        {
            get { return this._minHeapSize; }
            set { this._minHeapSize = value; }
        }
        public string NMWebserviceDomain
        {
            get { return this._nmWebserviceDomain; }
            set { this._nmWebserviceDomain = value; }
        }
        public string NMWebservicePassword
        {
            get { return this._nmWebservicePassword; }
            set { this._nmWebservicePassword = value; }
        }
        public string NMWebserviceUrl
        {
            get { return this._nmWebserviceUrl; }
            set { this._nmWebserviceUrl = value; }
        }
        public string NMWebserviceUser
        {
            get { return this._nmWebserviceUser; }
            set { this._nmWebserviceUser = value; }
        }

        public string Period
        {
            get { return this._period; }
            set { this._period = value; }
        }

        /// <summary>
        /// Convert.ToBoolean accepts "true" or "false" in any letter case, so any other text from
        /// the file makes this getter throw FormatException. The setter stores "True" or "False".
        /// </summary>
        public bool RemoteJMX
        {
            get { return Convert.ToBoolean(this._remoteJMX); }
            set { this._remoteJMX = value.ToString(); }
        }
        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric text, including the empty string
        /// left by a missing value attribute; for example, "9192" gives 9192.
        /// </summary>
        public int RemoteJMXPortConfigurator
        {
            get { return Convert.ToInt32(this._remoteJMXPortCfg); }
            set { this._remoteJMXPortCfg = value.ToString(); }
        }
        public int RemoteJMXPortServer
        {
            get { return Convert.ToInt32(this._remoteJMXPortSvc); }
            set { this._remoteJMXPortSvc = value.ToString(); }
        }
        public string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }
        /// <summary>
        /// A stored value containing a backslash is treated as a full path. Otherwise the
        /// application directory is prefixed, so "objects.xml" becomes BaseDirectory +
        /// "objects.xml". ToXml saves the raw stored value, not this resolved one.
        /// </summary>
        public string XmlFile
        {
            get
            {
                if (_xmlFile.Contains("\\"))
                {
                    return _xmlFile;
                }
                else
                {
                    return AppDomain.CurrentDomain.BaseDirectory + _xmlFile;
                }
            }
            set { this._xmlFile = value; }
        }

        /// <summary>
        /// Returns false after logging any exception, such as a missing file or a document with no
        /// JMX2SMC element, where Item(0) is null. Settings already read before the failure stay
        /// changed.
        /// </summary>
        public bool Init(String configFile)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Set before loading, so even a failed Init changes where Save writes.
                _configFile = configFile;
                doc.Load(configFile);
                //Reads JMX2SMCCFG configuration
                XmlNodeList nodeList = doc.GetElementsByTagName("JMX2SMC");
                FromXml(nodeList.Item(0).ChildNodes);
                //Read Systems configurations

                XmlNodeList nodes = doc.GetElementsByTagName("SYSTEM");
                // Cleared only after the global settings were read. If a SYSTEM entry throws, the
                // list keeps the systems added before it and Init returns false.
                _configurationJMXs.Clear();
                foreach (XmlNode node in nodes)
                {
                    ConfigurationJMX cItem = new ConfigurationJMX();
                    cItem.FromXml(node.ChildNodes);
                    _configurationJMXs.Add(cItem);
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log.Error("Exception", e);
                return false;
            }
        }
        /// <summary>
        /// Replaces the file's content with the whole configuration, indented. Errors are logged
        /// and shown in a message box instead of being thrown.
        /// </summary>
        public void Save()
        {
            try
            {
                XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

                settings.Indent          = true;

                XmlWriter writer = XmlWriter.Create(_configFile, settings);
                ToXml(writer);
                writer.Close();
            }
            catch (Exception e)
            {
                Logger.Log.Error("Exception", e);
                MessageBox.Show(e.Message,"Save Configuration");
            }
        }
        /// <summary>
        /// Element order here need not match FromXml, which matches by name. A failed encryption
        /// writes an empty password value.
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
            //JMX systems
            writer.WriteStartElement("SYSTEMS");
            // Systems flagged Deleted are left out, so they vanish from the file on the next Save.
            foreach (ConfigurationJMX item in _configurationJMXs)
                if (!item.Deleted)  item.ToXml(writer);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Returns the text TGenWrapper hands back through the ref argument. If it throws, the
        /// error is logged and an empty string is returned, so an unreadable password loads as
        /// empty and Init still succeeds.
        /// </summary>
        private string Decrypt(String data)
        {
            try
            {
                string Encrypt_Decrypt_Result = "";
                TGenWrapper.decrypt(data, ref Encrypt_Decrypt_Result);
                return Encrypt_Decrypt_Result;
            }
            catch (Exception e)
            {
                Logger.Log.Error("Configuration::Decrypt",e);
                return "";
            }
        }

        /// <summary>
        /// Mirrors Decrypt: on an exception the result is empty, and the saved password element
        /// then carries an empty value.
        /// </summary>
        private string Encrypt(String data)
        {
            try
            {
                string Encrypt_Decrypt_Result = "";
                TGenWrapper.encrypt(data, ref Encrypt_Decrypt_Result);
                return Encrypt_Decrypt_Result;
            }
            catch (Exception e)
            {
                Logger.Log.Error("Configuration::Encrypt", e);
                return "";
            }
        }


        /// <summary>
        /// Matches each child by exact, case-sensitive element name and takes its 'value'
        /// attribute. Unknown elements are ignored, settings with no element keep their current
        /// value, and a later duplicate overwrites an earlier one.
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
            //Convert to new Version!!!
            if (_version.Equals("1.0"))
            {
                // In a version 1.0 file, an empty type id becomes "30". Every 1.0 file then has
                // its extension cleared and its version raised to 1.1, so the next Save writes the
                // 1.1 form.
                if (_managedObjectTypeId.Equals(""))
                {
                    _managedObjectTypeId = "30";
                }

                _version = "1.1"; //convert config to new version
                _extension = ""; //conv to new version
            }
            

        }

        /// <summary>
        /// A missing 'value' attribute makes the indexer return null; the resulting exception is
        /// logged and an empty string is returned.
        /// </summary>
        private static string GetAttributeValue(XmlNode node)
        {
            try
            {
                XmlAttributeCollection attributes = node.Attributes;
                return attributes["value"].Value;
            }
            catch (Exception e)
            {
                Logger.Log.Error("Configuartion::GetAttributeValue Node:"+node.Name,e);
                return "";
            }
        }

        /// <summary>
        /// Writes an element whose value sits in a 'value' attribute. A null or DBNull value gives
        /// an element without the attribute, which GetAttributeValue later reads as empty. Write
        /// errors are logged and swallowed, so the remaining elements are still attempted.
        /// </summary>
        private void WriteElement(XmlWriter writer, string attribute, Object value)
        {
            try
            {
                writer.WriteStartElement(attribute);
                if (value != null && value.GetType().Name != "DBNull")
                {
                    writer.WriteStartAttribute("value");
                    writer.WriteValue(value);
                    writer.WriteEndAttribute();
                }
                writer.WriteEndElement();
            }
            catch (Exception e)
            {
                Logger.Log.Error("Configuration::WriteElement Attribute:"+attribute,e);
            }
        }
    }
}
