/*
 * Carries one monitored MTE row and moves it to and from the object file. The XmlNodeList
 * constructor switches on each child name and copies the value into the matching field. ToXml
 * writes the same 34 names in a fixed order, so stored fields survive a save and reload. The
 * runtime-only fields, including Value, Severity, Status, Timestamp, Polled and DefaultSelection,
 * are neither written nor read, so a reloaded row has them at their initial values. Several
 * identifier fields start as fresh GUIDs, and a stored value replaces each one on load.
 */
using System;
using System.Xml;
using TELVAVEL.WMSAP.SAP;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// One monitored MTE row of the grid, stored in the object file as a "node" element whose
    /// children each carry a "value" attribute. Selection, the current values and the Tid are not
    /// stored; rows read back from the file are typed "A". The Node column is stored as
    /// "nodename", since readers collect every "node" element of the file.
    /// </summary>
    public class Monitoring
    {
        /// <summary>
        /// Not stored, so every row, new or reloaded, starts unselected.
        /// </summary>
        private bool _selection;
        /// <summary>
        /// A new row gets a unique id at once. The XmlNodeList constructor overwrites it with the
        /// stored "id" when that element is present.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();
        private string _node = "";
        private string _monitor = "";
        private string _path = "";
        private string _objectName = "";
        private string _mtNameShrt = "";
        private string _cusGrpName = "";
        private string _msegName = "";
        private string _mtSysId = "";
        private string _mtClass = "";
        private string _mtNumRange = "";
        private string _mtmcName = "";
        private string _mtUid = "";
        private string _mtIndex = "";
        private string _extIndex = "";
        private string _systemId = "";
        private string _contextName = "";
        private string _object_Name = "";
        private string _mteName = "";
        private string _nmNode = "";
        private string _nmMO = "";
        private string _nmProperty = "";
        /// <summary>
        /// Stored as its decimal text, for example 42 becomes "42", and parsed back with
        /// Convert.ToInt32.
        /// </summary>
        private int _nmPropertyId;
        /// <summary>
        /// Round-trips through bool.ToString ("True"/"False") and Convert.ToBoolean.
        /// </summary>
        private bool _nmAvailability;
        private string _availabilityValue = "";
        private string _value = "";
        private string _unit = "";
        private int _severity;
        private int _status;
        /// <summary>
        /// Never set by the XML code, so it stays default(DateTime) until other code assigns it.
        /// </summary>
        private DateTime _timestamp;
        /// <summary>
        /// Kept as text, starting at "0". It is not stored, so a reloaded row is back at "0".
        /// </summary>
        private string _polled = "0";
        /// <summary>
        /// Each of these four identifiers gets its own GUID per instance, so two rows built in code
        /// never share one. A stored value replaces the GUID when the row is read.
        /// </summary>
        private string _propertyId = Guid.NewGuid().ToString();
        private string _nmNodeId = Guid.NewGuid().ToString();
        private string _nmMOT = "";
        private string _nmMOTId = Guid.NewGuid().ToString();
        private string _nmMOId = Guid.NewGuid().ToString();
        private bool _defaultSelection;
        private string _monitorSet = "";
        private string _sapSystem = "";
        private string _sapSystemId = "";
        /// <summary>
        /// Each row owns a separate BAPITID object rather than sharing one. The Tid setter can
        /// replace it.
        /// </summary>
        private BAPITID _tid = new BAPITID();
        /// <summary>
        /// Rows built in code are typed "SAP". The XmlNodeList constructor sets "A" instead, and no
        /// element restores a stored type.
        /// </summary>
        private string _type = "SAP";

        /// <summary>
        /// Keeps every initial value: type "SAP", fresh GUIDs and empty strings.
        /// </summary>
        public Monitoring()
        {
        }

        /// <summary>
        /// The type is set before the loop, and no case assigns it, so it is always "A" for rows
        /// read here. Elements are handled in list order, so a duplicated name ends with its last
        /// value, and any name without a case is ignored.
        /// </summary>
        public Monitoring(XmlNodeList nodeList)
        {
            _type = "A";
            foreach (XmlNode node in nodeList)
            {
                // The value is fetched once per child before the switch, including for names the
                // switch ignores.
                string value = Configuration.GetAttributeValue(node);
                switch (node.Name)
                {
                    case "id":
                        _id = value;
                        break;
                    case "nodename":
                        _node = value;
                        break;
                    case "monitor":
                        _monitor = value;
                        break;
                    case "path":
                        _path = value;
                        break;
                    case "objectname":
                        _objectName = value;
                        break;
                    case "mtnameshrt":
                        _mtNameShrt = value;
                        break;
                    case "cusgrpname":
                        _cusGrpName = value;
                        break;
                    case "msegname":
                        _msegName = value;
                        break;
                    case "mtsysid":
                        _mtSysId = value;
                        break;
                    case "mtclass":
                        _mtClass = value;
                        break;
                    case "mtnumrange":
                        _mtNumRange = value;
                        break;
                    case "mtmcname":
                        _mtmcName = value;
                        break;
                    case "mtuid":
                        _mtUid = value;
                        break;
                    case "mtindex":
                        _mtIndex = value;
                        break;
                    case "extindex":
                        _extIndex = value;
                        break;
                    case "systemid":
                        _systemId = value;
                        break;
                    case "contextname":
                        _contextName = value;
                        break;
                    case "object_name":
                        _object_Name = value;
                        break;
                    case "mtename":
                        _mteName = value;
                        break;
                    case "nmnode":
                        _nmNode = value;
                        break;
                    case "nmmo":
                        _nmMO = value;
                        break;
                    case "nmproperty":
                        _nmProperty = value;
                        break;
                    case "nmpropertyid":
                        // Text that is not a valid integer throws FormatException. The fields
                        // assigned before this node stay set, and the later nodes are not read.
                        _nmPropertyId = Convert.ToInt32(value);
                        break;
                    case "nmavailability":
                        // Accepts "True" or "False" in any letter case. Other text throws
                        // FormatException and stops the loop here.
                        _nmAvailability = Convert.ToBoolean(value);
                        break;
                    case "availabilityvalue":
                        _availabilityValue = value;
                        break;
                    case "unit":
                        _unit = value;
                        break;
                    case "propertyid":
                        _propertyId = value;
                        break;
                    case "nmnodeid":
                        _nmNodeId = value;
                        break;
                    case "nmmot":
                        _nmMOT = value;
                        break;
                    case "nmmotid":
                        _nmMOTId = value;
                        break;
                    case "nmmoid":
                        _nmMOId = value;
                        break;
                    case "monitorset":
                        _monitorSet = value;
                        break;
                    case "sapsystem":
                        _sapSystem = value;
                        break;
                    case "sapsystemid":
                        _sapSystemId = value;
                        break;
                }
            }
        }

        public bool Selection
        {
            get { return _selection; }
            set { _selection = value; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Node
        {
            get { return _node; }
            set { _node = value; }
        }

        public string Monitor
        {
            get { return _monitor; }
            set { _monitor = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set { _objectName = value; }
        }

        public string MtNameShrt
        {
            get { return _mtNameShrt; }
            set { _mtNameShrt = value; }
        }

        public string CusGrpName
        {
            get { return _cusGrpName; }
            set { _cusGrpName = value; }
        }

        public string MsegName
        {
            get { return _msegName; }
            set { _msegName = value; }
        }

        public string MtSysId
        {
            get { return _mtSysId; }
            set { _mtSysId = value; }
        }

        public string MtClass
        {
            get { return _mtClass; }
            set { _mtClass = value; }
        }

        public string MtNumRange
        {
            get { return _mtNumRange; }
            set { _mtNumRange = value; }
        }

        public string MtmcName
        {
            get { return _mtmcName; }
            set { _mtmcName = value; }
        }

        public string MtUid
        {
            get { return _mtUid; }
            set { _mtUid = value; }
        }

        public string MtIndex
        {
            get { return _mtIndex; }
            set { _mtIndex = value; }
        }

        public string ExtIndex
        {
            get { return _extIndex; }
            set { _extIndex = value; }
        }

        public string SystemId
        {
            get { return _systemId; }
            set { _systemId = value; }
        }

        public string ContextName
        {
            get { return _contextName; }
            set { _contextName = value; }
        }

        public string Object_Name
        {
            get { return _object_Name; }
            set { _object_Name = value; }
        }

        public string MteName
        {
            get { return _mteName; }
            set { _mteName = value; }
        }

        public string NMNode
        {
            get { return _nmNode; }
            set { _nmNode = value; }
        }

        public string NMMO
        {
            get { return _nmMO; }
            set { _nmMO = value; }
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

        public bool NMAvailability
        {
            get { return _nmAvailability; }
            set { _nmAvailability = value; }
        }

        public string AvailabilityValue
        {
            get { return _availabilityValue; }
            set { _availabilityValue = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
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

        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        /// <summary>
        /// Not part of the stored elements, so a reloaded row always shows the initial "0".
        /// </summary>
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

        public string NMNodeId
        {
            get { return _nmNodeId; }
            set { _nmNodeId = value; }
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

        public string NMMOId
        {
            get { return _nmMOId; }
            set { _nmMOId = value; }
        }

        /// <summary>
        /// Not written by ToXml nor read by the constructor, so it is false on every reload until
        /// other code sets it.
        /// </summary>
        public bool DefaultSelection
        {
            get { return _defaultSelection; }
            set { _defaultSelection = value; }
        }

        public string MonitorSet
        {
            get { return _monitorSet; }
            set { _monitorSet = value; }
        }

        public string SAPSystem
        {
            get { return _sapSystem; }
            set { _sapSystem = value; }
        }

        public string SapSystemId
        {
            get { return _sapSystemId; }
            set { _sapSystemId = value; }
        }

        /// <summary>
        /// Starts as this row's own new BAPITID. It is not stored, so a reloaded row carries a
        /// fresh, unset one.
        /// </summary>
        public BAPITID Tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

        /// <summary>
        /// "SAP" for rows built in code and "A" for rows read from XML. Neither value is written
        /// back by ToXml.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Writes one "node" element with 34 children. The names and their order match the cases
        /// the XmlNodeList constructor reads, except the order, which does not matter there.
        /// Selection, Value, Severity, Status, Timestamp, Polled, DefaultSelection, Tid and Type
        /// are left out.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("node");
            Configuration.WriteElement(writer, "id", _id);
            Configuration.WriteElement(writer, "nodename", _node);
            Configuration.WriteElement(writer, "monitor", _monitor);
            Configuration.WriteElement(writer, "path", _path);
            Configuration.WriteElement(writer, "objectname", _objectName);
            Configuration.WriteElement(writer, "mtnameshrt", _mtNameShrt);
            Configuration.WriteElement(writer, "cusgrpname", _cusGrpName);
            Configuration.WriteElement(writer, "msegname", _msegName);
            Configuration.WriteElement(writer, "mtsysid", _mtSysId);
            Configuration.WriteElement(writer, "mtclass", _mtClass);
            Configuration.WriteElement(writer, "mtnumrange", _mtNumRange);
            Configuration.WriteElement(writer, "mtmcname", _mtmcName);
            Configuration.WriteElement(writer, "mtuid", _mtUid);
            Configuration.WriteElement(writer, "mtindex", _mtIndex);
            Configuration.WriteElement(writer, "extindex", _extIndex);
            Configuration.WriteElement(writer, "systemid", _systemId);
            Configuration.WriteElement(writer, "contextname", _contextName);
            Configuration.WriteElement(writer, "object_name", _object_Name);
            Configuration.WriteElement(writer, "mtename", _mteName);
            Configuration.WriteElement(writer, "nmnode", _nmNode);
            Configuration.WriteElement(writer, "nmmo", _nmMO);
            Configuration.WriteElement(writer, "nmproperty", _nmProperty);
            // Both numeric and boolean fields go out through ToString, matching the Convert calls
            // that read them back.
            Configuration.WriteElement(writer, "nmpropertyid", _nmPropertyId.ToString());
            Configuration.WriteElement(writer, "nmavailability", _nmAvailability.ToString());
            Configuration.WriteElement(writer, "availabilityvalue", _availabilityValue);
            Configuration.WriteElement(writer, "unit", _unit);
            Configuration.WriteElement(writer, "propertyid", _propertyId);
            Configuration.WriteElement(writer, "nmnodeid", _nmNodeId);
            Configuration.WriteElement(writer, "nmmot", _nmMOT);
            Configuration.WriteElement(writer, "nmmotid", _nmMOTId);
            Configuration.WriteElement(writer, "nmmoid", _nmMOId);
            Configuration.WriteElement(writer, "monitorset", _monitorSet);
            Configuration.WriteElement(writer, "sapsystem", _sapSystem);
            Configuration.WriteElement(writer, "sapsystemid", _sapSystemId);
            writer.WriteEndElement();
        }
    }
}
