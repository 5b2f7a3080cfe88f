using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Web;

namespace TELVAVEL.Oracle.Configurator
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Builds the grid rows for the selected tree node. data is a ';'-separated descriptor, and
        /// field 3 picks the object type. The switch queries the database for that type, adds one
        /// Monitoring row per figure to _localMonitoringList, and then binds the list to the data
        /// form's grid. Errors inside a case are logged and shown in a message box, not rethrown.
        /// </summary>
        public void SetData(String data)
        {
            // The wait cursor covers the database queries below and is reset at the end of the
            // method.
            Cursor.Current = Cursors.WaitCursor;
            // This runs before any Clear below, so it still sees the entries built for the
            // previously shown node.
            ConsolidateData();
            // A node whose path carries an UNKNOWN or INVALID status marker is not queried. data
            // is nulled so the whole build-and-bind block below is skipped, and the list is
            // emptied. The grid is not rebound on this path.
            if ((_currentNode.FullPath.Contains(" - UNKNOWN")) | (_currentNode.FullPath.Contains(" - INVALID")))
            {
                data = null;
                _localMonitoringList.Clear();
            }
            // A null data string, whether passed in or forced above, skips querying and grid
            // setup; only the cursor is reset.
            if (data != null)
            {
                // Each call rebuilds the list from scratch. Earlier choices survive only through
                // the entries MonitoringExist returns, which are handed to Add2 again.
                _localMonitoringList.Clear();
                // Fields 1 to 3 are read here, outside any try block, so a string with fewer than
                // four fields throws IndexOutOfRangeException to the caller. Cases read further
                // fields (up to index 8 for DATAFILE) inside their own try blocks, so a missing
                // field there ends in that case's error message box.
                String[] parts = data.Split(';');
                String name = parts[1];
                String nmnode = parts[2];
                String attribute = "";
                String objectName = "";
                // monitoring2 outlives the switch. Whatever it points to after the last block of a
                // case supplies the NMMO text for the header label below. It stays null when no
                // block ran, which leaves the label empty.
                Monitoring monitoring = null;
                Monitoring monitoring2 = null;
                ValueUnit vu = null;
                // Parts:
                // 0 = OracleId
                // 1 = Name
                // 2 = nmnode
                // 3 = nmmot
                // 4 = nmmo
                switch (parts[3])
                {
                    #region INSTANCE

                    case "INSTANCE":
                        try
                        {
                            // One set of twelve rows is built for every instance the query
                            // returns. An empty list leaves this case with no rows and monitoring2
                            // null, so the label is cleared.
                            List<String> instanceList = Query.Instance.GetInstances(parts[0]);
                            foreach (string instance in instanceList)
                            {
                                // Detail data is fetched with one query per loop pass.
                                InstanceInfoData iid = Query.Instance.GetInstanceInfoData(parts[0], instance);
                                attribute = "Number";
                                // The key is the case prefix, the instance and the attribute label
                                // joined with no separator. For example, "INSTANCE" + "1" +
                                // "Number" gives "INSTANCE1Number". Renaming an attribute label
                                // changes the key, so an entry stored under the old key is no
                                // longer found.
                                objectName = "INSTANCE" + instance + attribute;
                                // MonitoringExist is given only the id and the key, so the case
                                // prefix in the key is what keeps, for example, an instance
                                // "Status" apart from a datafile "Status" on the same server.
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                // When an entry for this key already exists, that same object is
                                // reused and the new one is dropped. Fields not assigned below,
                                // such as the Selection column shown in the grid, keep their
                                // earlier values. A stored Type of "A" is shown as "Oracle", and
                                // any other stored Type becomes "M". A new entry keeps whatever
                                // Type the Monitoring constructor gives it.
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "int";
                                monitoring2.AttributeValue = iid.InstanceNumber.ToString();
                                monitoring2.Unit = "";
                                // Every row of one instance shares this NMMO path, which ends in
                                // the instance identifier. NMMOT carries the case name from field
                                // 3.
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Name";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.InstanceName.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Host Name";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.Hostname.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Version";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.Version.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Startup Time";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "datetime";
                                // DateTime.ToString() formats with the current culture, so the
                                // stored text depends on the regional settings of the machine
                                // running the tool.
                                monitoring2.AttributeValue = iid.StartupTime.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Time1";
                                monitoring2.NMPropertyId = 234;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Status";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.Status.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Parallel";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.Prarallel.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Thread Count";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "int";
                                monitoring2.AttributeValue = iid.ThreadCount.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Archiver";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.Archiver.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Log Switch Wait";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.LogswitchWait.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Logins";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.Logins.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                                attribute = "Shutdown Pending";
                                objectName = "INSTANCE" + instance + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = iid.ShutdwonPending.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Instance/" + instance;
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);

                            }
                        }
                        catch (Exception eis)
                        {
                            // A failure in any instance query ends the whole case. Rows already
                            // added for earlier instances or attributes stay in the list and are
                            // still bound to the grid below.
                            Logger.Log.Error("MainForm::SetData - Instance", eis);
                            MessageBox.Show(eis.Message, "Set Data - Instance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    #endregion

                    #region RELEASE

                    case "RELEASE":
                        try
                        {
                            List<String> releaseInfoList = Query.Instance.GetReleaseInfoData(parts[0]);
                            foreach (String releaseInfo in releaseInfoList)
                            {
                                // Each release line serves as the attribute label, the value and
                                // part of the key. A changed release text therefore gives a new
                                // key, and an entry stored under the old text is not found.
                                attribute = releaseInfo;
                                objectName = "RELEASE" + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = releaseInfo.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Release";
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);
                            }
                        }
                        catch (Exception eis)
                        {
                            Logger.Log.Error("MainForm::SetData - Instance", eis);
                            MessageBox.Show(eis.Message, "Set Data - Instance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    #endregion

                    #region SGA

                    case "SGA":
                        try
                        {
                            // One row is built per name/value pair returned, and the name serves
                            // as both the label and the key suffix.
                            List<NameValue> dataSga = Query.Instance.GetSGAData(parts[0]);
                            foreach (NameValue nameValue in dataSga)
                            {
                                attribute = nameValue.Name;
                                objectName = "SGA" + attribute;
                                monitoring = MonitoringExist(parts[0], objectName);
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = attribute;
                                monitoring2.AttributeType = "int";
                                // The raw figure is scaled for display, and the unit returned with
                                // it goes into Unit. Value and Unit must always come from the same
                                // conversion result.
                                vu = Utility.ConvertByteToDisplay(nameValue.Value);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.NMMO = "Database/Oracle/SGA";
                                monitoring2.NMMOT = parts[3];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = objectName;
                                _localMonitoringList.Add2(monitoring2);
                            }
                        }
                        catch (Exception eis)
                        {
                            Logger.Log.Error("MainForm::SetData - SGA", eis);
                            MessageBox.Show(eis.Message, "Set Data - SGA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    #endregion

                    #region DATAFILE

                    case "DATAFILE":
                        try
                        {
                            // The query takes fields 6 and 4 in that order, then field 8. The key
                            // below puts field 4 first.
                            DatafileData df = Query.Instance.GetDatafileData(parts[0], parts[6], parts[4], parts[8]);
                            monitoring2 = new Monitoring();
                            // Fields 4 and 6 are joined with no separator to form the datafile
                            // part of every key in this case, for example "DATAFILE" + field 4 +
                            // field 6 + "Size".
                            String dataFileName = parts[4] + parts[6];
                            attribute = "File";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.File;
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            // For datafiles NMMOT is field 4, not the case name. The label after
                            // the switch also appends field 4 for this case.
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Size";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            vu = Utility.ConvertByteToDisplay(df.Size);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Tablespace";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.Tablespace;
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Status";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.Status;
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Enabled";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.Enabled;
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Type";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.Type;
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Autoextensible";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.Autoextensible;
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Checkpoint Change";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = df.CheckpointChange.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Checkpoint Time";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "datetime";
                            monitoring2.AttributeValue = df.CheckpointTime.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Block Size";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(df.BlockSize);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Read Count";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = df.ReadCount.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Block Read Count";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = df.BlockReadCount.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Read Time";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = df.ReadTime.ToString();
                            // Read and write times get the fixed unit "ms"; the value itself is
                            // stored without conversion.
                            monitoring2.Unit = "ms";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Average Read Time";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            // Double.ToString uses the current culture, so the decimal separator
                            // in the stored text follows the machine's regional settings.
                            monitoring2.AttributeValue = df.AverageReadTime.ToString();
                            monitoring2.Unit = "ms";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Write Count";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = df.WriteCount.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Block Write Count";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = df.BlockWriteCount.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Write Time";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            monitoring2.AttributeValue = df.WriteTime.ToString();
                            monitoring2.Unit = "ms";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            attribute = "Average Write Time";
                            objectName = "DATAFILE" + dataFileName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            monitoring2.AttributeValue = df.AverageWriteTime.ToString();
                            monitoring2.Unit = "ms";
                            monitoring2.NMMO = "Database/Oracle/Datafile";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);


                        }
                        catch (Exception eis)
                        {
                            Logger.Log.Error("MainForm::SetData - Datafile", eis);
                            MessageBox.Show(eis.Message, "Set Data - Datafile", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    #endregion

                    #region TABLESPACE

                    case "TABLESPACE":
                        try
                        {
                            // The node text is rewritten as "<tablespace> - <status>". The checks
                            // at the top of this method look for " - UNKNOWN" and " - INVALID" in
                            // the node path, so this text decides how later calls on this node
                            // behave.
                            _currentNode.Text = parts[4] + " - " + Query.Instance.GetTablespaceStatus(parts[0], parts[4]);
                            // Only an open tablespace is read in detail. For any other status the
                            // list is emptied and monitoring2 stays null, so the grid is bound to
                            // an empty list and the label is cleared.
                            if (Query.Instance.GetTablespaceStatus(parts[0], parts[4]) == Query.Tablespace_Status.OPEN)
                            {
                                TablespaceData ts;
                                ts = Query.Instance.GetTablespaceData(parts[0], parts[4]);

                                #region Datafiles
                                // Tablespace keys are built inline as "TABLESPACE" + tablespace
                                // name + attribute label, for example "TABLESPACEUSERSSize" for a
                                // tablespace named USERS. The same string is repeated as
                                // ObjectName below, so both copies must be changed together.
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Datafiles");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }

                                monitoring2.Name = name;
                                monitoring2.Attribute = "Datafiles";
                                monitoring2.AttributeType = "int";
                                monitoring2.AttributeValue = ts.DatafileCount.ToString();
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Datafiles";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Status
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Status");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Status";
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = ts.Status;
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Status";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Contents
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Contents");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Contents";
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = ts.Contents;
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Contents";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Logging
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Logging");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Logging";
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = ts.Logging;
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Logging";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Extent Management
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Extent Management");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Extent Management";
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = ts.ExtentManagement;
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Extent Management";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Allocation Type
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Allocation Type");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Allocation Type";
                                monitoring2.AttributeType = "string";
                                monitoring2.AttributeValue = ts.AllocationType;
                                monitoring2.Unit = "";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Value";
                                monitoring2.NMPropertyId = 187;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Allocation Type";
                                
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Size
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Size");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Size";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Capacity";
                                monitoring2.NMPropertyId = 108;
                                // Size figures are converted for display before they are stored.
                                // The percentage rows in this case are stored as delivered, with a
                                // fixed "%" unit.
                                vu = Utility.ConvertByteToDisplay(ts.Current_size);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Size";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Currently Used
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Currently Used");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Currently Used";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Capacity";
                                monitoring2.NMPropertyId = 108;
                                vu = Utility.ConvertByteToDisplay(ts.Current_used);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Currently Used";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Currently Used in Percent
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Currently Used in Percent");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Currently Used in Percent";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Utilization in %";
                                monitoring2.NMPropertyId = 29;
                                // The percentage already arrives as a string and is stored
                                // unchanged.
                                monitoring2.AttributeValue = ts.CurrentlyUsedInPercent;
                                monitoring2.Unit = "%";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Currently Used in Percent";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Current Free (total)
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Current Free (total)");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Current Free (total)";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Capacity";
                                monitoring2.NMPropertyId = 108;
                                vu = Utility.ConvertByteToDisplay(ts.Current_free);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Current Free (total)";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Current Free in Percent
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Current Free in Percent");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Current Free in Percent";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Utilization in %";
                                monitoring2.NMPropertyId = 29;
                                monitoring2.AttributeValue = ts.CurrentFreeInPercent;
                                monitoring2.Unit = "%";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Current Free in Percent";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Current Free (largest)
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Current Free (largest)");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Current Free (largest)";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Capacity";
                                monitoring2.NMPropertyId = 108;
                                vu = Utility.ConvertByteToDisplay(ts.Free_largest);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Current Free (largest)";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Maximum Size
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Maximum Size");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Maximum Size";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Capacity";
                                monitoring2.NMPropertyId = 108;
                                vu = Utility.ConvertByteToDisplay(ts.Max_size);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Maximum Size";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Maximum Usage in Percent
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Maximum Usage in Percent");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Maximum Usage in Percent";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Utilization in %";
                                monitoring2.NMPropertyId = 29;
                                monitoring2.AttributeValue = ts.MaxUsageInPercent;
                                monitoring2.Unit = "%";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Maximum Usage in Percent";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Maximum Free
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Maximum Free");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Maximum Free";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Capacity";
                                monitoring2.NMPropertyId = 108;
                                vu = Utility.ConvertByteToDisplay(ts.Max_free);
                                monitoring2.AttributeValue = vu.Value.ToString();
                                monitoring2.Unit = vu.Unit;
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Maximum Free";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Maximum Free in Percent
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Maximum Free in Percent");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Maximum Free in Percent";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Utilization in %";
                                monitoring2.NMPropertyId = 29;
                                monitoring2.AttributeValue = ts.MaxFreeInPercent;
                                monitoring2.Unit = "%";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Maximum Free in Percent";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Fragments (non coalesced)
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Fragments (non coalesced)");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Fragments (non coalesced)";
                                monitoring2.AttributeType = "int";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.AttributeValue = ts.Fragments_noncoaCount.ToString();
                                monitoring2.Unit = "";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Fragments (non coalesced)";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Fragments (coalesced)
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Fragments (coalesced)");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Fragments (coalesced)";
                                monitoring2.AttributeType = "int";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.AttributeValue = ts.Fragments_coalescedCount.ToString();
                                monitoring2.Unit = "";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Fragments (coalesced)";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Fragments (delta)
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Fragments (delta)");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Fragments (delta)";
                                monitoring2.AttributeType = "int";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Integer Value";
                                monitoring2.NMPropertyId = 347;
                                monitoring2.AttributeValue = ts.FragmentsDelta.ToString();
                                monitoring2.Unit = "";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Fragments (delta)";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion

                                #region Fragments (delta) in Percent
                                monitoring = MonitoringExist(parts[0], "TABLESPACE" + parts[4] + "Fragments (delta) in Percent");
                                monitoring2 = new Monitoring();
                                if (monitoring != null)
                                {
                                    monitoring2 = monitoring;
                                    if (monitoring.Type == "A")
                                        monitoring2.Type = "Oracle";
                                    else
                                        monitoring2.Type = "M";
                                }
                                monitoring2.Name = name;
                                monitoring2.Attribute = "Fragments (delta) in Percent";
                                monitoring2.AttributeType = "double";
                                monitoring2.NMMO = "Database/Oracle/Tablespace";
                                monitoring2.NMMOT = parts[4];
                                monitoring2.NMNode = nmnode;
                                monitoring2.NMProperty = "Utilization in %";
                                monitoring2.NMPropertyId = 29;
                                monitoring2.AttributeValue = ts.FragmentsDeletaInPercent.ToString();
                                monitoring2.Unit = "%";
                                monitoring2.OracleId = parts[0];
                                monitoring2.ObjectName = "TABLESPACE" + parts[4] + "Fragments (delta) in Percent";
                                _localMonitoringList.Add2(monitoring2);
                                #endregion
                            }
                            else
                            {
                                _localMonitoringList.Clear();
                            }
                        }
                        catch (Exception eis)
                        {
                            Logger.Log.Error("MainForm::SetData - Tablespace", eis);
                            MessageBox.Show(eis.Message, "Set Data - Tablespace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    #endregion

                    #region ROLLBACK

                    case "ROLLBACK":
                        try
                        {
                            // The query takes fields 4 and 6, and the key below uses them in
                            // reverse order.
                            RollbackInfoData rid = Query.Instance.GetRollbackInfoData(parts[0], parts[4], parts[6]);
                            // The rollback part of the key puts field 6 before field 4, each
                            // followed by ':'. With field 6 = "A" and field 4 = "B", the Status
                            // key is "ROLLBACKA:B:Status". The colons keep the two fields from
                            // running together.
                            String rollbackName = parts[6] + ":" + parts[4] + ":";

                            #region Name
                            attribute = "Name";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = rid.SegmentName.ToString();
                            monitoring2.Unit = "";
                            // NMMO is built from fields 6 and 5, while NMMOT uses field 4. All
                            // three fields must be present, or the case ends in the catch.
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Tablespace
                            attribute = "Tablespace";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = rid.Tablespace.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Status
                            attribute = "Status";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = rid.Status.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Owner
                            attribute = "Owner";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = rid.Owner.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Gets
                            attribute = "Gets";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.Gets.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Waits
                            attribute = "Waits";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.Waits.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Hit Ratio (gets to waits)
                            attribute = "Hit Ratio (gets to waits)";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            monitoring2.AttributeValue = rid.HitRatio.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Utilization in %";
                            monitoring2.NMPropertyId = 29;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Wraps
                            attribute = "Wraps";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.Wraps.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Shrinks
                            attribute = "Shrinks";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.Shrinks.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Average Shrink
                            attribute = "Average Shrink";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.AverageShrinks.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Average Active
                            attribute = "Average Active";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.AverageActive.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Extends
                            attribute = "Extends";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.Extends.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Minimum Extents
                            attribute = "Minimum Extents";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.MinExtents.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Maximum Extents
                            attribute = "Maximum Extents";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.MaxExtents.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Extents
                            attribute = "Extents";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.Extents.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Initial Extent
                            attribute = "Initial Extent";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.InitialExtent.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Next Extent
                            attribute = "Next Extent";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.NextExtent.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Percent Increase For Extent Size
                            attribute = "Percent Increase For Extent Size";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.PctIncrease.ToString();
                            monitoring2.Unit = "%";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Utilization in %";
                            monitoring2.NMPropertyId = 29;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Size
                            attribute = "Size";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(rid.Size);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = "kB";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region High Water Mark Size
                            attribute = "High Water Mark Size";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(rid.HighWaterMarkSize);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Optimal Size
                            attribute = "Optimal Size";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            vu = Utility.ConvertByteToDisplay(rid.OptimalSize);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Transactions
                            attribute = "Transactions";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.TransactionCount.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion

                            #region Active Transactions
                            attribute = "Active Transactions";
                            objectName = "ROLLBACK" + rollbackName + attribute;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = attribute;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = rid.ActiveTransactions.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Rollback/" + parts[6] + "/" + parts[5] + "";
                            monitoring2.NMMOT = parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);
                            #endregion
                        }
                        catch (Exception eis)
                        {
                            Logger.Log.Error("MainForm::SetData - Rollback", eis);
                            MessageBox.Show(eis.Message, "Set Data - Rollback", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    #endregion

                    #region SERVER

                    case "SERVER":
                        // Server figures are read only when the node path shows " - OPEN".
                        // Otherwise the list is emptied and the grid is bound to an empty list.
                        if (_currentNode.FullPath.Contains(" - OPEN"))
                        {
                            // Field 4 names the server area. A value that matches no case adds no
                            // rows, so the grid is empty and the label is cleared.
                            switch (parts[4])
                            {
                                #region Buffer Cache
                                case "Buffer Cache":
                                    try
                                    {
                                        BufferData buffer = Query.Instance.GetBufferData(parts[0]);
                                        attribute = "Buffer Cache";
                                        String position = "Logical Reads";
                                        // Server keys join "SERVER", the area name and the row
                                        // label without separators, for example "SERVERBuffer
                                        // CacheLogical Reads". The grid's Attribute column shows
                                        // only the row label.
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = buffer.BufferReads.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        // NMMOT for server rows is the area name from field 4,
                                        // which is the same text as the attribute string above.
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Logical Read Gets";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = buffer.BufferReadsGets.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Physical Reads";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = buffer.PhysicalReads.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Physical Writes";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = buffer.PhysicalWrites.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Hit Ratio Reads";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = buffer.HitRatioReads.ToString();
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Hit Ratio Reads Gets";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = buffer.HitRatioReadsGets.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Buffer Busy Waits";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = buffer.BufferBusyWaits.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Buffer Busy Wait Time";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = buffer.BufferBusyWaitTime.ToString();
                                        monitoring2.Unit = "ms";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Buffer Busy Waits / Logical Read Gets";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = buffer.BufferBusyWaits_LogicalReadGets.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Buffer Busy Wait Time / Waits";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = buffer.BufferBusyWaitTime_Waits.ToString();
                                        monitoring2.Unit = "ms";
                                        monitoring2.NMMO = "Database/Oracle/Server/Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Buffer", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Buffer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;
                                #endregion

                                #region Calls/Transactions
                                case "Calls/Transactions":
                                    try
                                    {
                                        CallsTransactionData transaction = Query.Instance.GetCallsTransactionData(parts[0]);
                                        attribute = "Calls/Transactions";
                                        String position = "User Calls";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = transaction.UserCalls.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Recursive Calls";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = transaction.RecursiveCalls.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Logical Reads / User Calls";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = transaction.Logicalreads_UserCalls.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Logical Reads / Recursive Calls";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = transaction.Logicalreads_RecursiveCalls.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "User Commits";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = transaction.UserCommits.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "User Rollbacks";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = transaction.UserRollbacks.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "User Transactions";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = transaction.UserTransactions.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Recursive Calls / User Calls";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = transaction.RecursiveCalls_UserCalls.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Calls/Transactions";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 187;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Buffer", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Buffer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Database Space
                                case "Database Space":
                                    try
                                    {
                                        DBSpaceData dbSpace = Query.Instance.GetDBSpaceData(parts[0]);
                                        attribute = "Database Space";
                                        String position = "Size";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(dbSpace.Size);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Database Space";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Used";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(dbSpace.Used);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Database Space";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Free";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(dbSpace.Free);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Database Space";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Buffer", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Buffer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Dictionary Cache
                                case "Dictionary Cache":
                                    try
                                    {
                                        DatadictionaryData dDict = Query.Instance.GetDatadictionaryData(parts[0]);
                                        attribute = "Dictionary Cache";
                                        String position = "Gets";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = dDict.Gets.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Dictionary Cache";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Get Misses";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = dDict.GetMisses.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Dictionary Cache";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Hit Ratio";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = dDict.HitRatio.ToString();
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Dictionary Cache";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Data Dictionary", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Data Dictionary", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Enqueues
                                case "Enqueues":
                                    try
                                    {
                                        EnqueueData enQueue = Query.Instance.GetEnqueueData(parts[0]);
                                        attribute = "Enqueues";
                                        String position = "Deadlocks";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = enQueue.EnqueueDeadlocks.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Timeouts";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = enQueue.EnqueueTimeouts.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Waits";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = enQueue.EnqueueWaits.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - I/O", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - I/O", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region I/O
                                case "I/O":
                                    try
                                    {
                                        IOData io = Query.Instance.GetIOData(parts[0]);
                                        attribute = "I/O";
                                        String position = "DB File Sequential Reads";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = io.DbFileSequentialReads.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "DB File Sequential Read Time";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = io.DbFileSequentialReadTime.ToString();
                                        monitoring2.Unit = "ms";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "DB File Sequential Read Time / Reads";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = io.DBFileSequentialReadTime_Reads.ToString();
                                        monitoring2.Unit = "ms";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Log File Syncs";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = io.LogFileSyncs.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Log File Sync Time";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = io.LogFileSyncTime.ToString();
                                        monitoring2.Unit = "ms";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Log File Sync Time / Syncs";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = io.LogFileSyncTime_Syncs.ToString();
                                        monitoring2.Unit = "ms";
                                        monitoring2.NMMO = "Database/Oracle/Server/I/O";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - I/O", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - I/O", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Java Pool

                                case "Java Pool":
                                    try
                                    {
                                        JavapoolData javaP = Query.Instance.GetJavapoolData(parts[0]);
                                        attribute = "Java Pool";
                                        String position = "Total Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(javaP.TotalMemory);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Java Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Used Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(javaP.UsedMemory);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Java Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Usage";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        // A failure while reading Usage affects only this row. The
                                        // row is still added with "0", and the outer catch does
                                        // not end the case.
                                        try
                                        {
                                            monitoring2.AttributeValue = javaP.Usage;
                                        }
                                        catch (Exception) { monitoring2.AttributeValue = "0"; }
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Java Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Java Pool", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Java Pool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Large Pool

                                case "Large Pool":
                                    try
                                    {
                                        LargepoolData largeP = Query.Instance.GetLargepoolData(parts[0]);
                                        attribute = "Large Pool";
                                        String position = "Total Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(largeP.TotalMemory);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Large Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Used Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(largeP.UsedMemory);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Large Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Usage";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        try
                                        {
                                            monitoring2.AttributeValue = largeP.Usage;
                                        }
                                        catch (Exception) { monitoring2.AttributeValue = "0"; }
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Large Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Large Pool", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Large Pool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Library

                                case "Library Cache":
                                    try
                                    {
                                        LibraryData library = Query.Instance.GetLibraryData(parts[0]);
                                        attribute = "Library Cache";
                                        String position = "Gets";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = library.Gets.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Get Hits";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = library.GetHits.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Get Hit Ratio";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = library.GetHitRatio;
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Pins";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = library.Pins.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Pin Hits";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = library.PinHits.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Pin Hit Ratio";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = library.PinHitRatio;
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Reloads";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = library.Reloads.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Reloads / Pins";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = library.Reloads_Pins;
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Library";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Library", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Library", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Log

                                case "Log":
                                    try
                                    {
                                        LogData log = Query.Instance.GetLogData(parts[0]);
                                        attribute = "Log";
                                        String position = "Logfile Switches per Day";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = log.LogfileSwitches.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Log", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region RedoLog Buffer

                                case "RedoLog Buffer":
                                    try
                                    {
                                        RedoLogBufferData rck = Query.Instance.GetRedoLogBufferData(parts[0]);
                                        // Id, node, name, area, row label and key prefix are
                                        // passed to the helper as arguments. Only the value, unit,
                                        // path and property fields are assigned here on the object
                                        // it returns.
                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Hit Ratio Alloc WTW", "SERVER");
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = rck.HitRatio_Alloc_WTW.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Hit Ratio Alloc IMM", "SERVER");
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = rck.HitRatio_Alloc_IMM.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Hit Ratio Copy WTW", "SERVER");
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = rck.HitRatio_Copy_WTW.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Hit Ratio Copy IMM", "SERVER");
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = rck.HitRatio_Copy_IMM.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Redo Entries", "SERVER");
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = rck.RedoEntries.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Redo Buffer Allocation Retries / Entry", "SERVER");
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = rck.RedoBufferAllocationRetries_Entry.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Redo Log Space Requests", "SERVER");
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = rck.RedoLogSpaceRequests.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Redo Writes", "SERVER");
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = rck.RedoWrites.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;

                                        monitoring2 = CreateAndAddMonitoring(parts[0], nmnode, name, "RedoLog Buffer", "Redo Synch Writes", "SERVER");
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = rck.RedoSyncWrites.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Buffer";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - RedoLog Buffer", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - RedoLog Buffer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region RedoLog Files

                                case "RedoLog Files":
                                    try
                                    {
                                        RedoLogFilesData redo = Query.Instance.GetRedoLogFilesData(parts[0]);
                                        attribute = "RedoLog Files";
                                        String position = "Current Sequence";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = redo.CurrentSequence.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Files";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Log Groups Ready For LogSwitch (archive mode)";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = redo.LogGroupreadyForLogSwitch_archivemode.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Files";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Log Groups Ready For LogSwitch (non archive mode)";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = redo.LogGroupReadyForLogSwitch_nonarchivemode.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/RedoLog Files";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - RedoLog Files", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - RedoLog Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Shared Pool

                                case "Shared Pool":
                                    try
                                    {
                                        SharedpoolData sharedP = Query.Instance.GetSharedpoolData(parts[0]);
                                        attribute = "Shared Pool";
                                        String position = "Total Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(sharedP.TotalMemory);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Shared Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Used Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        vu = Utility.ConvertByteToDisplay(sharedP.UsedMemory);
                                        monitoring2.AttributeValue = vu.Value.ToString();
                                        monitoring2.Unit = vu.Unit;
                                        monitoring2.NMMO = "Database/Oracle/Server/Shared Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Capacity";
                                        monitoring2.NMPropertyId = 108;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Usage";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        try
                                        {
                                            monitoring2.AttributeValue = sharedP.Usage;
                                        }
                                        catch (Exception) { monitoring2.AttributeValue = "0"; }
                                        monitoring2.Unit = "%";
                                        monitoring2.NMMO = "Database/Oracle/Server/Shared Pool";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Shared Pool", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Shared Pool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                                #endregion

                                #region Sorts

                                case "Sorts":
                                    try
                                    {
                                        SortsData sortData = Query.Instance.GetSortData(parts[0]);
                                        attribute = "Sorts";
                                        String position = "Memory";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = sortData.Memory.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Sorts";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Disk";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = sortData.Disk.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Sorts";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Row";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = sortData.Rows.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Sorts";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Hit Ratio";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = sortData.HitRatio;
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/Sorts";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - Sorts", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - Sorts", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;
                                #endregion

                                #region User

                                case "User":
                                    try
                                    {
                                        UserData user = Query.Instance.GetUserData(parts[0]);
                                        attribute = "User";
                                        String position = "Total Waiting Time";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = user.TotalWaitingTime.ToString();
                                        // Waiting times are labelled in seconds, unlike the
                                        // millisecond rows of other areas.
                                        monitoring2.Unit = "s";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Maximum Waiting Time";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = user.MaxWaitingTime.ToString();
                                        monitoring2.Unit = "s";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Time";
                                        monitoring2.NMPropertyId = 234;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Sessions Waiting";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = user.SessionsWaiting.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "User Sessions In Percent";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = user.UserSessionInPercent.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Registered Users In Percent";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = user.RegisteredUserInPercent.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Logged Users";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = user.LoggedUsers.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Sessions";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = user.Sessions.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                       
                                        position = "Sessions Left";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = user.SessionsLeft.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Registered Users";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = user.RegisteredUsers.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "User Sessions";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "int";
                                        monitoring2.AttributeValue = user.UserSessions.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Integer Value";
                                        monitoring2.NMPropertyId = 347;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);

                                        position = "Sessions In Percent";
                                        objectName = "SERVER" + attribute + position;
                                        monitoring = MonitoringExist(parts[0], objectName);
                                        monitoring2 = new Monitoring();
                                        if (monitoring != null)
                                        {
                                            monitoring2 = monitoring;
                                            if (monitoring.Type == "A")
                                                monitoring2.Type = "Oracle";
                                            else
                                                monitoring2.Type = "M";
                                        }
                                        monitoring2.Name = name;
                                        monitoring2.Attribute = position;
                                        monitoring2.AttributeType = "double";
                                        monitoring2.AttributeValue = user.SessionsInPercent.ToString();
                                        monitoring2.Unit = "";
                                        monitoring2.NMMO = "Database/Oracle/Server/User";
                                        monitoring2.NMMOT = parts[4];
                                        monitoring2.NMNode = nmnode;
                                        monitoring2.NMProperty = "Utilization in %";
                                        monitoring2.NMPropertyId = 29;
                                        monitoring2.OracleId = parts[0];
                                        monitoring2.ObjectName = objectName;
                                        _localMonitoringList.Add2(monitoring2);
                                        
                                    }
                                    catch (Exception eis)
                                    {
                                        Logger.Log.Error("MainForm::SetData - Server - User", eis);
                                        MessageBox.Show(eis.Message, "Set Data - Server - User", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;
                                #endregion
                            }
                        }
                        else
                        {
                            _localMonitoringList.Clear();
                        }
                        break;

                    #endregion

                    #region SESSION

                    case "SESSION":
                        try
                        {
                            // A session is read through four separate queries, one per section. A
                            // failure in a later query keeps the rows of the earlier sections in
                            // the list.
                            SessionCPUData sessionCpu = Query.Instance.GetSessionCPUData(parts[0], parts[4]);
                            attribute = "";
                            String position = "SID";
                            // attribute is empty here, so the key is "SESSION" + field 4 + row
                            // label. For example, field 4 = "42" gives "SESSION42SID".
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = sessionCpu.Sid.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/CPU";
                            // NMMOT joins field 5 and field 4 with ':'.
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Program";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = sessionCpu.Program.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/CPU";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "User Name";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = sessionCpu.UserName.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/CPU";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Type";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "string";
                            monitoring2.AttributeValue = sessionCpu.Type.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/CPU";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Value";
                            monitoring2.NMPropertyId = 187;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Logon Time";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "datetime";
                            monitoring2.AttributeValue = sessionCpu.LogonTime.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/CPU";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "CPU Time";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "double";
                            monitoring2.AttributeValue = sessionCpu.CpuTime.ToString();
                            monitoring2.Unit = "ms";
                            monitoring2.NMMO = "Database/Oracle/Session/CPU";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Time";
                            monitoring2.NMPropertyId = 234;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            //Memory part
                            SessionMemoryData sessionMemory = Query.Instance.GetSessionMemoryData(parts[0], parts[4]);
                            attribute = "";
                            position = "UGA";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(sessionMemory.Uga);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Session/Memory";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Maximum UGA";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(sessionMemory.MaxUga);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Session/Memory";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "PGA";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(sessionMemory.Pga);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Session/Memory";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Maximum PGA";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "double";
                            vu = Utility.ConvertByteToDisplay(sessionMemory.MaxPga);
                            monitoring2.AttributeValue = vu.Value.ToString();
                            monitoring2.Unit = vu.Unit;
                            monitoring2.NMMO = "Database/Oracle/Session/Memory";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Capacity";
                            monitoring2.NMPropertyId = 108;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            // Cursor data
                            SessionCursorData sessionCursor = Query.Instance.GetSessionCursorData(parts[0], parts[4]);
                            attribute = "";
                            position = "Current";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionCursor.Current.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Cursor";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Cumulative";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionCursor.Cumulative.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Cursor";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            //Enqueue
                            SessionEnqueueData sessionEnqueue = Query.Instance.GetSessionEnqueueData(parts[0], parts[4]);
                            attribute = "";
                            position = "Conversions";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionEnqueue.Conversions.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Enqueue";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Releases";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionEnqueue.Releases.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Enqueue";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Requests";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionEnqueue.Requests.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Enqueue";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Waits";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionEnqueue.Waits.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Enqueue";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Timeouts";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionEnqueue.Timeouts.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/Enqueue";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            SessionIOData sessionIo = Query.Instance.GetSessionIOData(parts[0], parts[4]);
                            attribute = "";
                            position = "Physical Reads";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionIo.PhysicalReads.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/I/O";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            position = "Physical Writes";
                            objectName = "SESSION" + attribute + parts[4] + position;
                            monitoring = MonitoringExist(parts[0], objectName);
                            monitoring2 = new Monitoring();
                            if (monitoring != null)
                            {
                                monitoring2 = monitoring;
                                if (monitoring.Type == "A")
                                    monitoring2.Type = "Oracle";
                                else
                                    monitoring2.Type = "M";
                            }
                            monitoring2.Name = name;
                            monitoring2.Attribute = position;
                            monitoring2.AttributeType = "int";
                            monitoring2.AttributeValue = sessionIo.PhysicalWrites.ToString();
                            monitoring2.Unit = "";
                            monitoring2.NMMO = "Database/Oracle/Session/I/O";
                            monitoring2.NMMOT = parts[5] + ":" + parts[4];
                            monitoring2.NMNode = nmnode;
                            monitoring2.NMProperty = "Integer Value";
                            monitoring2.NMPropertyId = 347;
                            monitoring2.OracleId = parts[0];
                            monitoring2.ObjectName = objectName;
                            _localMonitoringList.Add2(monitoring2);

                            // This fresh entry is never added to the list. It exists only so that
                            // monitoring2.NMMO, read after the switch for the header label, shows
                            // the session root path instead of the I/O path of the last row.
                            monitoring2 = new Monitoring();
                            monitoring2.NMMO = "Database/Oracle/Session";

                        }
                        catch (Exception eis)
                        {
                            Logger.Log.Error("MainForm::SetData - Session", eis);
                            MessageBox.Show(eis.Message, "Set Data - Session", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                        #endregion
                    // An unrecognised object type only logs field 1. The list stays empty and the
                    // label is cleared.
                    default:
                        Logger.Log.Info("Set Data - " + parts[1]);
                        break;
                }
                String nmmot = "";
                // Tablespace and datafile NMMO paths do not contain the object name, so field 4 is
                // appended for the label.
                if (parts[3] == "TABLESPACE" | (parts[3] == "DATAFILE"))
                {
                    if (monitoring2 != null)
                    {
                        nmmot = monitoring2.NMMO + " " + parts[4];
                    }
                }
                else
                {
                    if (monitoring2 != null)
                    {
                        nmmot = monitoring2.NMMO;
                    }
                }
                // The label shows the NMMO of the last row built in the switch, not of any row the
                // user picks.
                _oracleDataForm.lblData.Text = nmmot;
                // A new BindingSource is created on every call and bound to the same list object.
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = _localMonitoringList;
                _oracleDataForm.dataGridViewTablespace.DataSource = bindingSource;
                // All generated columns are hidden first. Then only Selection, Attribute,
                // AttributeValue and Unit are shown, in that display order. These names must match
                // Monitoring property names: Columns[name] returns null for an unknown name, and
                // the next property access throws.
                foreach (DataGridViewColumn column in _oracleDataForm.dataGridViewTablespace.Columns)
                {
                    column.Visible = false;
                }
                _oracleDataForm.dataGridViewTablespace.Columns["Unit"].Visible = true;
                _oracleDataForm.dataGridViewTablespace.Columns["Unit"].DisplayIndex = 3;
                _oracleDataForm.dataGridViewTablespace.Columns["Unit"].Width = 50;
                _oracleDataForm.dataGridViewTablespace.Columns["AttributeValue"].Visible = true;
                _oracleDataForm.dataGridViewTablespace.Columns["AttributeValue"].DisplayIndex = 2;
                // The column bound to AttributeValue is headed "Value" in the grid.
                _oracleDataForm.dataGridViewTablespace.Columns["AttributeValue"].HeaderText = "Value";
                _oracleDataForm.dataGridViewTablespace.Columns["AttributeValue"].Width = 280;
                _oracleDataForm.dataGridViewTablespace.Columns["Attribute"].Visible = true;
                _oracleDataForm.dataGridViewTablespace.Columns["Attribute"].DisplayIndex = 1;
                _oracleDataForm.dataGridViewTablespace.Columns["Attribute"].Width = 200;
                _oracleDataForm.dataGridViewTablespace.Columns["Selection"].Visible = true;
                _oracleDataForm.dataGridViewTablespace.Columns["Selection"].DisplayIndex = 0;
                _oracleDataForm.dataGridViewTablespace.Columns["Selection"].Width = 55;
                // Selection is made editable so the administrator can tick which values are passed
                // on.
                _oracleDataForm.dataGridViewTablespace.Columns["Selection"].ReadOnly = false;
            }
            // Reached on every path that does not throw, including the null and UNKNOWN/INVALID
            // paths. An exception raised outside the per-case try blocks skips this reset.
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
