/*
 * Holds one process-wide set of service settings and a list of system entries loaded from an XML
 * file. Init loads the file with external resolution off and copies each recognized child of the
 * first SolMan2SMC element into a string field through FromXml. It then clears the system list and
 * rebuilds it from every SYSTEM element, each parsed by ConfigurationSAP.FromXml. Fields start
 * with defaults and keep them when an element is absent, so a partial file overrides only what it
 * names. GetAttributeValue and Decrypt are shared with ConfigurationSAP, and both turn failures
 * into empty strings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Zalvarex.Utils.Rtcryptography.Cryptography;

namespace TELVAVEL.SolMan2SMCenterService
{
    /// <summary>
    /// Process-wide settings plus the list of SAP systems, read from config.xml as the configurator writes it
    /// ("SolMan2SMC" element, each setting a child with a "value" attribute, the systems under
    /// SYSTEMS/SYSTEM).
    /// </summary>
    public sealed class Configuration
    {
        private static readonly Configuration _instance = new Configuration();

        private string _configFile = "Config.xml";

        /// <summary>
        /// Init clears and refills this same list, so a reference taken earlier sees the reloaded
        /// entries. Assigning through the setter replaces the list instead.
        /// </summary>
        private List<ConfigurationSAP> _configurationSAPs = new List<ConfigurationSAP>();
        private string _version = "1.1";
        private string _extension = "";
        /// <summary>
        /// Defaults stay in force for any element the file omits. Every setting, numbers included,
        /// is kept as a string and not parsed here.
        /// </summary>
        private string _period = "60";
        private string _xmlFile = "SAPObject.xml";
        private string _nmWebserviceUrl = "http://localhost/SCWS/nmws.asmx";
        private string _nmWebserviceDomain = "";
        private string _nmWebserviceUser = "";
        private string _nmWebservicePassword = "";
        private string _messageNodeName = "";
        private string _managedObjectTypeId = "45";
        private string _logging = "OFF";
        private string _defaultSelection = "OFF";
        /// <summary>
        /// Four severity numbers pair with four color words by name (grey, green, yellow, red).
        /// Nothing here checks either the numbers or the words.
        /// </summary>
        private string _severityGrey = "0";
        private string _severityGreen = "6";
        private string _severityYellow = "2";
        private string _severityRed = "1";
        private string _colorGrey = "unknown";
        private string _colorGreen = "up";
        private string _colorYellow = "warning";
        private string _colorRed = "down";

        /// <summary>
        /// The empty static constructor keeps the type from being marked beforefieldinit, so
        /// _instance is created when the class is first used and not earlier.
        /// </summary>
        static Configuration()
        {
        }

        public static Configuration Instance
        {
            get { return _instance; }
        }

        public List<ConfigurationSAP> ConfigurationSAPs
        {
            get { return _configurationSAPs; }
            set { _configurationSAPs = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        public string Period
        {
            get { return _period; }
            set { _period = value; }
        }

        /// <summary>
        /// A name without a directory resolves against the application directory.
        /// </summary>
        public string XmlFile
        {
            // Any slash or backslash counts as a directory, and the value is returned unchanged,
            // so 'data/x.xml' stays relative. A bare name such as the default SAPObject.xml is
            // combined with the application base directory. The setter stores the raw text, so
            // reading back can differ from what was set.
            get
            {
                if (_xmlFile.Contains("\\") || _xmlFile.Contains("/"))
                    return _xmlFile;
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _xmlFile);
            }
            set { _xmlFile = value; }
        }

        public string NMWebserviceUrl
        {
            get { return _nmWebserviceUrl; }
            set { _nmWebserviceUrl = value; }
        }

        public string NMWebserviceDomain
        {
            get { return _nmWebserviceDomain; }
            set { _nmWebserviceDomain = value; }
        }

        public string NMWebserviceUser
        {
            get { return _nmWebserviceUser; }
            set { _nmWebserviceUser = value; }
        }

        /// <summary>
        /// Holds the decrypted text. FromXml fills it through Decrypt, which yields an empty string
        /// when decryption fails.
        /// </summary>
        public string NMWebservicePassword
        {
            get { return _nmWebservicePassword; }
            set { _nmWebservicePassword = value; }
        }

        public string MessageNodeName
        {
            get { return _messageNodeName; }
            set { _messageNodeName = value; }
        }

        public string ManagedObjectTypeId
        {
            get { return _managedObjectTypeId; }
            set { _managedObjectTypeId = value; }
        }

        public string Logging
        {
            get { return _logging; }
            set { _logging = value; }
        }

        public string DefaultSelection
        {
            get { return _defaultSelection; }
            set { _defaultSelection = value; }
        }

        public string SeverityGrey
        {
            get { return _severityGrey; }
            set { _severityGrey = value; }
        }

        public string SeverityGreen
        {
            get { return _severityGreen; }
            set { _severityGreen = value; }
        }

        public string SeverityYellow
        {
            get { return _severityYellow; }
            set { _severityYellow = value; }
        }

        public string SeverityRed
        {
            get { return _severityRed; }
            set { _severityRed = value; }
        }

        public string ColorGrey
        {
            get { return _colorGrey; }
            set { _colorGrey = value; }
        }

        public string ColorGreen
        {
            get { return _colorGreen; }
            set { _colorGreen = value; }
        }

        public string ColorYellow
        {
            get { return _colorYellow; }
            set { _colorYellow = value; }
        }

        public string ColorRed
        {
            get { return _colorRed; }
            set { _colorRed = value; }
        }





        /// <summary>
        /// Returns false and logs on any failure, including a missing "SolMan2SMC" element.
        /// </summary>
        public bool Init(string configFile)
        {
            // Any exception is logged and turned into false. Causes include a missing or malformed
            // file, no SolMan2SMC element (Item(0) is null), or a bad sapenabled value thrown from
            // ConfigurationSAP.FromXml.
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities named in the
                // file.
                doc.XmlResolver = null;
                // The path is recorded before Load, so it is kept even when loading fails.
                _configFile = configFile;
                doc.Load(configFile);
                // Only the first SolMan2SMC element counts. Settings are applied before the list
                // is touched, so a failure while reading systems leaves the new settings in place.
                FromXml(doc.GetElementsByTagName("SolMan2SMC").Item(0).ChildNodes);
                // Clearing first keeps a second Init from doubling the entries. If a SYSTEM then
                // fails to parse, the list holds only the entries read before it, e.g. two of
                // three.
                _configurationSAPs.Clear();
                // The search covers the whole document, so a SYSTEM element counts wherever it
                // sits, not only under SYSTEMS.
                foreach (XmlNode nodeXml in doc.GetElementsByTagName("SYSTEM"))
                {
                    ConfigurationSAP configurationSAP = new ConfigurationSAP();
                    configurationSAP.FromXml(nodeXml.ChildNodes);
                    _configurationSAPs.Add(configurationSAP);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Configuration::Init", ex);
                return false;
            }
        }

        /// <summary>
        /// Names are compared exactly and case-sensitively. Unknown elements, comments and text
        /// nodes match no test. A repeated element overwrites the earlier one, so the last one
        /// wins.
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
                if (node.Name.Equals("messagenodename"))
                    _messageNodeName = GetAttributeValue(node);
                if (node.Name.Equals("managedobjecttypeid"))
                    _managedObjectTypeId = GetAttributeValue(node);
                if (node.Name.Equals("logging"))
                    _logging = GetAttributeValue(node);
                if (node.Name.Equals("defaultselection"))
                    _defaultSelection = GetAttributeValue(node);
                if (node.Name.Equals("severitygrey"))
                    _severityGrey = GetAttributeValue(node);
                if (node.Name.Equals("severitygreen"))
                    _severityGreen = GetAttributeValue(node);
                if (node.Name.Equals("severityyellow"))
                    _severityYellow = GetAttributeValue(node);
                if (node.Name.Equals("severityred"))
                    _severityRed = GetAttributeValue(node);
                if (node.Name.Equals("colorgrey"))
                    _colorGrey = GetAttributeValue(node);
                if (node.Name.Equals("colorgreen"))
                    _colorGreen = GetAttributeValue(node);
                if (node.Name.Equals("coloryellow"))
                    _colorYellow = GetAttributeValue(node);
                if (node.Name.Equals("colorred"))
                    _colorRed = GetAttributeValue(node);
            }
        }

        /// <summary>
        /// The plain text comes back through the ref argument. On any exception the error is logged
        /// and an empty string is returned, so callers cannot tell a failed decryption from an
        /// empty value.
        /// </summary>
        internal static string Decrypt(string data)
        {
            try
            {
                string result = "";
                TGenWrapper.decrypt(data, ref result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Configuration::Decrypt", ex);
                return "";
            }
        }

        internal static string GetAttributeValue(XmlNode node)
        {
            try
            {
                // A missing value attribute makes the indexer return null, and a node that is not
                // an element has a null attribute collection. Both throw here and become an empty
                // string.
                return node.Attributes["value"].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

    }
}
