/*
 * Hosts the configurator's MDI window, loads config.xml, the property mapping, the default
 * selection and the saved object file at start, and writes them back from the menus. Browsing runs
 * LoadData (a tree of systems, domains and MBeans read through a JVM created on first use), then
 * SetData for each MBean picked, which fills the grid from a per-MBean local list. ConsolidateData
 * moves the local rows into the saved list, and it runs before each new MBean is shown, when the
 * data window closes and before every save. Configuration.Instance is the shared state that every
 * part reads, and the test, logging and service commands use it too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using RT.JMX2SMCenter;
using Runtime.JAVA;
using TELVAVEL.JMX.Configurator.NMWebReference;

namespace TELVAVEL.JMX.Configurator
{
    /// <summary>
    /// MDI main window: browses the MBeans of the configured JMX systems through the JVM, maps
    /// their attributes to NM properties and saves the selection to the object file the JMX
    /// service reads (JMXObject.xml), plus the configuration, default selection, property mapping,
    /// logging level and the service control.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Used for the file name inside the generated log4net file, and ShowLogfile opens it from
        /// the base directory.
        /// </summary>
        private const string _logFile = "JMX2SMC.log";
        /// <summary>
        /// WriteLog4Net writes this file into the base directory.
        /// </summary>
        private const string _logFileConfig = "JMX2SMC.log4net";
        /// <summary>
        /// Windows service name that ServiceControl starts, stops and queries.
        /// </summary>
        private const string _serviceName = "NMJMX2SMC";
        /// <summary>
        /// Not an MBean name: a tree label and tag for a system's AJP connector, which SetData
        /// checks for so that it can skip the JVM.
        /// </summary>
        private const string _ajpObjectName = "Apache JServ Protocol";

        private IContainer components;
        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem enabledToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;
        private ToolStripMenuItem warningToolStripMenuItem;
        private ToolStripMenuItem errorToolStripMenuItem;
        private ToolStripMenuItem offToolStripMenuItem;

        /// <summary>
        /// Keyed "objectName/attribute". Init fills it, WriteDefaultSelection2Xml adds to it, and
        /// the Reset menu item clears it.
        /// </summary>
        private Dictionary<string, DefaultSelection> _defaultSelectionList = new Dictionary<string, DefaultSelection>();
        /// <summary>
        /// Searched one by one on ObjectName, which holds "objectName/attribute"; new rows take
        /// their NM property from here.
        /// </summary>
        private List<PropertyMapping> _propertyMappingList = new List<PropertyMapping>();
        /// <summary>
        /// Mirrors Configuration.DefaultSelection ("ON"/"OFF"), which the Enabled menu item
        /// toggles.
        /// </summary>
        private bool _bDefaultSelection;
        /// <summary>
        /// Set by configuration edits, log level changes and the default selection toggle, and
        /// cleared by Save. The close handler reads it.
        /// </summary>
        private bool _boolConfigChanged;
        /// <summary>
        /// Rows of the MBean shown in the grid right now, saved or new, selected or not.
        /// </summary>
        private MonitoringList _localMonitoringList;
        /// <summary>
        /// The saved selection, loaded from the object file and the only list written back to it.
        /// </summary>
        private MonitoringList _monitoringList;
        private JMXDataForm _jmxDataForm;
        private LogfileForm _logfileForm;
        private ConfigureForm _configureForm;
        /// <summary>
        /// Created lazily by GetJVM and then reused for every JMX call.
        /// </summary>
        private JVM _jvm;
        /// <summary>
        /// Tracks whether the grid of the current data window already has the "NM Property" combo
        /// column. It is reset when that window closes, so a new window gets the column again.
        /// </summary>
        private bool _comboAdded;

        public MainForm()
        {
            // Both lists exist before Init runs, because ReadJMXObjectFile clears and fills
            // _monitoringList.
            _localMonitoringList = new MonitoringList(this);
            _monitoringList = new MonitoringList(this);
            InitializeComponent();
            // If Init fails, the window still opens, but the logging checks, the default selection
            // flag and the status count are not set.
            if (Init())
            {
                CheckLogging();
                // Any casing of "on" enables the default selection; anything else disables it.
                _bDefaultSelection = Configuration.Instance.DefaultSelection.ToLower().Equals("on");
                enabledToolStripMenuItem.Checked = _bDefaultSelection;
                // Shows how many rows the object file selected.
                WriteStatusSelectedProperties();
            }
        }

        #region Properties

        /// <summary>
        /// ConfigureForm sets this on each property or grid edit.
        /// </summary>
        public bool ConfigChanged
        {
            get { return _boolConfigChanged; }
            set { _boolConfigChanged = value; }
        }

        public bool DefaultSelection
        {
            get { return _bDefaultSelection; }
            set { _bDefaultSelection = value; }
        }

        public Dictionary<string, DefaultSelection> DefaultSelectionList
        {
            get { return _defaultSelectionList; }
        }

        public MonitoringList MonitoringList
        {
            get { return _monitoringList; }
        }

        public MonitoringList LocalMonitoringList
        {
            get { return _localMonitoringList; }
        }

        /// <summary>
        /// Null until LoadData first opens the data window.
        /// </summary>
        public JMXDataForm JMXDataForm
        {
            get { return _jmxDataForm; }
        }

        public string Status
        {
            get { return toolStripStatusLabel1.Text; }
        }

        #endregion

        #region Init

        /// <summary>
        /// Reads the files in order. If config.xml cannot be read, the method stops and returns
        /// false. A failure in PropertyMapping.xml or DefaultSelection.xml is only logged, and
        /// entries added before the error stay in the lists. The result is that of
        /// ReadJMXObjectFile.
        /// </summary>
        private bool Init()
        {
            Logger.Log.Info("MainForm::Init");
            if (!Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "config.xml"))
            {
                MessageBox.Show("Cannot read " + AppDomain.CurrentDomain.BaseDirectory + "config.xml", "Init");
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(AppDomain.CurrentDomain.BaseDirectory + "PropertyMapping.xml");
                // Each "node" element becomes one mapping, built from its child elements.
                foreach (XmlNode node in doc.GetElementsByTagName("node"))
                    _propertyMappingList.Add(new PropertyMapping(node.ChildNodes));
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::Init PropertyMapping.xml", ex);
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml");
                foreach (XmlNode node in doc.GetElementsByTagName("node"))
                {
                    DefaultSelection ds = new DefaultSelection(node.ChildNodes);
                    // The indexer overwrites, so of two nodes with the same key the later one
                    // wins.
                    _defaultSelectionList[ds.ObjectName + "/" + ds.Attribute] = ds;
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::Init DefaultSelection.xml", ex);
            }
            return ReadJMXObjectFile();
        }

        /// <summary>
        /// Loads the saved object file; every entry in it is selected.
        /// </summary>
        private bool ReadJMXObjectFile()
        {
            // The list is cleared first so that a reload does not duplicate rows. A missing file
            // is not an error: it gives an empty selection and true.
            _monitoringList.Clear();
            if (!File.Exists(Configuration.Instance.XmlFile))
                return true;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Configuration.Instance.XmlFile);
                foreach (XmlNode node in doc.GetElementsByTagName("node"))
                {
                    Monitoring monitoring = new Monitoring(node.ChildNodes);
                    // Marked selected so that ConsolidateData keeps the row and WriteData2Xml
                    // writes it again.
                    monitoring.Selection = true;
                    _monitoringList.Add(monitoring);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::ReadJMXObjectFile", ex);
                MessageBox.Show(ex.Message, "Read Data from JMX Object File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The JVM takes the class path, library path, remote JMX port, heap sizes and options
        /// once, when it is created. Later configuration edits leave the running JVM unchanged.
        /// </summary>
        private JVM GetJVM()
        {
            if (_jvm == null)
                _jvm = new JVM(Configuration.Instance.JavaClassPath, Configuration.Instance.JavaLibraryPath, Configuration.Instance.RemoteJMX, Configuration.Instance.RemoteJMXPortConfigurator, Configuration.Instance.MinHeapSize, Configuration.Instance.MaxHeapSize, Configuration.Instance.AdditionalOptions);
            return _jvm;
        }

        private ConfigurationJMX FindConfigurationJMX(string id)
        {
            // Returns the first system with that id, or null.
            return Configuration.Instance.ConfigurationJMXs.Find(delegate(ConfigurationJMX c) { return c.JMXId == id; });
        }

        #endregion

        #region Data

        /// <summary>
        /// Opens the data window and builds the MBean tree of every enabled system: domains, their
        /// MBeans, and the system's AJP connector.
        /// </summary>
        public void LoadData()
        {
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::LoadData");
            // An open data window is reused. A new one consolidates its rows into the saved list
            // when closed, clears the local list and resets _comboAdded.
            if (_jmxDataForm == null || _jmxDataForm.IsDisposed)
            {
                _jmxDataForm = new JMXDataForm(this);
                _jmxDataForm.MdiParent = this;
                _jmxDataForm.FormClosed += delegate { ConsolidateData(); _localMonitoringList.Clear(); _comboAdded = false; };
                _jmxDataForm.Show();
                _jmxDataForm.WindowState = FormWindowState.Maximized;
            }
            TreeView tree = _jmxDataForm.treeView1;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            int count = 0;
            foreach (ConfigurationJMX config in Configuration.Instance.ConfigurationJMXs)
            {
                // Disabled or deleted systems get no tree node at all.
                if (!config.JMXEnabled || config.Deleted)
                    continue;
                TreeNode systemNode = tree.Nodes.Add(config.JMXName);
                try
                {
                    foreach (string domain in GetJVM().GetDomains(config.JMXServiceUrl, config.JMXAuth, config.JMXUser, config.JMXPassword))
                    {
                        TreeNode domainNode = systemNode.Nodes.Add(domain);
                        foreach (string objectName in GetJVM().GetMBeansProperties(config.JMXServiceUrl, config.JMXAuth, config.JMXUser, config.JMXPassword, domain))
                        {
                            // Removes the domain and one separator character from the label. For
                            // example, domain "java.lang" with object name "java.lang:type=Memory"
                            // shows "type=Memory".
                            TreeNode mbeanNode = domainNode.Nodes.Add(objectName.Substring(domain.Length + 1));
                            // SetData splits this tag at its first ';'.
                            mbeanNode.Tag = config.JMXId + ";" + objectName;
                            count++;
                        }
                    }
                    // Added after the domains, and only when the AJP port is positive.
                    if (config.JMXAjpPort > 0)
                        systemNode.Nodes.Add(_ajpObjectName).Tag = config.JMXId + ";" + _ajpObjectName;
                    systemNode.Expand();
                }
                catch (Exception ex)
                {
                    // A failing system keeps its node with the error in the text, and any domains
                    // read before the failure. The other systems still load.
                    Logger.Log.Error("MainForm::LoadData " + config.JMXName, ex);
                    systemNode.Text = config.JMXName + " - " + ex.Message;
                }
            }
            tree.EndUpdate();
            windowToolStripMenuItem.Enabled = true;
            // The count covers MBean nodes only, not AJP nodes or systems.
            SetStatus(count + " MBeans loaded");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the attributes of one MBean (tag "systemId;objectName") in the grid: saved entries
        /// keep their mapping, new ones take the property mapping and the default selection.
        /// </summary>
        public void SetData(string data)
        {
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::SetData " + data);
            // Splits at the first ';', so the system id holds no ';' but the object name may. For
            // example, "3;java.lang:type=Memory" gives id "3" and object "java.lang:type=Memory".
            int split = data.IndexOf(';');
            ConfigurationJMX config = FindConfigurationJMX(data.Substring(0, split));
            string objectName = data.Substring(split + 1);
            // The previous MBean's rows go into the saved list before the local list is cleared,
            // so its selections are not lost.
            ConsolidateData();
            _localMonitoringList.Clear();
            _jmxDataForm.lblSystem.Text = config.JMXName + " - " + objectName;
            try
            {
                if (objectName == _ajpObjectName)
                {
                    // The AJP check has one pseudo-attribute named "AJP" of type "AJP". No value
                    // is read, since there is no MBean behind it.
                    AddAttribute(config, objectName, "AJP|AJP|AJP connector answers CPing", false);
                }
                else
                {
                    // If the JVM fails partway, the attributes added so far stay in the grid.
                    foreach (string attribute in GetJVM().GetMBeanInfo(config.JMXServiceUrl, config.JMXAuth, config.JMXUser, config.JMXPassword, objectName))
                        AddAttribute(config, objectName, attribute, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::SetData", ex);
                MessageBox.Show(ex.Message, "Read MBean " + objectName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GenericDataGridView grid = _jmxDataForm.dataGridView1;
            grid.DataSource = _localMonitoringList;
            // The combo column is added once per data window; adding it again on later MBeans
            // would duplicate it.
            if (!_comboAdded)
            {
                _comboAdded = true;
                grid.AddCombo("NMPropertyId", "NM Property");
            }
            WriteStatusSelectedProperties();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// attribute is "name|type|description" as the JVM's GetMBeanInfo gives it.
        /// </summary>
        private void AddAttribute(ConfigurationJMX config, string objectName, string attribute, bool readValue)
        {
            // Splits into at most three parts, so the description may itself contain '|'. A new
            // row needs all three parts.
            string[] parts = attribute.Split(new char[] { '|' }, 3);
            // A row already saved is reused as the same instance, so grid edits change the saved
            // row directly and keep its NM mapping.
            Monitoring monitoring = _monitoringList.Find(delegate(Monitoring m) { return m.SystemId == config.JMXId && m.ObjectName == objectName && m.Attribute == parts[0]; });
            if (monitoring == null)
            {
                monitoring = new Monitoring();
                monitoring.System = config.JMXName;
                monitoring.SystemId = config.JMXId;
                monitoring.ObjectName = objectName;
                monitoring.Attribute = parts[0];
                monitoring.AttributeType = parts[1];
                monitoring.Description = parts[2];
                // NM node, MOT and MO default to the system name, object name and attribute.
                monitoring.NMNode = config.JMXName;
                monitoring.NMMOT = objectName;
                monitoring.NMMO = parts[0];
                // The mapping is looked up by "objectName/attribute", the key WritePropertyMapping
                // stores.
                PropertyMapping mapping = _propertyMappingList.Find(delegate(PropertyMapping p) { return p.ObjectName == objectName + "/" + parts[0]; });
                if (mapping != null)
                {
                    monitoring.NMPropertyId = mapping.NMPropertyId;
                    monitoring.NMProperty = mapping.NMProperty;
                    // property 14 is "Operation Status", the availability property
                    monitoring.NMAvailability = mapping.NMPropertyId == 14;
                }
            }
            // Only the listed scalar types are read; other types leave Value unset. A read failure
            // is logged as a warning, and the row is still shown.
            if (readValue)
            {
                try
                {
                    switch (monitoring.AttributeType)
                    {
                        case "boolean":
                        case "double":
                        case "int":
                        case "long":
                        case "java.lang.Integer":
                        case "java.lang.String":
                            monitoring.Value = GetJVM().GetMBeanAttributeValueStr(config.JMXServiceUrl, config.JMXAuth, config.JMXUser, config.JMXPassword, objectName, monitoring.Attribute, monitoring.AttributeType);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log.Warn("MainForm::AddAttribute " + objectName + " " + monitoring.Attribute, ex);
                }
            }
            _localMonitoringList.Add2(monitoring);
        }

        /// <summary>
        /// Moves the rows shown in the grid into the saved list: selected (or default-selected)
        /// rows are kept, the others dropped.
        /// </summary>
        private void ConsolidateData()
        {
            // Rows selected or default-selected are marked selected and added if not yet saved.
            // Rows not selected are removed from the saved list, which is how unticking a saved
            // row drops it.
            foreach (Monitoring local in _localMonitoringList)
            {
                if (local.Selection || local.DefaultSelection)
                {
                    local.Selection = true;
                    if (!_monitoringList.Contains(local))
                        _monitoringList.Add(local);
                }
                else
                {
                    _monitoringList.Remove(local);
                }
            }
        }

        /// <summary>
        /// Works on the shown rows only. Selecting skips rows whose NMPropertyId is 0, and
        /// unselecting clears all of them. ResetBindings redraws the grid.
        /// </summary>
        public void SelectAll(bool selection)
        {
            foreach (Monitoring monitoring in _localMonitoringList)
            {
                // a row without NM property cannot be monitored
                if (!selection || monitoring.NMPropertyId != 0)
                    monitoring.Selection = selection;
            }
            _localMonitoringList.ResetBindings();
            WriteStatusSelectedProperties();
        }

        public void WriteStatusSelectedProperties()
        {
            // Saved selected rows plus shown selected rows not yet saved. For example, 5 saved and
            // 3 ticked in the grid, 1 of them already saved, gives 7.
            int count = _monitoringList.GetSelectedCount();
            foreach (Monitoring local in _localMonitoringList)
                if (local.Selection && !_monitoringList.Contains(local))
                    count++;
            toolStripStatusLabel2.Text = count + " Properties selected";
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the configuration (config.xml) and the selected rows to the object file.
        /// </summary>
        public void Save()
        {
            // Commits the cell being edited and validates the open children first, so pending
            // edits reach the configuration and the rows. config.xml is saved and the flag cleared
            // even if the object file write then fails. The status line only reports success.
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::Save");
            // the open windows take their edits (the systems grid drops a blank new row)
            if (_jmxDataForm != null && !_jmxDataForm.IsDisposed) _jmxDataForm.dataGridView1.EndEdit();
            ValidateChildren();
            Configuration.Instance.Save();
            _boolConfigChanged = false;
            ConsolidateData();
            if (WriteData2Xml())
                SetStatus(_monitoringList.GetSelectedCount() + " Monitored Node Properties saved to " + Configuration.Instance.XmlFile + "!");
            Cursor.Current = Cursors.Default;
        }

        private bool WriteData2Xml()
        {
            XmlWriter writer = null;
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                writer = XmlWriter.Create(Configuration.Instance.XmlFile, settings);
                // true writes standalone="yes" in the declaration.
                writer.WriteStartDocument(true);
                writer.WriteComment("JMX System Data Configuration");
                writer.WriteStartElement("JMXOBJECTS");
                // Only selected rows are written; the file is overwritten each time.
                foreach (Monitoring monitoring in _monitoringList)
                    if (monitoring.Selection)
                        monitoring.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Closed here too, so the file is not left open after a failed write.
                if (writer != null)
                    writer.Close();
                Logger.Log.Error("MainForm::WriteData2Xml", ex);
                MessageBox.Show(ex.Message, Configuration.Instance.XmlFile);
                return false;
            }
        }

        /// <summary>
        /// Adds every selected row to the default selection and writes DefaultSelection.xml.
        /// </summary>
        public bool WriteDefaultSelection2Xml()
        {
            // Consolidates first so that ticks in the grid count. Existing keys are kept as they
            // are and new ones added as selected. Entries are never removed here, only by Reset.
            // The whole dictionary is then written.
            ConsolidateData();
            foreach (Monitoring monitoring in _monitoringList)
            {
                string key = monitoring.NMMOT + "/" + monitoring.Attribute;
                if (monitoring.Selection && !_defaultSelectionList.ContainsKey(key))
                {
                    DefaultSelection ds = new DefaultSelection();
                    ds.ObjectName = monitoring.NMMOT;
                    ds.Attribute = monitoring.Attribute;
                    ds.Selection = true;
                    _defaultSelectionList.Add(key, ds);
                }
            }
            return WriteList(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml", "DEFAULTSELECTION", delegate(XmlWriter writer)
            {
                foreach (KeyValuePair<string, DefaultSelection> entry in _defaultSelectionList)
                    entry.Value.ToXml(writer);
            });
        }

        /// <summary>
        /// Keeps the NM property of every mapped row (key "objectName/attribute") in PropertyMapping.xml,
        /// from which new rows take their NM property.
        /// </summary>
        public bool WritePropertyMapping()
        {
            // Shown rows are included even when not selected, so a mapping set in the grid is kept
            // without ticking the row. Rows with NMPropertyId 0 are skipped, existing mappings are
            // overwritten, and none are removed.
            ConsolidateData();
            List<Monitoring> rows = new List<Monitoring>(_monitoringList);
            rows.AddRange(_localMonitoringList);
            foreach (Monitoring monitoring in rows)
            {
                if (monitoring.NMPropertyId == 0)
                    continue;
                string key = monitoring.ObjectName + "/" + monitoring.Attribute;
                PropertyMapping mapping = _propertyMappingList.Find(delegate(PropertyMapping p) { return p.ObjectName == key; });
                if (mapping == null)
                {
                    mapping = new PropertyMapping();
                    mapping.ObjectName = key;
                    _propertyMappingList.Add(mapping);
                }
                mapping.Type = monitoring.AttributeType;
                mapping.NMPropertyId = monitoring.NMPropertyId;
                mapping.NMProperty = monitoring.NMProperty;
            }
            return WriteList(AppDomain.CurrentDomain.BaseDirectory + "PropertyMapping.xml", "PROPERTYMAPPING", delegate(XmlWriter writer)
            {
                foreach (PropertyMapping mapping in _propertyMappingList)
                    mapping.ToXml(writer);
            });
        }

        private delegate void WriteNodes(XmlWriter writer);

        /// <summary>
        /// Overwrites the file with the given root element and the nodes from the callback. It
        /// reports success on the status line, or on failure logs it, shows the message and returns
        /// false.
        /// </summary>
        private bool WriteList(string file, string root, WriteNodes nodes)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                XmlWriter writer = XmlWriter.Create(file, settings);
                writer.WriteStartElement(root);
                nodes(writer);
                writer.WriteEndElement();
                writer.Close();
                SetStatus("Saved " + file);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::WriteList " + file, ex);
                MessageBox.Show(ex.Message, file);
                return false;
            }
        }

        #endregion

        #region Tests

        /// <summary>
        /// Connects to the NM web service; a missing licence only warns.
        /// </summary>
        public void TestWebservice()
        {
            // A missing licence shows a message and logs an error but does not stop the test: the
            // success box with name and version still follows.
            ClearStatus();
            try
            {
                NMWS nmws = NewNMWS();
                if (!nmws.CheckLicense("JMX Connection"))
                {
                    MessageBox.Show("You have no valid 'JMX Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'JMX Connection' License on your System!");
                }
                MessageBox.Show("Successfully connected to NetworkManager Webservice! \n" + nmws.GetName() + "\n" + nmws.GetVersion(), "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Mainform::TestWebservice", ex);
                MessageBox.Show(ex.Message, "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a JMX connection to every enabled system; the result goes to the status line.
        /// </summary>
        public void TestJMX()
        {
            // An empty string from TestJMXServiceURL means success, and an exception counts as its
            // message. For example, the status reads "A: OK; B: Connection refused; ". With no
            // enabled systems it is empty.
            string result = "";
            foreach (ConfigurationJMX config in Configuration.Instance.ConfigurationJMXs)
            {
                if (!config.JMXEnabled || config.Deleted)
                    continue;
                string error;
                try
                {
                    error = GetJVM().TestJMXServiceURL(config.JMXServiceUrl, config.JMXAuth, config.JMXUser, config.JMXPassword);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
                Logger.Log.Info("MainForm::TestJMX " + config.JMXName + " " + error);
                result += config.JMXName + (error.Length == 0 ? ": OK; " : ": " + error + "; ");
            }
            SetStatus(result);
        }

        /// <summary>
        /// Sends an AJP CPing to every enabled system with an AJP port.
        /// </summary>
        public void TestAjp()
        {
            // Systems that are disabled, deleted or have no AJP port are left out; each remaining
            // one reports OK or failed.
            string result = "";
            foreach (ConfigurationJMX config in Configuration.Instance.ConfigurationJMXs)
            {
                if (config.JMXEnabled && !config.Deleted && config.JMXAjpPort > 0)
                    result += config.JMXName + " AJP " + config.JMXIpAddress + ":" + config.JMXAjpPort + (Ajp.CPing(config.JMXIpAddress, config.JMXAjpPort) ? ": OK; " : ": failed; ");
            }
            SetStatus(result);
        }

        private NMWS NewNMWS()
        {
            NMWS nmws = new NMWS();
            // "?wsdl" is appended to the configured URL, and the credentials come from config.xml,
            // including the domain.
            nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
            nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
            return nmws;
        }

        private void sendTestErrorMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                NMWS nmws = NewNMWS();
                // As in TestWebservice, a missing licence only warns and the test message is still
                // sent.
                if (!nmws.CheckLicense("JMX Connection"))
                    MessageBox.Show("You have no valid 'JMX Connection' License on your System!");
                nmws.SendMessage("Error", "JMX2SMC Error: Test Message", Configuration.Instance.MessageNodeName);
                SetStatus("Test error message sent");
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::sendTestErrorMessage", ex);
                SetStatus(ex.Message);
            }
        }

        #endregion

        #region Logging

        /// <summary>
        /// Matching is exact and case-sensitive, so an unknown level leaves every item unchecked.
        /// WriteLog4Net passes exactly these strings.
        /// </summary>
        private void CheckLogging()
        {
            string logging = Configuration.Instance.Logging;
            offToolStripMenuItem.Checked = logging.Equals("OFF");
            infoToolStripMenuItem.Checked = logging.Equals("INFO");
            errorToolStripMenuItem.Checked = logging.Equals("ERROR");
            warningToolStripMenuItem.Checked = logging.Equals("WARN");
            allToolStripMenuItem.Checked = logging.Equals("ALL");
        }

        /// <summary>
        /// Writes the log4net file of configurator and service with the level chosen.
        /// </summary>
        public void WriteLog4Net(string logging)
        {
            try
            {
                // The root logs at DEBUG into a rolling file of up to 1024KB with 10 backups. Both
                // the configurator logger "JMX2SMCCfg" and the service logger "JMX2SMCSvc" get the
                // chosen level, so one choice sets both.
                string str = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n<log4net>\n"
                    + "  <appender name=\"RollingFileAppender\" type=\"log4net.Appender.RollingFileAppender\">\n"
                    + "      <file value=\"" + _logFile + "\" />\n      <appendToFile value=\"true\" />\n"
                    + "      <maximumFileSize value=\"1024KB\" />\n      <maxSizeRollBackups value=\"10\" />\n"
                    + "      <layout type=\"log4net.Layout.PatternLayout\">\n"
                    + "          <conversionPattern value=\"%date %-5level %logger %message %exception %newline\" />\n"
                    + "      </layout>\n  </appender>\n"
                    + "  <root>\n      <level value=\"DEBUG\" />\n      <appender-ref ref=\"RollingFileAppender\" />\n  </root>\n"
                    + "   <logger name=\"JMX2SMCCfg\">\n       <level value=\"" + logging + "\" />\n   </logger>\n"
                    + "   <logger name=\"JMX2SMCSvc\">\n       <level value=\"" + logging + "\" />\n   </logger>\n"
                    + "</log4net>\n";
                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + _logFileConfig, str);
                Configuration.Instance.Logging = logging;
                // The new level in Configuration reaches config.xml only on Save, hence the
                // changed flag.
                _boolConfigChanged = true;
                CheckLogging();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Mainform::WriteLog4Net", ex);
                MessageBox.Show(ex.Message, "Logging", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the whole file on each call. ShowLogfile reuses an open window or creates a new
        /// one.
        /// </summary>
        public void ShowLogfile()
        {
            if (_logfileForm == null || _logfileForm.IsDisposed)
            {
                _logfileForm = new LogfileForm();
                _logfileForm.MdiParent = this;
            }
            try
            {
                // FileShare.ReadWrite allows reading while the logger holds the file open for
                // writing.
                using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + _logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    _logfileForm.richTextBox1.Text = new StreamReader(fs).ReadToEnd();
            }
            catch (Exception ex)
            {
                // A read error is shown as the window's text instead of a message box.
                _logfileForm.richTextBox1.Text = ex.Message;
            }
            _logfileForm.Show();
            windowToolStripMenuItem.Enabled = true;
        }

        public LogfileForm LogfileForm
        {
            get { return _logfileForm; }
        }

        #endregion

        #region Service

        /// <summary>
        /// Starts, stops or queries the JMX service through the service control manager; errors go
        /// to the status line.
        /// </summary>
        public void ServiceControl(string command)
        {
            // Any command other than "start" or "stop" only reports the status. An error, such as
            // a wait longer than 30 seconds or starting a service that is already running, ends up
            // on the status line.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ServiceController serviceController = new ServiceController(_serviceName);
                if (command == "start")
                {
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                }
                if (command == "stop")
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }
                SetStatus(_serviceName + ": " + serviceController.Status.ToString());
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::ServiceControl " + command, ex);
                SetStatus(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Menu

        /// <summary>
        /// The status line is toolStripStatusLabel1; the Status property reads it back.
        /// </summary>
        private void SetStatus(string data)
        {
            toolStripStatusLabel1.Text = data;
        }

        private void ClearStatus()
        {
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// A null click makes a submenu holder, and a null parent makes a top-level item.
        /// </summary>
        private ToolStripMenuItem Item(ToolStripMenuItem parent, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            if (click != null)
                item.Click += click;
            if (parent != null)
                parent.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// Builds the menus in code. The logging and default-selection items are kept in fields so
        /// that CheckLogging and the toggle can set their checks. The Window menu stays disabled
        /// until a child window opens, and it lists the open children.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            menuStrip1 = new MenuStrip();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();

            ToolStripMenuItem file = Item(null, "&File", null);
            Item(file, "&Save", delegate { Save(); });
            Item(file, "&Configuration", delegate
            {
                if (_configureForm == null || _configureForm.IsDisposed)
                {
                    _configureForm = new ConfigureForm(this);
                    _configureForm.MdiParent = this;
                }
                _configureForm.Show();
                windowToolStripMenuItem.Enabled = true;
            });
            file.DropDownItems.Add(new ToolStripSeparator());
            ToolStripMenuItem logging = Item(file, "Enable &Logging", null);
            allToolStripMenuItem = Item(logging, "All", delegate { WriteLog4Net("ALL"); });
            infoToolStripMenuItem = Item(logging, "Info", delegate { WriteLog4Net("INFO"); });
            warningToolStripMenuItem = Item(logging, "Warning", delegate { WriteLog4Net("WARN"); });
            errorToolStripMenuItem = Item(logging, "Error", delegate { WriteLog4Net("ERROR"); });
            offToolStripMenuItem = Item(logging, "Off", delegate { WriteLog4Net("OFF"); });
            Item(file, "Show Log&file", delegate { ShowLogfile(); });
            file.DropDownItems.Add(new ToolStripSeparator());
            Item(file, "Start Service", delegate { ServiceControl("start"); });
            Item(file, "Stop Service", delegate { ServiceControl("stop"); });
            Item(file, "Service Status", delegate { ServiceControl("status"); });
            file.DropDownItems.Add(new ToolStripSeparator());
            ToolStripMenuItem test = Item(file, "&Test", null);
            Item(test, "Webservice", delegate { TestWebservice(); });
            Item(test, "JMX Systems", delegate { TestJMX(); });
            Item(test, "AJP", delegate { TestAjp(); });
            Item(test, "Send Test Error Message", sendTestErrorMessageToolStripMenuItem_Click);
            file.DropDownItems.Add(new ToolStripSeparator());
            Item(file, "E&xit", delegate { Close(); });

            editToolStripMenuItem = Item(null, "&Edit", null);
            Item(editToolStripMenuItem, "Select All", delegate { SelectAll(true); });
            Item(editToolStripMenuItem, "Unselect All", delegate { SelectAll(false); });
            editToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
            ToolStripMenuItem defaultSelection = Item(editToolStripMenuItem, "Default Selection", null);
            enabledToolStripMenuItem = Item(defaultSelection, "Enabled", delegate
            {
                _boolConfigChanged = true;
                _bDefaultSelection = !_bDefaultSelection;
                enabledToolStripMenuItem.Checked = _bDefaultSelection;
                Configuration.Instance.DefaultSelection = _bDefaultSelection ? "ON" : "OFF";
                SetStatus(_bDefaultSelection ? "Default Selection Data enabled! (" + _defaultSelectionList.Count + " Default Selections)" : "Default Selection Data disabled!");
            });
            Item(defaultSelection, "Reset", delegate { _defaultSelectionList.Clear(); SetStatus("Default Selection Data reseted!"); });
            Item(defaultSelection, "Save", delegate { WriteDefaultSelection2Xml(); });
            Item(editToolStripMenuItem, "Save Property Mapping", delegate { WritePropertyMapping(); });

            ToolStripMenuItem view = Item(null, "&View", null);
            Item(view, "JMX &Data", delegate { LoadData(); });
            Item(view, "Data &Reset", delegate { _monitoringList.Clear(); _localMonitoringList.Clear(); LoadData(); });

            windowToolStripMenuItem = Item(null, "&Window", null);
            Item(windowToolStripMenuItem, "Tile Horizontally", delegate { LayoutMdi(MdiLayout.TileHorizontal); });
            Item(windowToolStripMenuItem, "Tile Vertically", delegate { LayoutMdi(MdiLayout.TileVertical); });
            Item(windowToolStripMenuItem, "Cascade", delegate { LayoutMdi(MdiLayout.Cascade); });
            Item(windowToolStripMenuItem, "Arrange Icons", delegate { LayoutMdi(MdiLayout.ArrangeIcons); });
            windowToolStripMenuItem.Enabled = false;

            ToolStripMenuItem help = Item(null, "&Help", null);
            Item(help, "&About", delegate { new AboutForm().ShowDialog(this); });

            menuStrip1.Items.AddRange(new ToolStripItem[] { file, editToolStripMenuItem, view, windowToolStripMenuItem, help });
            menuStrip1.MdiWindowListItem = windowToolStripMenuItem;
            toolStripStatusLabel1.Spring = true;
            toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2 });

            ClientSize = new Size(1024, 700);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Name = "MainForm";
            Text = "JMX2SMC Configurator";
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
        }

        /// <summary>
        /// Asks only when something changed. Yes saves; any other answer closes without saving, and
        /// closing is never cancelled here.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_boolConfigChanged && new ExitForm().ShowDialog(this) == DialogResult.Yes)
                Save();
        }

        /// <summary>
        /// Disposes the component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
