/*
 * Holds the connection settings of one SAP system and moves them between fields and XML. FromXml
 * walks the child nodes it is given and copies each recognised element into the matching field. A
 * name it does not recognise is ignored, and an element that is absent leaves that field at its
 * initial value. ToXml writes the same nine element names in a fixed order, so a saved system
 * reads back into the same fields. The password is run through Configuration.Decrypt on read and
 * Configuration.Encrypt on write, so the field itself holds the decrypted form.
 */
using System;
using System.Xml;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// One SAP system, stored as a "SYSTEM" element; the password is encrypted only in the file.
    /// Values default to "" because XAL calls ToString on them.
    /// </summary>
    public class ConfigurationSAP
    {
        private bool _sapEnabled = true;
        /// <summary>
        /// Neither FromXml nor ToXml touches this flag, so it lasts only for the running session
        /// and is false for every system read from the file.
        /// </summary>
        private bool _deleted;
        /// <summary>
        /// Each new instance gets its own GUID string, so a system added in the grid is distinct
        /// before its first save. FromXml replaces it with the stored "sapid" when that element is
        /// present.
        /// </summary>
        private string _sapId = Guid.NewGuid().ToString();
        private string _sapName = "";
        private string _sapHost = "";
        private string _sapClient = "";
        /// <summary>
        /// The system number starts as "00", and trace starts as "0", when the file gives no value.
        /// </summary>
        private string _sapSystemnr = "00";
        private string _sapUser = "";
        private string _sapPassword = "";
        private string _sapTrace = "0";

        public bool SAPEnabled
        {
            get { return _sapEnabled; }
            set { _sapEnabled = value; }
        }

        /// <summary>
        /// Set by the configuration form; a deleted system is skipped and not saved.
        /// </summary>
        public bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }

        public string SAPId
        {
            get { return _sapId; }
            set { _sapId = value; }
        }

        public string SAPName
        {
            get { return _sapName; }
            set { _sapName = value; }
        }

        public string SAPHost
        {
            get { return _sapHost; }
            set { _sapHost = value; }
        }

        public string SAPClient
        {
            get { return _sapClient; }
            set { _sapClient = value; }
        }

        public string SAPSystemnr
        {
            get { return _sapSystemnr; }
            set { _sapSystemnr = value; }
        }

        public string SAPUser
        {
            get { return _sapUser; }
            set { _sapUser = value; }
        }

        public string SAPPassword
        {
            get { return _sapPassword; }
            set { _sapPassword = value; }
        }

        public string SAPTrace
        {
            get { return _sapTrace; }
            set { _sapTrace = value; }
        }

        /// <summary>
        /// Names are compared exactly and case-sensitively. If a name occurs twice, the later node
        /// wins because fields are simply overwritten in list order.
        /// </summary>
        public void FromXml(XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                if (node.Name.Equals("sapenabled"))
                    _sapEnabled = Convert.ToBoolean(Configuration.GetAttributeValue(node));
                if (node.Name.Equals("sapid"))
                    _sapId = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("sapname"))
                    _sapName = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("saphost"))
                    _sapHost = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("sapclient"))
                    _sapClient = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("sapsystemnr"))
                    _sapSystemnr = Configuration.GetAttributeValue(node);
                if (node.Name.Equals("sapuser"))
                    _sapUser = Configuration.GetAttributeValue(node);
                // Only this element is decoded on read, which pairs with the Encrypt call in
                // ToXml.
                if (node.Name.Equals("sappassword"))
                    _sapPassword = Configuration.Decrypt(Configuration.GetAttributeValue(node));
                if (node.Name.Equals("saptrace"))
                    _sapTrace = Configuration.GetAttributeValue(node);
            }
        }

        /// <summary>
        /// Writes one complete "SYSTEM" element at the writer's current position, so the caller
        /// must already have opened the parent element. The Deleted flag is not part of the output.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("SYSTEM");
            Configuration.WriteElement(writer, "sapenabled", _sapEnabled.ToString());
            Configuration.WriteElement(writer, "sapid", _sapId);
            Configuration.WriteElement(writer, "sapname", _sapName);
            Configuration.WriteElement(writer, "saphost", _sapHost);
            Configuration.WriteElement(writer, "sapclient", _sapClient);
            Configuration.WriteElement(writer, "sapsystemnr", _sapSystemnr);
            Configuration.WriteElement(writer, "sapuser", _sapUser);
            // Encryption is applied to the written value only, and _sapPassword keeps its
            // unencrypted form after saving.
            Configuration.WriteElement(writer, "sappassword", Configuration.Encrypt(_sapPassword));
            Configuration.WriteElement(writer, "saptrace", _sapTrace);
            writer.WriteEndElement();
        }
    }
}
