// The service's copy of the configurator's Monitoring (033 Monitoring.cs): the reading side of one object-file entry.
using System;
using System.Collections.Generic;
using System.Xml;

namespace TELVAVEL.Oracle.Service
{
    /// <summary>
    /// Holds one entry of the object file as the service reads it, and can also serve as a plain
    /// value holder. The XmlNodeList constructor fills it through FromXml, while the parameterless
    /// one keeps every default, including Type "ORACLE".
    /// </summary>
    public class Monitoring
    {
        /// <summary>
        /// These fields are never read from the XML, and neither are _attributeValue, _polled or
        /// _value. They start at false, 0, DateTime.MinValue or their initial text and change only
        /// through their properties.
        /// </summary>
        private bool _defaultSelection;
        private bool _nmAvailability;
        private int _nmPropertyId;
        private bool _selection;
        private int _severity;
        private int _status;
        private DateTime _timestamp;
        private string _attribute = "";
        private string _attributeType = "";
        private string _attributeValue = "";
        private string _availabilityValue = "";

        private string _description = "";
        /// <summary>
        /// Id and the node, MO, MO-type and property ids start as fresh GUIDs, so an entry that
        /// lacks those children still has distinct ids; a matching child replaces them.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();
        private string _name = "";

        private string _nmMO = "";
        private string _nmMOId = Guid.NewGuid().ToString();
        private string _nmMOT = "";
        private string _nmMOTId = Guid.NewGuid().ToString();
        private string _nmNode = "";
        private string _nmNodeId = Guid.NewGuid().ToString();

        private string _nmProperty = "";
        private string _objectName = "";
        private string _oracleId = "";

        /// <summary>
        /// Polled is text that starts as "0", not a number.
        /// </summary>
        private string _polled = "0";

        private string _propertyId = Guid.NewGuid().ToString();

        /// <summary>
        /// Stays "ORACLE" only for instances built with the parameterless constructor; FromXml
        /// overwrites it with "CFG".
        /// </summary>
        private string _type = "ORACLE";
        private string _unit = "";
        private string _value = "";

        /// <summary>
        /// Fills the fields from the children via FromXml; exceptions from the number or boolean
        /// conversions there propagate to the caller.
        /// </summary>
        public Monitoring(XmlNodeList nodeList)
        {
            FromXml(nodeList);
        }

        public Monitoring()
        {
        }

        #region Properties

        public string Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }

        public string AttributeType
        {
            get { return _attributeType; }
            set { _attributeType = value; }
        }

        public string AttributeValue
        {
            get { return _attributeValue; }
            set { _attributeValue = value; }
        }

        public string AvailabilityValue
        {
            get { return _availabilityValue; }
            set { _availabilityValue = value; }
        }

        public bool DefaultSelection
        {
            get { return _defaultSelection; }
            set { _defaultSelection = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool NMAvailability
        {
            get { return _nmAvailability; }
            set { _nmAvailability = value; }
        }

        public string NMMO
        {
            get { return _nmMO; }
            set { _nmMO = value; }
        }

        public string NMMOId
        {
            get { return _nmMOId; }
            set { _nmMOId = value; }
        }

        public string NMMOT
        {
            get { return _nmMOT; }
            set { _nmMOT = value; }
        }

        public string NMMOTId
        {
            get { return _nmMOTId; }
            set { _nmMOTId = value; }
        }

        public string NMNode
        {
            get { return _nmNode; }
            set { _nmNode = value; }
        }

        public string NMNodeId
        {
            get { return _nmNodeId; }
            set { _nmNodeId = value; }
        }

        public string NMProperty
        {
            get { return _nmProperty; }
            set { _nmProperty = value; }
        }

        public int NMPropertyId
        {
            get { return _nmPropertyId; }
            set { _nmPropertyId = value; }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value; }
        }


        public string OracleId
        {
            get { return _oracleId; }
            set { _oracleId = value; }
        }

        public string Polled
        {
            get { return _polled; }
            set { _polled = value; }
        }

        public string PropertyId
        {
            get { return _propertyId; }
            set { _propertyId = value; }
        }

        public bool Selection
        {
            get { return _selection; }
            set { _selection = value; }
        }

        public int Severity
        {
            get { return _severity; }
            set { _severity = value; }
        }

        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Reads DateTime.MinValue until something assigns it, since neither constructor sets it.
        /// </summary>
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /// <summary>
        /// Each child is tested against every name with separate ifs. A repeated child overwrites
        /// the earlier value, and a child with an unknown name, such as "severity", changes
        /// nothing. Comparison is case-sensitive.
        /// </summary>
        private void FromXml(XmlNodeList nodeList)
        {
            _type = "CFG";
            foreach (XmlNode node in nodeList)
            {
                // A child that is present but has no "value", such as <id/>, yields "" from
                // GetAttributeValue and so replaces the GUID default with an empty id.
                if (node.Name.Equals("id")) _id = GetAttributeValue(node);
                if (node.Name.Equals("name")) _name = GetAttributeValue(node);
                if (node.Name.Equals("oracleid")) _oracleId = GetAttributeValue(node);
                if (node.Name.Equals("objectname")) _objectName = GetAttributeValue(node);
                if (node.Name.Equals("description")) _description = GetAttributeValue(node);
                if (node.Name.Equals("attribute")) _attribute = GetAttributeValue(node);
                if (node.Name.Equals("attributetype")) _attributeType = GetAttributeValue(node);
                if (node.Name.Equals("availabilityvalue")) _availabilityValue = GetAttributeValue(node);
                if (node.Name.Equals("unit")) _unit = GetAttributeValue(node);
                if (node.Name.Equals("nmnode")) _nmNode = GetAttributeValue(node);
                if (node.Name.Equals("nmnodeid")) _nmNodeId = GetAttributeValue(node);
                if (node.Name.Equals("nmmo")) _nmMO = GetAttributeValue(node);
                if (node.Name.Equals("nmmoid")) _nmMOId = GetAttributeValue(node);
                if (node.Name.Equals("nmmot")) _nmMOT = GetAttributeValue(node);
                if (node.Name.Equals("nmmotid")) _nmMOTId = GetAttributeValue(node);
                if (node.Name.Equals("propertyid")) _propertyId = GetAttributeValue(node);
                if (node.Name.Equals("nmproperty")) _nmProperty = GetAttributeValue(node);
                // The "value" must be integer text: "" from a missing attribute, or "1.5", makes
                // Convert.ToInt32 throw FormatException out of the constructor.
                if (node.Name.Equals("nmpropertyid")) _nmPropertyId = Convert.ToInt32(GetAttributeValue(node));
                // Only "true" or "false" in any letter case parse; "1" or "" throw FormatException
                // out of the constructor.
                if (node.Name.Equals("nmavailability")) _nmAvailability = Convert.ToBoolean(GetAttributeValue(node));
            }
        }

        /// <summary>
        /// Reads the "value" attribute of one child. It is only called for children whose name
        /// matched, so comment or text nodes never reach it.
        /// </summary>
        private static String GetAttributeValue(XmlNode node)
        {
            try
            {
                XmlAttributeCollection attributeCollection = node.Attributes;
                // A missing attribute makes the indexer return null, so .Value throws
                // NullReferenceException; a node with no attribute collection fails the same way,
                // and both cases end in the catch.
                return attributeCollection["value"].Value;
            }
            catch (Exception ex)
            {
                // The failure is logged with the node name and "" is returned, so construction
                // continues with an empty value for that field.
                Logger.Log.Error("Monitoring::GetAttributeValue Node:" + node.Name, ex);
                return "";
            }
        }
    }
}
