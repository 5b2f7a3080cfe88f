/*
 * Turns the child elements of one object-file "node" element into the settings of a single
 * monitored entry. The constructor walks the children once: each child's element name picks the
 * field, and its text comes from Configuration.GetAttributeValue. Names the switch does not know
 * are ignored. A field with no matching child keeps its initial value, which is an empty string,
 * zero, false, or a fresh GUID for the id, property id and NM MO id. The properties are plain
 * reads and writes of those fields, so callers may change any value after construction, including
 * the BAPITID.
 */
using System;
using System.Xml;
using TELVAVEL.WMSAP.SAP;

namespace TELVAVEL.SolMan2SMCenterService
{
    /// <summary>
    /// One monitored MTE of the object file the configurator writes ("node" element whose children
    /// each carry a "value" attribute), with the Tid resolved at each poll.
    /// </summary>
    public class Monitoring
    {
        /// <summary>
        /// Each instance gets its own new GUID, so an entry whose XML has no "id" child still has
        /// an id that no other instance shares; an "id" child replaces it.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();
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
        private int _nmPropertyId;
        private bool _nmAvailability;
        private string _unit = "";
        /// <summary>
        /// Like _id, these two start as fresh GUIDs and change only through a "propertyid" or
        /// "nmmoid" child or their setters.
        /// </summary>
        private string _propertyId = Guid.NewGuid().ToString();
        private string _nmMOId = Guid.NewGuid().ToString();
        private string _sapSystemId = "";
        /// <summary>
        /// Starts as an empty BAPITID rather than null, so Tid can be read before anything assigns
        /// it.
        /// </summary>
        private BAPITID _tid = new BAPITID();

        public Monitoring(XmlNodeList nodeList)
        {
            // Children are applied in document order, so a repeated name keeps the last value: two
            // "unit" children holding "%" and then "ms" leave Unit as "ms".
            foreach (XmlNode node in nodeList)
            {
                string value = Configuration.GetAttributeValue(node);
                // Matching is case-sensitive: a child named "MtClass" or "mtClass" falls through
                // and leaves the field unset.
                switch (node.Name)
                {
                    case "id":
                        _id = value;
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
                        // Convert.ToInt32 accepts signed integer text such as "42"; text like
                        // "4.2" or "abc" throws FormatException, which leaves the constructor, and
                        // no Monitoring is created.
                        _nmPropertyId = Convert.ToInt32(value);
                        break;
                    case "nmavailability":
                        // Convert.ToBoolean accepts "True" or "False" in any letter case; "1", "0"
                        // or "yes" throw FormatException out of the constructor.
                        _nmAvailability = Convert.ToBoolean(value);
                        break;
                    case "unit":
                        _unit = value;
                        break;
                    case "propertyid":
                        _propertyId = value;
                        break;
                    case "nmmoid":
                        _nmMOId = value;
                        break;
                    case "sapsystemid":
                        _sapSystemId = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Holds the XML "id" value or the GUID from construction; nothing here checks that ids are
        /// unique across entries.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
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


        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }



        public string PropertyId
        {
            get { return _propertyId; }
            set { _propertyId = value; }
        }



        public string NMMOId
        {
            get { return _nmMOId; }
            set { _nmMOId = value; }
        }



        public string SapSystemId
        {
            get { return _sapSystemId; }
            set { _sapSystemId = value; }
        }

        /// <summary>
        /// Assigning replaces the whole BAPITID object; code that still holds the earlier instance
        /// keeps seeing its old contents.
        /// </summary>
        public BAPITID Tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

    }
}
