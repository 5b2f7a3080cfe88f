/*
 * Runs the main MDI window of a configurator that decides which SAP monitoring tree elements are
 * recorded in an XML object file. At start, Init loads Config.xml, PropertyMapping.xml,
 * DefaultSelection.xml and the object file into _monitoringList, and upgrades version 1.0 files.
 * CreateTree logs on to each enabled SAP system and builds a tree of systems, monitor sets and
 * monitors. Each monitor node carries a tag, and SetData takes that tag to read the monitor's
 * elements into _localMonitoringList for the grid. ConsolidateData merges grid selections back
 * into _monitoringList, and Save writes them and the configuration after making backups. Other
 * menu items control the Windows service and the log4net level, and test the SAP logon and the
 * NetworkManager web service.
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
using TELVAVEL.WMSAP.SAP;
using TELVAVEL.SolManConfigurator.NMWebReference;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// MDI container that hosts the SAP data, configuration and log windows. Its state lives in the
    /// two monitoring lists, the mapping and default-selection collections, and the
    /// Configuration.Instance singleton that most handlers read and change.
    /// </summary>
    public class MainForm : Form
    {
        private const string _logFile = "SolMan2SMC.log";

        private const string _logFileConfig = "SolMan2SMC.log4net";

        private const string _serviceName = "NM SolMan2SMC";

        private IContainer components;
        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem enableLoggingToolStripMenuItem;
        private ToolStripMenuItem startServiceToolStripMenuItem;
        private ToolStripMenuItem stopServiceToolStripMenuItem;
        private ToolStripMenuItem serviceStatusToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem webserviceToolStripMenuItem;

        private ToolStripMenuItem solutionManagerToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripMenuItem exitToolStripMenuItem1;

        private ToolStripMenuItem configurationToolStripMenuItem;

        private ToolStripMenuItem showLogfileToolStripMenuItem;

        private ToolStripMenuItem infoToolStripMenuItem;

        private ToolStripMenuItem warningToolStripMenuItem;

        private ToolStripMenuItem errorToolStripMenuItem;

        private ToolStripMenuItem allToolStripMenuItem;

        private ToolStripMenuItem offToolStripMenuItem;

        private ToolStripStatusLabel toolStripStatusLabel1;

        private ToolStripStatusLabel toolStripStatusLabel2;

        private ToolStripStatusLabel toolStripStatusLabel3;

        private ToolStripMenuItem dataToolStripMenuItem;

        private ToolStripMenuItem dataToolStripMenuItem1;

        private ToolStripMenuItem dataResetToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator6;

        private ImageList imageList1;

        private ToolStripMenuItem selectAllToolStripMenuItem;

        private ToolStripMenuItem unselectAllToolStripMenuItem;

        private ToolStripMenuItem generatePropertiesToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem sendTestErrorMessageToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripMenuItem defaultSelectionToolStripMenuItem;

        private ToolStripMenuItem enabledToolStripMenuItem;

        private ToolStripMenuItem resetToolStripMenuItem;

        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem windowToolStripMenuItem;

        private ToolStripMenuItem tileHorizontallyToolStripMenuItem;

        private ToolStripMenuItem tileVerticallyToolStripMenuItem;

        private ToolStripMenuItem cascadeToolStripMenuItem;

        private ToolStripMenuItem arrangeIconsToolStripMenuItem;

        /// <summary>
        /// Default selections read from DefaultSelection.xml, keyed by
        /// "Monitor/ObjectName/MteName". Dictionary.Add throws on a repeated key, so two entries
        /// with the same three parts make Init fail.
        /// </summary>
        private Dictionary<string, DefaultSelection> _defaultSelectionList = new Dictionary<string, DefaultSelection>();

        /// <summary>
        /// Mappings from an element's short name (MteName) to a NetworkManager property id and
        /// name. SetData looks an element up here by exact MteName, and the first match in list
        /// order wins.
        /// </summary>
        private List<PropertyMapping> _propertyMappingList = new List<PropertyMapping>();

        private bool _bDefaultSelection;

        /// <summary>
        /// Set by the logging and default-selection menu items. Save rewrites Config.xml only while
        /// it is true, and Exit asks about saving only in that case.
        /// </summary>
        private bool _boolConfigChanged;

        private bool _bReset;

        /// <summary>
        /// Child windows are kept in these fields for reuse. A form whose richTextBox1 is empty is
        /// replaced by a new instance on the next request; any other form is shown again as it is.
        /// </summary>
        private ConfigureForm _configureForm;

        /// <summary>
        /// Tree node whose icons WriteStatusSelectedProperties updates. It is set only through the
        /// CurrentNode property.
        /// </summary>
        private TreeNode _currentNode;

        /// <summary>
        /// Elements of the one monitor last loaded by SetData and bound to the grid. Select All,
        /// Unselect All and ConsolidateData act on the Selection flags of this list.
        /// </summary>
        private MonitoringList _localMonitoringList;

        private LogfileForm _logfileForm;

        /// <summary>
        /// Stored set of entries: filled from the object file, merged with grid choices by
        /// ConsolidateData, and written by WriteData2Xml. WriteData2Xml keeps only the entries that
        /// have Selection set.
        /// </summary>
        private MonitoringList _monitoringList;

        private SAPDataForm _sapDataForm;

        /// <summary>
        /// SAP connection from the most recent logon. CreateTree, SetData, the logon test and
        /// Generate Properties each replace it with a new XAL per system, so after CreateTree it
        /// belongs to the last system visited.
        /// </summary>
        private XAL _xal;

        private int _counter;

        /// <summary>
        /// Fixed head of the log4net file, built in the constructor without its closing tag.
        /// WriteLog4Net appends the two logger elements and the closing &lt;/log4net&gt; each time
        /// it writes the file.
        /// </summary>
        private string _wmLog4Net;

        private Dictionary<string, List<BAPITNDEXT>> list = new Dictionary<string, List<BAPITNDEXT>>();

        public MainForm()
        {
            // Both lists are created before InitializeComponent and Init, because Init fills
            // _monitoringList through ReadExternalObjectFile.
            _localMonitoringList = new MonitoringList(this);
            _monitoringList = new MonitoringList(this);
            _counter = 1;
            _wmLog4Net = "";
            _wmLog4Net += "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n";
            _wmLog4Net += "<log4net>\n";
            _wmLog4Net += "  <appender name=\"RollingFileAppender\" type=\"log4net.Appender.RollingFileAppender\">\n";
            _wmLog4Net += "      <file value=\"SolMan2SMC.log\" />\n";
            _wmLog4Net += "      <appendToFile value=\"true\" />\n";
            _wmLog4Net += "      <maximumFileSize value=\"1024KB\" />\n";
            _wmLog4Net += "      <maxSizeRollBackups value=\"10\" />\n";
            _wmLog4Net += "\n";
            _wmLog4Net += "      <layout type=\"log4net.Layout.PatternLayout\">\n";
            _wmLog4Net += "          <conversionPattern value=\"%date %message %exception %newline\" />\n";
            _wmLog4Net += "      </layout>\n";
            _wmLog4Net += "  </appender>\n";
            _wmLog4Net += "\n";
            _wmLog4Net += "  <root>\n";
            _wmLog4Net += "      <level value=\"DEBUG\" />\n";
            _wmLog4Net += "      <appender-ref ref=\"RollingFileAppender\" />\n";
            _wmLog4Net += "  </root>\n";
            _wmLog4Net += "\n";
            InitializeComponent();
            // When Init returns false, the setup below is skipped. The Edit and Window menus, the
            // logging checks and the Enabled check then keep their designer state.
            if (Init())
            {
                toolStripStatusLabel1.AutoSize = true;
                windowToolStripMenuItem.Enabled = false;
                SetEditToolStripMenuItem(false);
                CheckLogging();
                // The comparison ignores case, so "ON", "On" or "on" switch default selection on;
                // any other text, including an empty one, switches it off.
                if (Configuration.Instance.DefaultSelection.ToLower().Equals("on"))
                {
                    enabledToolStripMenuItem.Checked = true;
                    _bDefaultSelection = true;
                }
                else
                {
                    enabledToolStripMenuItem.Checked = false;
                    _bDefaultSelection = false;
                }
                SetStatus("");
            }
        }

        /// <summary>
        /// Disposing the designer container also disposes imageList1, which was created with it as
        /// owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            imageList1 = new ImageList(components);
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            saveToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            testToolStripMenuItem = new ToolStripMenuItem();
            webserviceToolStripMenuItem = new ToolStripMenuItem();
            solutionManagerToolStripMenuItem = new ToolStripMenuItem();
            sendTestErrorMessageToolStripMenuItem = new ToolStripMenuItem();
            serviceStatusToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            startServiceToolStripMenuItem = new ToolStripMenuItem();
            stopServiceToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            enableLoggingToolStripMenuItem = new ToolStripMenuItem();
            infoToolStripMenuItem = new ToolStripMenuItem();
            warningToolStripMenuItem = new ToolStripMenuItem();
            errorToolStripMenuItem = new ToolStripMenuItem();
            allToolStripMenuItem = new ToolStripMenuItem();
            offToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            defaultSelectionToolStripMenuItem = new ToolStripMenuItem();
            enabledToolStripMenuItem = new ToolStripMenuItem();
            resetToolStripMenuItem = new ToolStripMenuItem();
            saveToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            exitToolStripMenuItem1 = new ToolStripMenuItem();
            editToolStripMenuItem = new ToolStripMenuItem();
            selectAllToolStripMenuItem = new ToolStripMenuItem();
            unselectAllToolStripMenuItem = new ToolStripMenuItem();
            viewToolStripMenuItem = new ToolStripMenuItem();
            dataToolStripMenuItem = new ToolStripMenuItem();
            dataToolStripMenuItem1 = new ToolStripMenuItem();
            dataResetToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            configurationToolStripMenuItem = new ToolStripMenuItem();
            showLogfileToolStripMenuItem = new ToolStripMenuItem();
            windowToolStripMenuItem = new ToolStripMenuItem();
            tileHorizontallyToolStripMenuItem = new ToolStripMenuItem();
            tileVerticallyToolStripMenuItem = new ToolStripMenuItem();
            cascadeToolStripMenuItem = new ToolStripMenuItem();
            arrangeIconsToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            generatePropertiesToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // imageList1
            // The tree icons (MainForm.resx is missing) are 9 blank placeholders.
            for (int i = 0; i < 9; i++) imageList1.Images.Add(new Bitmap(16, 16));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "RT_kugel.ico");
            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3 });
            statusStrip1.Location = new Point(0, 632);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(997, 22);
            statusStrip1.TabIndex = 10;
            statusStrip1.Text = "statusStrip1";
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(0, 17);
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 17);
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(0, 17);
            // menuStrip1
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, viewToolStripMenuItem, windowToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(997, 24);
            menuStrip1.TabIndex = 11;
            menuStrip1.Text = "menuStrip1";
            // fileToolStripMenuItem
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { saveToolStripMenuItem, toolStripSeparator1, testToolStripMenuItem, serviceStatusToolStripMenuItem, toolStripSeparator2, startServiceToolStripMenuItem, stopServiceToolStripMenuItem, toolStripSeparator3, enableLoggingToolStripMenuItem, toolStripSeparator7, defaultSelectionToolStripMenuItem, toolStripSeparator4, exitToolStripMenuItem1 });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(35, 20);
            fileToolStripMenuItem.Text = "&File";
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Size = new Size(155, 22);
            saveToolStripMenuItem.Text = "&Save";
            saveToolStripMenuItem.Click += new EventHandler(saveToolStripMenuItem_Click);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(152, 6);
            testToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { webserviceToolStripMenuItem, solutionManagerToolStripMenuItem, sendTestErrorMessageToolStripMenuItem });
            testToolStripMenuItem.Name = "testToolStripMenuItem";
            testToolStripMenuItem.Size = new Size(155, 22);
            testToolStripMenuItem.Text = "&Test";
            webserviceToolStripMenuItem.Name = "webserviceToolStripMenuItem";
            webserviceToolStripMenuItem.Size = new Size(292, 22);
            webserviceToolStripMenuItem.Text = "&NetworkManager Webservice";
            webserviceToolStripMenuItem.Click += new EventHandler(webserviceToolStripMenuItem_Click);
            solutionManagerToolStripMenuItem.Name = "solutionManagerToolStripMenuItem";
            solutionManagerToolStripMenuItem.Size = new Size(292, 22);
            solutionManagerToolStripMenuItem.Text = "&SAP Configurations";
            solutionManagerToolStripMenuItem.Click += new EventHandler(solutionManagerToolStripMenuItem_Click);
            sendTestErrorMessageToolStripMenuItem.Name = "sendTestErrorMessageToolStripMenuItem";
            sendTestErrorMessageToolStripMenuItem.Size = new Size(292, 22);
            sendTestErrorMessageToolStripMenuItem.Text = "Send &Test Error Message to NetworkManager";
            sendTestErrorMessageToolStripMenuItem.Click += new EventHandler(sendTestErrorMessageToolStripMenuItem_Click);
            serviceStatusToolStripMenuItem.Name = "serviceStatusToolStripMenuItem";
            serviceStatusToolStripMenuItem.Size = new Size(155, 22);
            serviceStatusToolStripMenuItem.Text = "Service Stat&us";
            serviceStatusToolStripMenuItem.Click += new EventHandler(serviceStatusToolStripMenuItem_Click);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(152, 6);
            startServiceToolStripMenuItem.Name = "startServiceToolStripMenuItem";
            startServiceToolStripMenuItem.Size = new Size(155, 22);
            startServiceToolStripMenuItem.Text = "Sta&rt Service";
            startServiceToolStripMenuItem.Click += new EventHandler(startServiceToolStripMenuItem_Click);
            stopServiceToolStripMenuItem.Name = "stopServiceToolStripMenuItem";
            stopServiceToolStripMenuItem.Size = new Size(155, 22);
            stopServiceToolStripMenuItem.Text = "St&op Service";
            stopServiceToolStripMenuItem.Click += new EventHandler(stopServiceToolStripMenuItem_Click);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(152, 6);
            enableLoggingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { infoToolStripMenuItem, warningToolStripMenuItem, errorToolStripMenuItem, allToolStripMenuItem, offToolStripMenuItem });
            enableLoggingToolStripMenuItem.Name = "enableLoggingToolStripMenuItem";
            enableLoggingToolStripMenuItem.Size = new Size(155, 22);
            enableLoggingToolStripMenuItem.Text = "&Enable Logging";
            infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            infoToolStripMenuItem.Size = new Size(114, 22);
            infoToolStripMenuItem.Text = "&Info";
            infoToolStripMenuItem.Click += new EventHandler(infoToolStripMenuItem_Click);
            warningToolStripMenuItem.Name = "warningToolStripMenuItem";
            warningToolStripMenuItem.Size = new Size(114, 22);
            warningToolStripMenuItem.Text = "&Warning";
            warningToolStripMenuItem.Click += new EventHandler(warningToolStripMenuItem_Click);
            errorToolStripMenuItem.Name = "errorToolStripMenuItem";
            errorToolStripMenuItem.Size = new Size(114, 22);
            errorToolStripMenuItem.Text = "&Error";
            errorToolStripMenuItem.Click += new EventHandler(errorToolStripMenuItem_Click);
            allToolStripMenuItem.Name = "allToolStripMenuItem";
            allToolStripMenuItem.Size = new Size(114, 22);
            allToolStripMenuItem.Text = "&All";
            allToolStripMenuItem.Click += new EventHandler(allToolStripMenuItem_Click);
            offToolStripMenuItem.Name = "offToolStripMenuItem";
            offToolStripMenuItem.Size = new Size(114, 22);
            offToolStripMenuItem.Text = "&Off";
            offToolStripMenuItem.Click += new EventHandler(offToolStripMenuItem_Click);
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(152, 6);
            defaultSelectionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { enabledToolStripMenuItem, resetToolStripMenuItem, saveToolStripMenuItem1 });
            defaultSelectionToolStripMenuItem.Name = "defaultSelectionToolStripMenuItem";
            defaultSelectionToolStripMenuItem.Size = new Size(155, 22);
            defaultSelectionToolStripMenuItem.Text = "&Default Selection";
            enabledToolStripMenuItem.Name = "enabledToolStripMenuItem";
            enabledToolStripMenuItem.Size = new Size(112, 22);
            enabledToolStripMenuItem.Text = "&Enabled";
            enabledToolStripMenuItem.Click += new EventHandler(enabledToolStripMenuItem_Click);
            resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            resetToolStripMenuItem.Size = new Size(112, 22);
            resetToolStripMenuItem.Text = "&Reset";
            resetToolStripMenuItem.Click += new EventHandler(resetToolStripMenuItem_Click);
            saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            saveToolStripMenuItem1.Size = new Size(112, 22);
            saveToolStripMenuItem1.Text = "&Save";
            saveToolStripMenuItem1.Click += new EventHandler(saveToolStripMenuItem1_Click);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(152, 6);
            exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            exitToolStripMenuItem1.Size = new Size(155, 22);
            exitToolStripMenuItem1.Text = "E&xit";
            exitToolStripMenuItem1.Click += new EventHandler(exitToolStripMenuItem1_Click);
            // editToolStripMenuItem
            editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { selectAllToolStripMenuItem, unselectAllToolStripMenuItem });
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.Size = new Size(37, 20);
            editToolStripMenuItem.Text = "&Edit";
            selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            selectAllToolStripMenuItem.Size = new Size(129, 22);
            selectAllToolStripMenuItem.Text = "&Select All";
            selectAllToolStripMenuItem.Click += new EventHandler(selectAllToolStripMenuItem_Click);
            unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            unselectAllToolStripMenuItem.Size = new Size(129, 22);
            unselectAllToolStripMenuItem.Text = "&Unselect All";
            unselectAllToolStripMenuItem.Click += new EventHandler(unselectAllToolStripMenuItem_Click);
            // viewToolStripMenuItem
            viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { dataToolStripMenuItem, dataToolStripMenuItem1, dataResetToolStripMenuItem, toolStripSeparator6, configurationToolStripMenuItem, showLogfileToolStripMenuItem });
            viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            viewToolStripMenuItem.Size = new Size(41, 20);
            viewToolStripMenuItem.Text = "&View";
            dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            dataToolStripMenuItem.Size = new Size(201, 22);
            dataToolStripMenuItem.Text = "&Data from SAP System";
            dataToolStripMenuItem.Click += new EventHandler(dataToolStripMenuItem_Click);
            dataToolStripMenuItem1.Name = "dataToolStripMenuItem1";
            dataToolStripMenuItem1.Size = new Size(201, 22);
            dataToolStripMenuItem1.Text = "&Data  from SAP &Object File";
            dataToolStripMenuItem1.Click += new EventHandler(dataToolStripMenuItem1_Click);
            dataResetToolStripMenuItem.Name = "dataResetToolStripMenuItem";
            dataResetToolStripMenuItem.Size = new Size(201, 22);
            dataResetToolStripMenuItem.Text = "Data &Reset";
            dataResetToolStripMenuItem.Click += new EventHandler(dataResetToolStripMenuItem_Click);
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(198, 6);
            configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            configurationToolStripMenuItem.Size = new Size(201, 22);
            configurationToolStripMenuItem.Text = "&Configuration";
            configurationToolStripMenuItem.Click += new EventHandler(configurationToolStripMenuItem_Click);
            showLogfileToolStripMenuItem.Name = "showLogfileToolStripMenuItem";
            showLogfileToolStripMenuItem.Size = new Size(201, 22);
            showLogfileToolStripMenuItem.Text = "&Show Logfile";
            showLogfileToolStripMenuItem.Click += new EventHandler(showLogfileToolStripMenuItem_Click);
            // windowToolStripMenuItem
            windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { tileHorizontallyToolStripMenuItem, tileVerticallyToolStripMenuItem, cascadeToolStripMenuItem, arrangeIconsToolStripMenuItem });
            windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            windowToolStripMenuItem.Size = new Size(57, 20);
            windowToolStripMenuItem.Text = "&Window";
            tileHorizontallyToolStripMenuItem.Name = "tileHorizontallyToolStripMenuItem";
            tileHorizontallyToolStripMenuItem.Size = new Size(149, 22);
            tileHorizontallyToolStripMenuItem.Text = "Tile &Horizontally";
            tileHorizontallyToolStripMenuItem.Click += new EventHandler(tileHorizontallyToolStripMenuItem_Click);
            tileVerticallyToolStripMenuItem.Name = "tileVerticallyToolStripMenuItem";
            tileVerticallyToolStripMenuItem.Size = new Size(149, 22);
            tileVerticallyToolStripMenuItem.Text = "Tile &Vertically";
            tileVerticallyToolStripMenuItem.Click += new EventHandler(tileVerticallyToolStripMenuItem_Click);
            cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            cascadeToolStripMenuItem.Size = new Size(149, 22);
            cascadeToolStripMenuItem.Text = "&Cascade";
            cascadeToolStripMenuItem.Click += new EventHandler(cascadeToolStripMenuItem_Click);
            arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            arrangeIconsToolStripMenuItem.Size = new Size(149, 22);
            arrangeIconsToolStripMenuItem.Text = "Arrange &Icons";
            arrangeIconsToolStripMenuItem.Click += new EventHandler(arrangeIconsToolStripMenuItem_Click);
            // helpToolStripMenuItem
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutToolStripMenuItem, toolStripSeparator5, generatePropertiesToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(40, 20);
            helpToolStripMenuItem.Text = "&Help";
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(171, 22);
            aboutToolStripMenuItem.Text = "&About";
            aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(168, 6);
            generatePropertiesToolStripMenuItem.Name = "generatePropertiesToolStripMenuItem";
            generatePropertiesToolStripMenuItem.Size = new Size(171, 22);
            generatePropertiesToolStripMenuItem.Text = "&Generate Properties";
            generatePropertiesToolStripMenuItem.Click += new EventHandler(generatePropertiesToolStripMenuItem_Click);
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(181, 22);
            exitToolStripMenuItem.Text = "E&xit";
            // MainForm
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(997, 654);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Icon = Icon.FromHandle(new Bitmap(16, 16).GetHicon());
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Name = "MainForm";
            Text = "SAP Business Connector Configurator";
            MdiChildActivate += new EventHandler(MdiChildActivate_Click);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        public bool ConfigChanged
        {
            get { return _boolConfigChanged; }
            set { _boolConfigChanged = value; }
        }

        public int Counter
        {
            get { return _counter; }
            set { _counter = value; }
        }

        public TreeNode CurrentNode
        {
            get { return _currentNode; }
            set { _currentNode = value; }
        }

        /// <summary>
        /// Mirrors the Enabled check of the Default Selection menu. Setting it through this
        /// property changes neither the check mark nor Configuration.Instance.DefaultSelection.
        /// </summary>
        public bool DefaultSelection
        {
            get { return _bDefaultSelection; }
            set { _bDefaultSelection = value; }
        }

        /// <summary>
        /// Hands out the live dictionary, so entries that callers add or remove change what Save
        /// Default Selection writes.
        /// </summary>
        public Dictionary<string, DefaultSelection> DefaultSelectionList
        {
            get { return _defaultSelectionList; }
            set { _defaultSelectionList = value; }
        }

        /// <summary>
        /// Setting this replaces the list that SetData and the selection handlers use. A grid that
        /// is already bound keeps showing the previous list until SetData binds again.
        /// </summary>
        public MonitoringList LocalMonitoringList
        {
            get { return _localMonitoringList; }
            set { _localMonitoringList = value; }
        }

        /// <summary>
        /// Upserts by the five-field identity of MonitoringExist(Monitoring). A matching entry is
        /// removed and the new one appended, so a replaced entry moves to the end of the list until
        /// the next sort by NMNode.
        /// </summary>
        public void MonitoringAdd(Monitoring monitoring)
        {
            Monitoring existing = MonitoringExist(monitoring);
            if (existing == null)
            {
                _monitoringList.Add(monitoring);
                return;
            }
            _monitoringList.Remove(existing);
            _monitoringList.Add(monitoring);
        }

        /// <summary>
        /// Removes the stored entry that matches on the identity fields, which need not be the same
        /// object that was passed in. With no match the list stays unchanged.
        /// </summary>
        public void MonitoringRemove(Monitoring monitoring)
        {
            Monitoring existing = MonitoringExist(monitoring);
            if (existing != null)
            {
                _monitoringList.Remove(existing);
            }
        }

        /// <summary>
        /// Walks from a node up to the root and resets each node's icon unless a direct child still
        /// carries one of the indexes 5 to 8 that NodeSelect and CreateTree give to nodes with
        /// stored entries. A level that keeps such a child is left unchanged, and the walk still
        /// continues to the parent.
        /// </summary>
        public void NodeDeSelect(TreeNode node)
        {
            bool flag = false;
            foreach (TreeNode item in node.Nodes)
            {
                if (item.Level != node.Level + 1)
                {
                    continue;
                }
                if (item.ImageIndex == 5 || item.ImageIndex == 6 || item.ImageIndex == 7 || item.ImageIndex == 8 || item.SelectedImageIndex == 5 || item.SelectedImageIndex == 6 || item.SelectedImageIndex == 7 || item.SelectedImageIndex == 8)
                {
                    flag = true;
                }
            }
            // With no marked child the node gets icon 1. A node with no children has FirstNode and
            // LastNode both null, so it passes through 0 and ends at 3, the same icon CreateTree
            // gives an unmarked monitor.
            if (!flag)
            {
                node.SelectedImageIndex = 1;
                node.ImageIndex = 1;
                if (node.FirstNode == null)
                {
                    node.SelectedImageIndex = 0;
                    node.ImageIndex = 0;
                }
                if (node.LastNode == null)
                {
                    node.SelectedImageIndex = 3;
                    node.ImageIndex = 3;
                }
            }
            // The recursion stops at a root node, whose Parent is null.
            if (node.Parent == null)
            {
                return;
            }
            NodeDeSelect(node.Parent);
        }

        /// <summary>
        /// Marks a node and every ancestor; the recursion sets the ancestors before the node
        /// itself. A node with children ends at 6. A node without children takes 5 and then 8, so
        /// it ends at 8, the icon CreateTree gives a monitor that already has stored entries.
        /// </summary>
        public void NodeSelect(TreeNode node)
        {
            if (node.Parent != null)
            {
                NodeSelect(node.Parent);
            }
            node.SelectedImageIndex = 6;
            node.ImageIndex = 6;
            if (node.FirstNode == null)
            {
                node.SelectedImageIndex = 5;
                node.ImageIndex = 5;
            }
            if (node.LastNode == null)
            {
                node.SelectedImageIndex = 8;
                node.ImageIndex = 8;
            }
        }

        public void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::selectAllToolStripMenuItem_Click");
            foreach (Monitoring localMonitoring in _localMonitoringList)
            {
                // Entries whose NMPropertyId is still 0 are skipped, so only entries that got a
                // property id from a mapping or from their unit become selected.
                if (localMonitoring.NMPropertyId == 0)
                {
                    continue;
                }
                localMonitoring.Selection = true;
            }
            // The grid is repainted so that the changed flags show. The form is null until
            // CreateTree has created it.
            if (_sapDataForm != null)
            {
                _sapDataForm.dataGridView1.Refresh();
            }
            SetStatus("Select All");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the elements of one monitor from SAP into _localMonitoringList and binds them to
        /// the grid of the SAPDataForm. data must read "sapId;monitorSet;monitor", the same layout
        /// as the Tag that CreateTree puts on monitor nodes. Fewer than three parts throw an index
        /// exception, which the outer catch shows in a message box.
        /// </summary>
        public void SetData(string data)
        {
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::SetData " + data);
            string[] strArrays = data.Split(new char[] { ';' });
            // Merges the choices made for the previously shown monitor into _monitoringList before
            // the grid list is cleared; without this step those selections would be lost.
            ConsolidateData();
            _localMonitoringList.Clear();
            Refresh();
            string context = "";
            try
            {
                // An SAP id with no matching configuration gives null here, the next line then
                // throws, and the outer catch reports the error.
                ConfigurationSAP configurationSAP = FindConfigurationSAP(strArrays[0]);
                _xal = new XAL(configurationSAP.SAPUser, configurationSAP.SAPPassword, configurationSAP.SAPHost, configurationSAP.SAPClient, configurationSAP.SAPSystemnr, configurationSAP.SAPTrace);
                if (!_xal.Status)
                {
                    Logger.Log.Error("MainForm::dataToolStripMenuItem_Click Logon failed!");
                    MessageBox.Show("Logon failed!");
                }
                else
                {
                    BAPIMNNAME bAPIMNNAME = new BAPIMNNAME()
                    {
                        Moni_Name = strArrays[2],
                        Ms_Name = strArrays[1]
                    };
                    // _sapDataForm is used without a null check, so CreateTree must already have
                    // created the form.
                    _sapDataForm.lblMonitorSet.Text = bAPIMNNAME.Ms_Name;
                    _sapDataForm.lblMonitor.Text = bAPIMNNAME.Moni_Name;
                    BAPITNDEXTTable monitorTree = _xal.GetMonitorTree(bAPIMNNAME, 0);
                    foreach (BAPITNDEXT bAPITNDEXT in monitorTree)
                    {
                        // Elements of the monitoring classes 199, 050 and 070 are left out of the
                        // grid list entirely.
                        if (bAPITNDEXT.Mtclass == "199" | bAPITNDEXT.Mtclass == "050" | bAPITNDEXT.Mtclass == "070")
                        {
                            continue;
                        }
                        // Looks the element up among the stored entries by SAP system name, alert
                        // system id, context name, object name and short name. A found entry is
                        // reused, so its selection and property settings carry over; its Type "A"
                        // becomes "SAP" and any other value becomes "M".
                        Monitoring monitoring = MonitoringExist(configurationSAP.SAPName, bAPITNDEXT.Alsysid, bAPITNDEXT.Mtmcname, bAPITNDEXT.Objectname, bAPITNDEXT.Mtnameshrt);
                        if (monitoring != null)
                        {
                            if (monitoring.Type == "A")
                            {
                                monitoring.Type = "SAP";
                            }
                            else
                            {
                                monitoring.Type = "M";
                            }
                        }
                        else
                        {
                            monitoring = new Monitoring();
                            // A new entry takes its node name from the context name. For the
                            // monitor "Availability and Performance Overview" it uses the object
                            // name with "Availability: " removed, so "Availability: X" becomes
                            // "X". The "Dialog Overview" branch assigns the same value as the
                            // default.
                            context = bAPITNDEXT.Mtmcname;
                            if (bAPIMNNAME.Moni_Name.Equals("Dialog Overview"))
                            {
                                context = bAPITNDEXT.Mtmcname;
                            }
                            if (bAPIMNNAME.Moni_Name.Equals("Availability and Performance Overview"))
                            {
                                context = bAPITNDEXT.Objectname.Replace("Availability: ", "");
                            }
                            // A mapping with id 14 marks the entry as an availability element,
                            // which then takes the alert path below instead of the performance
                            // path; any other mapped id clears that flag.
                            PropertyMapping propertyMapping = PropertyMappingExist(bAPITNDEXT.Mtnameshrt);
                            if (propertyMapping != null)
                            {
                                monitoring.NMPropertyId = propertyMapping.NMPropertyId;
                                monitoring.NMProperty = propertyMapping.NMProperty;
                                if (propertyMapping.NMPropertyId != 14)
                                {
                                    monitoring.NMAvailability = false;
                                }
                                else
                                {
                                    monitoring.NMAvailability = true;
                                }
                            }
                            monitoring.Path = "";
                            monitoring.Node = context;
                            monitoring.ObjectName = bAPITNDEXT.Objectname;
                            monitoring.MtNameShrt = bAPITNDEXT.Mtnameshrt;
                            monitoring.MsegName = bAPITNDEXT.Msegname;
                            monitoring.MtSysId = bAPITNDEXT.Mtsysid;
                            monitoring.MtClass = bAPITNDEXT.Mtclass;
                            monitoring.MtNumRange = bAPITNDEXT.Mtnumrange;
                            monitoring.MtmcName = bAPITNDEXT.Mtmcname;
                            monitoring.MtUid = bAPITNDEXT.Mtuid;
                            monitoring.MtIndex = bAPITNDEXT.Mtindex;
                            monitoring.ExtIndex = bAPITNDEXT.Extindex;
                            monitoring.SystemId = bAPITNDEXT.Alsysid;
                            monitoring.ContextName = bAPITNDEXT.Mtmcname;
                            monitoring.Object_Name = bAPITNDEXT.Objectname;
                            monitoring.MteName = bAPITNDEXT.Mtnameshrt;
                            monitoring.NMMOT = Configuration.Instance.ManagedObjectTypeId;
                            monitoring.NMNode = context;
                            // NMMO joins the object name and the short name with " # "; for
                            // example object "X" and short name "Y" give "X # Y".
                            monitoring.NMMO = bAPITNDEXT.Objectname + " # " + bAPITNDEXT.Mtnameshrt;
                        }
                        // These fields are set for reused and new entries alike, so a stored entry
                        // picks up the current tid, SAP system name, monitor and monitor set.
                        monitoring.Tid = _xal.GetTidByName(monitoring.ContextName, monitoring.MteName, monitoring.Object_Name, monitoring.SystemId);
                        monitoring.SAPSystem = configurationSAP.SAPName;
                        monitoring.SapSystemId = configurationSAP.SAPId;
                        monitoring.Monitor = bAPIMNNAME.Moni_Name;
                        monitoring.MonitorSet = bAPIMNNAME.Ms_Name;
                        // Availability entries take both their severity and their value from the
                        // configured grey, green, yellow or red pair for alert values 0 to 3. Any
                        // other value leaves both unchanged but still sets Status and Timestamp. A
                        // failure is logged, and the entry is still added below.
                        if (monitoring.NMAvailability)
                        {
                            try
                            {
                                BAPIALDATA actualAlertDataForMTE = _xal.GetActualAlertDataForMTE(monitoring.Tid);
                                switch (actualAlertDataForMTE.Value)
                                {
                                    case 0:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityGrey);
                                            monitoring.Value = Configuration.Instance.ColorGrey;
                                            break;
                                        }
                                    case 1:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityGreen);
                                            monitoring.Value = Configuration.Instance.ColorGreen;
                                            break;
                                        }
                                    case 2:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityYellow);
                                            monitoring.Value = Configuration.Instance.ColorYellow;
                                            break;
                                        }
                                    case 3:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityRed);
                                            monitoring.Value = Configuration.Instance.ColorRed;
                                            break;
                                        }
                                }
                                monitoring.Status = 1;
                                monitoring.Timestamp = DateTime.Now;
                            }
                            catch (Exception exception1)
                            {
                                Exception exception = exception1;
                                Logger.Log.Error("MainForm::ShowMonitor", exception);
                            }
                        }
                        else
                        {
                            try
                            {
                                BAPIPACVAL perfData = _xal.GetPerfData(monitoring.Tid);
                                BAPIPAPROP perfProp = _xal.GetPerfProp(monitoring.Tid);
                                monitoring.Unit = perfProp.Valunit;
                                // With no property id from a mapping, the unit decides it. "msec"
                                // gives 234 Time; "MB", "KB" or "GB" in any case give 108
                                // Capacity; "%" gives 29; a non-empty attribute group gives 347;
                                // anything else gives 187. For example, a unit of "KB" yields id
                                // 108.
                                if (monitoring.NMPropertyId == 0)
                                {
                                    string lower = monitoring.Unit.ToLower();
                                    if (lower == "msec")
                                    {
                                        monitoring.NMPropertyId = 234;
                                        monitoring.NMProperty = "Time";
                                    }
                                    else if (lower == "mb" || lower == "kb" || lower == "gb")
                                    {
                                        monitoring.NMPropertyId = 108;
                                        monitoring.NMProperty = "Capacity";
                                    }
                                    else if (lower == "%")
                                    {
                                        monitoring.NMPropertyId = 29;
                                        monitoring.NMProperty = "Urilization in %";
                                    }
                                    else if (!perfProp.Attrgroup.Equals(""))
                                    {
                                        monitoring.NMPropertyId = 347;
                                        monitoring.NMProperty = "Integer Value";
                                    }
                                    else
                                    {
                                        monitoring.NMPropertyId = 187;
                                        monitoring.NMProperty = "Value";
                                    }
                                }
                                // Timestamp and value come from the performance data. Severity is
                                // then set from the alert value as in the availability path, but
                                // Value keeps the measured number.
                                monitoring.Timestamp = Utils.Timestamp(perfData.Alrelvaldt, perfData.Alrelvalti);
                                monitoring.Value = perfData.Alrelevval.ToString();
                                monitoring.Status = 1;
                                BAPIALDATA actualAlertDataForMTE1 = _xal.GetActualAlertDataForMTE(monitoring.Tid);
                                switch (actualAlertDataForMTE1.Value)
                                {
                                    case 0:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityGrey);
                                            break;
                                        }
                                    case 1:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityGreen);
                                            break;
                                        }
                                    case 2:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityYellow);
                                            break;
                                        }
                                    case 3:
                                        {
                                            monitoring.Severity = Convert.ToInt32(Configuration.Instance.SeverityRed);
                                            break;
                                        }
                                }
                            }
                            catch (Exception exception3)
                            {
                                Exception exception2 = exception3;
                                Logger.Log.Error("MainForm::ShowMonitor", exception2);
                            }
                        }
                        // Every element that passed the class filter is added to the grid list,
                        // including one whose SAP data read failed above.
                        _localMonitoringList.Add2(monitoring);
                    }
                    _sapDataForm.dataGridView1.DataColumns = "Selection,Id,Node,Monitor,Path,ObjectName,MtNameShrt,CusGrpName,MSegName,MtSysId,MtClass,MtNumRange,MtMcName,MtUid,MtIndex,ExtIndex,SystemId,ContextName,Object_Name,MteName,NM Node Id,NM ManagedObject Type,NM ManagedObject Type Id,NM ManagedObject Name,NM ManagedObject Name Id,NM Property,NM Property Id,NM Availability,Availability Value";
                    BindingSource bindingSource = new BindingSource()
                    {
                        DataSource = _localMonitoringList
                    };
                    // Mono drops the old columns one by one on rebinding and formats cells of the
                    // rest by stale indexes; cleared at once, the new binding starts afresh.
                    _sapDataForm.dataGridView1.Columns.Clear();
                    _sapDataForm.dataGridView1.DataSource = bindingSource;
                    _sapDataForm.dataGridView1.AddCombo("NMPropertyId", "NMPropertyId");
                    SetStatus(string.Concat("Data loaded from SAP System! ", _monitoringList.Count, " Monitored Node Properties"));
                }
            }
            catch (Exception exception4)
            {
                Exception exception = exception4;
                Logger.Log.Error("Mainform::SetData", exception);
                MessageBox.Show(exception.Message, "Set Data from SAP System");
            }
            Cursor.Current = Cursors.Default;
        }

        public void SetEditToolStripMenuItem(bool state)
        {
            editToolStripMenuItem.Enabled = state;
        }

        public void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::unselectAllToolStripMenuItem_Click");
            foreach (Monitoring localMonitoring in _localMonitoringList)
            {
                localMonitoring.Selection = false;
            }
            if (_sapDataForm != null)
            {
                _sapDataForm.dataGridView1.Refresh();
            }
            SetStatus("Unselect All");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reports how many grid entries are selected and updates the tree icons of CurrentNode.
        /// With none selected, the node gets icon 3 and NodeDeSelect resets its ancestors;
        /// otherwise NodeSelect marks the node and its ancestors. CurrentNode must be set first,
        /// and when nothing is selected it must have a parent.
        /// </summary>
        public void WriteStatusSelectedProperties()
        {
            int selectedCount = _localMonitoringList.GetSelectedCount();
            SetStatus(string.Concat(selectedCount, " Monitored Node Properties selected!"));
            if (selectedCount <= 0)
            {
                _currentNode.SelectedImageIndex = 3;
                _currentNode.ImageIndex = 3;
                NodeDeSelect(_currentNode.Parent);
                return;
            }
            NodeSelect(_currentNode);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            (new AboutForm()).ShowDialog();
        }

        /// <summary>
        /// Replaces a mapping that has the same MteName, or appends a new one. Each short name
        /// therefore keeps one mapping during Generate Properties, and the last element found for
        /// it wins.
        /// </summary>
        private void AddMapping(PropertyMapping mapping)
        {
            PropertyMapping propertyMapping = MappingExist(mapping);
            if (propertyMapping != null)
            {
                _propertyMappingList.Remove(propertyMapping);
                _propertyMappingList.Add(mapping);
                return;
            }
            _propertyMappingList.Add(mapping);
        }

        /// <summary>
        /// Same upsert as MonitoringAdd, keyed by the same five identity fields.
        /// </summary>
        private void AddMonitoring(Monitoring monitoring)
        {
            Monitoring monitoring1 = MonitoringExist(monitoring);
            if (monitoring1 != null)
            {
                _monitoringList.Remove(monitoring1);
                _monitoringList.Add(monitoring);
                return;
            }
            _monitoringList.Add(monitoring);
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("ALL");
        }

        private void arrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Checks exactly one logging menu item to match Configuration.Instance.Logging. The
        /// comparison is case-sensitive, so any value other than OFF, INFO, ERROR, WARN or ALL
        /// leaves all five checks as they were.
        /// </summary>
        private void CheckLogging()
        {
            if (Configuration.Instance.Logging.Equals("OFF"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = true;
            }
            if (Configuration.Instance.Logging.Equals("INFO"))
            {
                infoToolStripMenuItem.Checked = true;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = false;
            }
            if (Configuration.Instance.Logging.Equals("ERROR"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = true;
                offToolStripMenuItem.Checked = false;
            }
            if (Configuration.Instance.Logging.Equals("WARN"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = true;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = false;
            }
            if (Configuration.Instance.Logging.Equals("ALL"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = true;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = false;
            }
        }

        private void ClearStatus()
        {
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// Orders by MteName length first and then by string comparison, with null names first. For
        /// example, "Zz" sorts before "Aaa" because it is shorter.
        /// </summary>
        private int CompareDefaultSelection(DefaultSelection x, DefaultSelection y)
        {
            if (x.MteName == null)
            {
                if (y.MteName == null)
                {
                    return 0;
                }
                return -1;
            }
            if (y.MteName == null)
            {
                return 1;
            }
            int num = x.MteName.Length.CompareTo(y.MteName.Length);
            if (num != 0)
            {
                return num;
            }
            return x.MteName.CompareTo(y.MteName);
        }

        /// <summary>
        /// Same ordering on NMNode: ReadExternalObjectFile, Save and WriteData2Xml sort the stored
        /// entries with it, so "B" comes before "AA".
        /// </summary>
        private int CompareMonitoring(Monitoring x, Monitoring y)
        {
            if (x.NMNode == null)
            {
                if (y.NMNode == null)
                {
                    return 0;
                }
                return -1;
            }
            if (y.NMNode == null)
            {
                return 1;
            }
            int num = x.NMNode.Length.CompareTo(y.NMNode.Length);
            if (num != 0)
            {
                return num;
            }
            return x.NMNode.CompareTo(y.NMNode);
        }

        /// <summary>
        /// Same ordering on MteName; Init and WritePropertyMapping sort the mappings with it.
        /// </summary>
        private int ComparePropertyMapping(PropertyMapping x, PropertyMapping y)
        {
            if (x.MteName == null)
            {
                if (y.MteName == null)
                {
                    return 0;
                }
                return -1;
            }
            if (y.MteName == null)
            {
                return 1;
            }
            int num = x.MteName.Length.CompareTo(y.MteName.Length);
            if (num != 0)
            {
                return num;
            }
            return x.MteName.CompareTo(y.MteName);
        }

        /// <summary>
        /// Opens the configuration window as an MDI child, or reuses the open one as long as its
        /// richTextBox1 is not empty. Every path sets that text to "1", so a form created here
        /// counts as reusable on the next call.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Log.Info("Mainform::configurationToolStripMenuItem_Click - Configuration ...");
            ClearStatus();
            try
            {
                if (_configureForm == null)
                {
                    _configureForm = new ConfigureForm(this);
                    _configureForm.MdiParent = this;
                    _configureForm.Show();
                    _configureForm.richTextBox1.Text = "1";
                }
                else if (!(_configureForm.richTextBox1.Text == ""))
                {
                    _configureForm.richTextBox1.Text = "1";
                }
                else
                {
                    _configureForm = new ConfigureForm(this);
                    _configureForm.MdiParent = this;
                    _configureForm.Show();
                    _configureForm.richTextBox1.Text = "1";
                }
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Mainform::configurationToolStripMenuItem_Click", exception);
                MessageBox.Show(exception.Message, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the grid choices into the stored list. A selected or default-selected entry
        /// replaces or joins its match in _monitoringList, and any other entry removes its match.
        /// Only the grid list is walked, so stored entries of other monitors stay untouched.
        /// </summary>
        private void ConsolidateData()
        {
            foreach (Monitoring localMonitoring in _localMonitoringList)
            {
                if (localMonitoring.Selection || localMonitoring.DefaultSelection)
                {
                    MonitoringAdd(localMonitoring);
                }
                else
                {
                    MonitoringRemove(localMonitoring);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree on the SAPDataForm, creating or reusing the form first. Each enabled,
        /// not deleted SAP system becomes a root, its monitor sets sorted by name become children,
        /// and their monitors sorted by name become leaves. Each level gets marked icons (5, 6/7,
        /// 8) when _monitoringList holds an entry for that system, set or monitor, and plain icons
        /// (0, 1/2, 3) otherwise.
        /// </summary>
        private void CreateTree(int type)
        {
            bool flag = false;
            try
            {
                if (_sapDataForm == null)
                {
                    _sapDataForm = new SAPDataForm(this);
                    _sapDataForm.MdiParent = this;
                    _sapDataForm.Show();
                    _sapDataForm.richTextBox1.Text = "1";
                }
                else if (!(_sapDataForm.richTextBox1.Text == ""))
                {
                    _sapDataForm.richTextBox1.Text = "1";
                }
                else
                {
                    _sapDataForm = new SAPDataForm(this);
                    _sapDataForm.MdiParent = this;
                    _sapDataForm.Show();
                    _sapDataForm.richTextBox1.Text = "1";
                }
                // The old nodes are cleared, so a repeated call does not add a second copy of the
                // tree.
                _sapDataForm.Refresh();
                _sapDataForm.treeView1.Nodes.Clear();
                foreach (ConfigurationSAP configurationSAP in Configuration.Instance.ConfigurationSAPs)
                {
                    if (!configurationSAP.SAPEnabled || configurationSAP.Deleted)
                    {
                        continue;
                    }
                    if (MonitoringExist(configurationSAP.SAPName) != null)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                    TreeNode treeNode = new TreeNode(configurationSAP.SAPName);
                    if (flag)
                    {
                        treeNode.ImageIndex = 5;
                        treeNode.SelectedImageIndex = 5;
                    }
                    else
                    {
                        treeNode.ImageIndex = 0;
                        treeNode.SelectedImageIndex = 0;
                    }
                    _sapDataForm.treeView1.Nodes.Add(treeNode);
                    // A new logon is made for each system. When it fails, that system's node stays
                    // without children, a message box appears, and the loop continues with the
                    // next system.
                    _xal = new XAL(configurationSAP.SAPUser, configurationSAP.SAPPassword, configurationSAP.SAPHost, configurationSAP.SAPClient, configurationSAP.SAPSystemnr, configurationSAP.SAPTrace);
                    if (!_xal.Status)
                    {
                        Logger.Log.Error("MainForm::dataToolStripMenuItem_Click Logon failed!");
                        MessageBox.Show("Logon failed!");
                    }
                    else
                    {
                        BAPIMSNAMETable allMonitorSets = _xal.GetAllMonitorSets();
                        allMonitorSets.SortBy("Name", "ascending");
                        foreach (BAPIMSNAME allMonitorSet in allMonitorSets)
                        {
                            if (MonitoringExist(configurationSAP.SAPName, allMonitorSet.Name) != null)
                            {
                                flag = true;
                            }
                            else
                            {
                                flag = false;
                            }
                            TreeNode treeNode1 = new TreeNode(allMonitorSet.Name);
                            if (flag)
                            {
                                treeNode1.ImageIndex = 6;
                                treeNode1.SelectedImageIndex = 7;
                            }
                            else
                            {
                                treeNode1.ImageIndex = 1;
                                treeNode1.SelectedImageIndex = 2;
                            }
                            treeNode.Nodes.Add(treeNode1);
                            BAPIMNNAMETable allMonitorsOfMonitorSet = _xal.GetAllMonitorsOfMonitorSet(allMonitorSet);
                            allMonitorsOfMonitorSet.SortBy("Moni_Name", "ascending");
                            foreach (BAPIMNNAME bAPIMNNAME in allMonitorsOfMonitorSet)
                            {
                                if (MonitoringExist(configurationSAP.SAPName, allMonitorSet.Name, bAPIMNNAME.Moni_Name) != null)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    flag = false;
                                }
                                TreeNode treeNode2 = new TreeNode(bAPIMNNAME.Moni_Name);
                                if (flag)
                                {
                                    treeNode2.ImageIndex = 8;
                                    treeNode2.SelectedImageIndex = 8;
                                }
                                else
                                {
                                    treeNode2.ImageIndex = 3;
                                    treeNode2.SelectedImageIndex = 3;
                                }
                                // SetData splits this tag on ';' into SAP id, monitor set and
                                // monitor; a set or monitor name that contains ';' shifts those
                                // parts.
                                treeNode2.Tag = configurationSAP.SAPId + ";" + allMonitorSet.Name + ";" + bAPIMNNAME.Moni_Name;
                                treeNode1.Nodes.Add(treeNode2);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Mainform::CreateTree", exception);
                MessageBox.Show(exception.Message, "Create Tree", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Drops both the stored and the grid entries without reading the object file, so the
        /// rebuilt tree shows every node unmarked. The next Save then writes only what is chosen
        /// after the reset.
        /// </summary>
        private void dataResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
            Logger.Log.Info("MainForm::dataResetToolStripMenuItem_Click");
            _monitoringList.Clear();
            _localMonitoringList.Clear();
            CreateTree(0);
            SetStatus(string.Concat("Data reseted and loaded from SAP! ", _monitoringList.Count, " Monitored Node Properties"));
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reloads the stored entries from the object file before the tree is rebuilt, discarding
        /// in-memory changes that were not saved. ReadExternalObjectFile also clears the list
        /// itself.
        /// </summary>
        private void dataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
            Logger.Log.Info("MainForm::dataToolStripMenuItem_Click");
            _monitoringList.Clear();
            ReadExternalObjectFile();
            CreateTree(1);
            SetStatus(string.Concat("Data loaded from SAP and merged with SAP Object File! ", _monitoringList.Count, " Monitored Node Properties"));
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same steps as the handler above; only the status text differs.
        /// </summary>
        private void dataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
            Logger.Log.Info("MainForm::dataToolStripMenuItem1_Click");
            _monitoringList.Clear();
            ReadExternalObjectFile();
            CreateTree(2);
            SetStatus(string.Concat("Data loaded from SAP Object File! ", _monitoringList.Count, " Monitored Node Properties"));
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Toggles default selection and records it in Configuration as "ON" or "OFF". Config.xml
        /// holds the new value only after a later Save, which the changed flag allows.
        /// </summary>
        private void enabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _boolConfigChanged = true;
            _bDefaultSelection = !_bDefaultSelection;
            if (_bDefaultSelection)
            {
                enabledToolStripMenuItem.Checked = true;
                Configuration.Instance.DefaultSelection = "ON";
                SetStatus(string.Concat("Default Selection Data  enabled! (", _defaultSelectionList.Count, " Default Selections)"));
                return;
            }
            enabledToolStripMenuItem.Checked = false;
            Configuration.Instance.DefaultSelection = "OFF";
            SetStatus("Default Selection Data disabled!");
        }

        private void errorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("ERROR");
        }

        /// <summary>
        /// Environment.Exit ends the process at once. When the configuration has changed, the
        /// ExitForm is shown first, and only a Yes answer saves before exiting. Whether the
        /// question appears depends on _boolConfigChanged alone.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearStatus();
            if (!_boolConfigChanged)
            {
                Environment.Exit(0);
                return;
            }
            ExitForm exitForm = new ExitForm();
            exitForm.ShowDialog();
            if (exitForm.DialogResult != DialogResult.Yes)
            {
                Environment.Exit(0);
                return;
            }
            Save();
            Environment.Exit(0);
        }

        /// <summary>
        /// Returns the first ConfigurationSAP whose SAPId equals the given id, or null when none
        /// matches.
        /// </summary>
        private ConfigurationSAP FindConfigurationSAP(string sapsystemid)
        {
            return Configuration.Instance.ConfigurationSAPs.Find(delegate(ConfigurationSAP obj)
            {
                if (obj.SAPId.Equals(sapsystemid))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Rebuilds _propertyMappingList from the monitors of the set "SAP CCMS Monitor Templates"
        /// on the first enabled SAP system, and writes it to PropertyMappingUA.xml. The break after
        /// writing ends the loop, so later systems are not visited. After a failed logon, the list
        /// is written as it already stood.
        /// </summary>
        private void generatePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (ConfigurationSAP configurationSAP in Configuration.Instance.ConfigurationSAPs)
            {
                if (!configurationSAP.SAPEnabled)
                {
                    continue;
                }
                _xal = new XAL(configurationSAP.SAPUser, configurationSAP.SAPPassword, configurationSAP.SAPHost, configurationSAP.SAPClient, configurationSAP.SAPSystemnr, configurationSAP.SAPTrace);
                if (!_xal.Status)
                {
                    Logger.Log.Error("MainForm::generatePropertiesToolStripMenuItem_Click Logon failed!");
                    MessageBox.Show("Logon failed!");
                }
                else
                {
                    // Clearing replaces the mappings that Init loaded, so SetData uses the
                    // generated mappings for the rest of the session; PropertyMapping.xml itself
                    // is not rewritten.
                    _propertyMappingList.Clear();
                    BAPIMSNAMETable allMonitorSets = _xal.GetAllMonitorSets();
                    allMonitorSets.SortBy("Name", "ascending");
                    foreach (BAPIMSNAME bAPIMSNAM in allMonitorSets)
                    {
                        BAPIMNNAMETable allMonitorsOfMonitorSet = _xal.GetAllMonitorsOfMonitorSet(bAPIMSNAM);
                        allMonitorsOfMonitorSet.SortBy("Moni_Name", "ascending");
                        foreach (BAPIMNNAME bAPIMNNAME in allMonitorsOfMonitorSet)
                        {
                            // The set name is checked per monitor, after all monitors of each set
                            // have been fetched, so every set is still queried.
                            if (!bAPIMNNAME.Ms_Name.Equals("SAP CCMS Monitor Templates"))
                            {
                                continue;
                            }
                            BAPITNDEXTTable monitorTree = _xal.GetMonitorTree(bAPIMNNAME, 0);
                            foreach (BAPITNDEXT bAPITNDEXT in monitorTree)
                            {
                                // Elements without an object name do not become mappings.
                                if (bAPITNDEXT.Objectname.Length <= 0)
                                {
                                    continue;
                                }
                                PropertyMapping propertyMapping = new PropertyMapping();
                                propertyMapping.MteName = bAPITNDEXT.Mtnameshrt;
                                propertyMapping.ObjectName = bAPITNDEXT.Objectname;
                                // The three checks run in order, and a later match overrides an
                                // earlier one. A short name containing both "availability" and
                                // "response" ends as 277 Response Time. A name that matches none
                                // keeps the values PropertyMapping starts with.
                                if (bAPITNDEXT.Mtnameshrt.ToLower().Contains("availability"))
                                {
                                    propertyMapping.NMProperty = "Operation Status";
                                    propertyMapping.NMPropertyId = 14;
                                }
                                if (bAPITNDEXT.Mtnameshrt.ToLower().Contains("response"))
                                {
                                    propertyMapping.NMProperty = "Response Time";
                                    propertyMapping.NMPropertyId = 277;
                                }
                                if (bAPITNDEXT.Mtnameshrt.ToLower().Contains("abap: checked by "))
                                {
                                    propertyMapping.NMProperty = "Operation Status";
                                    propertyMapping.NMPropertyId = 14;
                                }
                                AddMapping(propertyMapping);
                            }
                        }
                    }
                }
                WritePropertyMapping();
                SetStatus(string.Concat(_propertyMappingList.Count, " Properties are written in PropertyMappingUA.xml"));
                Cursor.Current = Cursors.Default;
                break;
            }
        }

        /// <summary>
        /// Reads the current state of the named Windows service. Creating a ServiceController does
        /// not contact the service, so an unknown service throws only when Status is read, and that
        /// exception reaches the caller.
        /// </summary>
        private ServiceControllerStatus GetProcessState(string processName)
        {
            ServiceControllerStatus status;
            try
            {
                ServiceController serviceController = new ServiceController(processName);
                status = (serviceController == null ? ServiceControllerStatus.Stopped : serviceController.Status);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return status;
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("INFO");
        }

        /// <summary>
        /// Moves the single-system settings of a version 1.0 configuration into a new
        /// ConfigurationSAP. The new entry gets a fresh GUID as its id and the host as its name.
        /// The version is set to 1.1, SolManObject.xml in the object file path becomes
        /// SAPObject.xml, Config.xml is backed up, and the configuration is saved.
        /// </summary>
        private void ConvertConfigFile()
        {
            Logger.Log.Info("MainForm::ConvertConfigFile");
            try
            {
                Configuration.Instance.Version = "1.1";
                ConfigurationSAP configurationSAP = new ConfigurationSAP();
                configurationSAP.SAPClient = Configuration.Instance.SAPClientDeprecated;
                configurationSAP.SAPEnabled = true;
                configurationSAP.SAPHost = Configuration.Instance.SAPHostDeprecated;
                configurationSAP.SAPId = Guid.NewGuid().ToString();
                configurationSAP.SAPName = Configuration.Instance.SAPHostDeprecated;
                configurationSAP.SAPPassword = Configuration.Instance.SAPPasswordDeprecated;
                configurationSAP.SAPSystemnr = Configuration.Instance.SAPSystemnrDeprecated;
                configurationSAP.SAPTrace = Configuration.Instance.SAPTraceDeprecated;
                configurationSAP.SAPUser = Configuration.Instance.SAPUserDeprecated;
                Configuration.Instance.XmlFile = Configuration.Instance.XmlFile.Replace("SolManObject.xml", "SAPObject.xml");
                Configuration.Instance.ConfigurationSAPs.Add(configurationSAP);
                string str = AppDomain.CurrentDomain.BaseDirectory + "Config.xml";
                if (File.Exists(str))
                {
                    // The backup name holds the local time with ':', '.', ' ' and '/' turned into '_'.
                    // A second backup within the same second overwrites the first.
                    File.Copy(str, str + "." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + ".bak", true);
                }
                Configuration.Instance.Save();
            }
            catch (Exception exception)
            {
                Logger.Log.Error("MainForm::ConvertConfigFile", exception);
                MessageBox.Show(exception.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Stamps every stored entry with the id and name of the first configured SAP system, backs
        /// up the object file and writes the entries to the path now held in XmlFile. The entries
        /// were read before ConvertConfigFile changed that path, so data read from SolManObject.xml
        /// is written to SAPObject.xml.
        /// </summary>
        private void ConvertObjectFile()
        {
            Logger.Log.Info("MainForm::ConvertObjectFile");
            try
            {
                foreach (Monitoring monitoringList in _monitoringList)
                {
                    // Entry 0 is read without a check, so ConvertConfigFile must have run first,
                    // which guarantees at least one entry.
                    monitoringList.SapSystemId = Configuration.Instance.ConfigurationSAPs[0].SAPId;
                    monitoringList.SAPSystem = Configuration.Instance.ConfigurationSAPs[0].SAPName;
                }
                if (File.Exists(Configuration.Instance.XmlFile))
                {
                    File.Copy(Configuration.Instance.XmlFile, Configuration.Instance.XmlFile + "." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + ".bak", true);
                }
                if (WriteData2Xml())
                {
                    SetStatus(string.Concat(_monitoringList.Count, " Monitored Node Properties saved to ", Configuration.Instance.XmlFile, "!"));
                }
            }
            catch (Exception exception)
            {
                Logger.Log.Error("MainForm::ConvertObjectFile", exception);
                MessageBox.Show(exception.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads Config.xml, then PropertyMapping.xml (sorted by MteName), then
        /// DefaultSelection.xml from the program folder, and returns false with a message on the
        /// first failure. It then reads the object file and upgrades version 1.0 files. A failed
        /// read of the object file is only reported, and Init still returns true.
        /// </summary>
        private bool Init()
        {
            Logger.Log.Info("MainForm::Init");
            try
            {
                Logger.Log.Info("Read Config.xml ...");
                // When Configuration.Init returns false, Init stops without showing a message of
                // its own.
                if (!Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "Config.xml"))
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                Logger.Log.Error("MainForm::Init Read Config.xml", exception);
                MessageBox.Show(exception.Message);
                return false;
            }
            try
            {
                Logger.Log.Info("Read Property Mapping ...");
                _propertyMappingList.Clear();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "PropertyMapping.xml");
                XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("node");
                foreach (XmlNode xmlNode in elementsByTagName)
                {
                    // Each "node" element is turned into a PropertyMapping from its child
                    // elements.
                    PropertyMapping propertyMapping = new PropertyMapping(xmlNode.ChildNodes);
                    _propertyMappingList.Add(propertyMapping);
                }
                _propertyMappingList.Sort(ComparePropertyMapping);
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                Logger.Log.Error("MainForm::Init Read Property Mapping", exception);
                MessageBox.Show(exception.Message, "Reading data from PropertyMapping.xml File");
                return false;
            }
            try
            {
                Logger.Log.Info("Read Default Selection ...");
                _defaultSelectionList.Clear();
                XmlDocument xmlDocument1 = new XmlDocument();
                xmlDocument1.Load(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml");
                XmlNodeList xmlNodeLists = xmlDocument1.GetElementsByTagName("node");
                foreach (XmlNode xmlNode1 in xmlNodeLists)
                {
                    DefaultSelection defaultSelection = new DefaultSelection(xmlNode1.ChildNodes);
                    // The key joins monitor, object name and short name with "/", for example
                    // "M/O/N"; a repeated key throws and fails Init through the catch below.
                    _defaultSelectionList.Add(string.Concat(defaultSelection.Monitor, "/", defaultSelection.ObjectName, "/", defaultSelection.MteName), defaultSelection);
                }
            }
            catch (Exception exception3)
            {
                Exception exception2 = exception3;
                Logger.Log.Error("MainForm::Init Read Default Selection", exception2);
                MessageBox.Show(exception2.Message, "Reading data from DefaultSelection.xml File");
                return false;
            }
            _monitoringList.Clear();
            ReadExternalObjectFile();
            // The conversion works on the entries just read, so ReadExternalObjectFile must run
            // before it.
            if (Configuration.Instance.Version == "1.0")
            {
                ConvertConfigFile();
                ConvertObjectFile();
                MessageBox.Show("Config.xml and SAPObject.xml updated to Version 1.1 ", "Update to Version 1.1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return true;
        }

        /// <summary>
        /// Matches on MteName alone, with an exact, case-sensitive comparison.
        /// </summary>
        private PropertyMapping MappingExist(PropertyMapping mapping)
        {
            return _propertyMappingList.Find(delegate(PropertyMapping obj)
            {
                if (obj.MteName.Equals(mapping.MteName))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// The Window menu's layout commands are offered only while an MDI child is active; the
        /// constructor disables the menu at start.
        /// </summary>
        private void MdiChildActivate_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null)
            {
                windowToolStripMenuItem.Enabled = false;
                return;
            }
            windowToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Finds the first stored entry for a given SAP system name, monitor set and monitor.
        /// CreateTree uses this overload and the two shorter ones to choose marked icons. &amp;
        /// does not short-circuit, so every field is compared for every entry.
        /// </summary>
        private Monitoring MonitoringExist(string sapname, string monitorset, string monitor)
        {
            return _monitoringList.Find(delegate(Monitoring obj)
            {
                if (obj.SAPSystem.Equals(sapname) & obj.MonitorSet.Equals(monitorset) & obj.Monitor.Equals(monitor))
                {
                    return true;
                }
                return false;
            });
        }

        private Monitoring MonitoringExist(string sapname, string monitorset)
        {
            return _monitoringList.Find(delegate(Monitoring obj)
            {
                if (obj.SAPSystem.Equals(sapname) & obj.MonitorSet.Equals(monitorset))
                {
                    return true;
                }
                return false;
            });
        }

        private Monitoring MonitoringExist(string sapname)
        {
            return _monitoringList.Find(delegate(Monitoring obj)
            {
                if (obj.SAPSystem.Equals(sapname))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Identity used by SetData. It matches on SAPSystem, the system name, while the overload
        /// that takes a Monitoring matches on SapSystemId.
        /// </summary>
        private Monitoring MonitoringExist(string sapname, string alsysid, string mtmcname, string objectname, string mtnameshrt)
        {
            return _monitoringList.Find(delegate(Monitoring obj)
            {
                if (obj.SAPSystem.Equals(sapname) & obj.SystemId.Equals(alsysid) & obj.ContextName.Equals(mtmcname) & obj.Object_Name.Equals(objectname) & obj.MteName.Equals(mtnameshrt))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Identity for upserts and removals: SAP system id, alert system id, context name, object
        /// name and short name must all be equal.
        /// </summary>
        private Monitoring MonitoringExist(Monitoring monitoring)
        {
            return _monitoringList.Find(delegate(Monitoring obj)
            {
                if (obj.SapSystemId.Equals(monitoring.SapSystemId) & obj.SystemId.Equals(monitoring.SystemId) & obj.ContextName.Equals(monitoring.ContextName) & obj.Object_Name.Equals(monitoring.Object_Name) & obj.MteName.Equals(monitoring.MteName))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Returns the first node directly in the collection whose text equals the given node's
        /// text exactly, or null. Descendants are not searched.
        /// </summary>
        private TreeNode NodeExist(TreeNodeCollection nodes, TreeNode node)
        {
            TreeNode treeNode;
            foreach (TreeNode node1 in nodes)
            {
                if (!node1.Text.Equals(node.Text))
                {
                    continue;
                }
                treeNode = node1;
                return treeNode;
            }
            return null;
        }

        /// <summary>
        /// Turning logging off deletes the log4net file instead of writing level OFF; File.Delete
        /// raises no error when the file is absent. The setting becomes OFF only after the delete
        /// succeeds.
        /// </summary>
        private void offToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            try
            {
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + "\\SolMan2SMC.log4net");
                Configuration.Instance.Logging = "OFF";
                _boolConfigChanged = true;
                CheckLogging();
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Mainform::offToolStripMenuItem_Click", exception);
                MessageBox.Show(exception.Message, "Logging Off", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same lookup as MappingExist, but by a bare short name; SetData uses it for new entries.
        /// </summary>
        private PropertyMapping PropertyMappingExist(string mtename)
        {
            return _propertyMappingList.Find(delegate(PropertyMapping obj)
            {
                if (obj.MteName.Equals(mtename))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Replaces _monitoringList with the entries of the object file and sorts them by NMNode.
        /// Each entry is marked selected, which matches WriteData2Xml writing only selected
        /// entries. The list is cleared first, so a failed read leaves no entries from an earlier
        /// load; the error is shown and false returned.
        /// </summary>
        private bool ReadExternalObjectFile()
        {
            Logger.Log.Info("MainForm::ReadExternalObjectFile");
            bool flag;
            try
            {
                _monitoringList.Clear();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Configuration.Instance.XmlFile);
                XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("node");
                foreach (XmlNode xmlNode in elementsByTagName)
                {
                    Monitoring monitoring = new Monitoring(xmlNode.ChildNodes);
                    monitoring.Selection = true;
                    _monitoringList.Add(monitoring);
                }
                _monitoringList.Sort(CompareMonitoring);
                flag = true;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                Logger.Log.Error("MainForm::ReadExternalObjectFile", exception);
                MessageBox.Show(exception.Message, "Read Data from SAP Object File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Clears the default selections in memory only; DefaultSelection.xml changes once Save
        /// Default Selection writes the now empty list.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _defaultSelectionList.Clear();
            SetStatus("Default Selection Data reseted!");
        }

        /// <summary>
        /// Commits pending grid edits, then writes Config.xml when it has changed, and then the
        /// object file. Each file is first copied to a timestamped backup. With the grid form open,
        /// its list is merged into the stored list and sorted before writing. Without it, the
        /// stored list is written as loaded, and the backup goes to a plain .bak name that each
        /// such save overwrites.
        /// </summary>
        private void Save()
        {
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::saveToolStripMenuItem_Click");
            // the open windows take their edits (the systems grid drops a blank new row)
            if (_sapDataForm != null && !_sapDataForm.IsDisposed) _sapDataForm.dataGridView1.EndEdit();
            ValidateChildren();
            if (_boolConfigChanged)
            {
                _boolConfigChanged = false;
                string str = AppDomain.CurrentDomain.BaseDirectory + "Config.xml";
                // The backup is taken before Configuration.Save overwrites Config.xml, so the
                // previous file survives the save.
                if (File.Exists(str))
                {
                    File.Copy(str, str + "." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + ".bak", true);
                }
                Configuration.Instance.Save();
            }
            if (_sapDataForm != null)
            {
                _sapDataForm.dataGridView1.Refresh();
                if (File.Exists(Configuration.Instance.XmlFile))
                {
                    File.Copy(Configuration.Instance.XmlFile, Configuration.Instance.XmlFile + "." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + ".bak", true);
                }
                // ConsolidateData must run before the sort and the write, or the selections of the
                // monitor currently in the grid would not reach the file.
                ConsolidateData();
                _monitoringList.Sort(CompareMonitoring);
                if (WriteData2Xml())
                {
                    SetStatus(string.Concat(_monitoringList.Count, " Monitored Node Properties saved to ", Configuration.Instance.XmlFile, "!"));
                }
            }
            else
            {
                if (File.Exists(Configuration.Instance.XmlFile))
                {
                    File.Copy(Configuration.Instance.XmlFile, Configuration.Instance.XmlFile + ".bak", true);
                }
                if (WriteData2Xml())
                {
                    SetStatus(string.Concat("Data saved to ", Configuration.Instance.XmlFile, "!"));
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Save();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Backs up DefaultSelection.xml under a timestamped name and then writes the current
        /// default selections; a failing write shows its own message box.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string str = AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml";
            if (File.Exists(str))
            {
                string str1 = str;
                string str2 = str;
                string str3 = ".";
                DateTime now = DateTime.Now;
                File.Copy(str1, str2 + str3 + now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + ".bak", true);
            }
            WriteDefaultSelection2Xml();
            SetStatus(string.Concat("Default Selection Data saved to ", str, "! (", _defaultSelectionList.Count, " Default Selections)"));
        }

        /// <summary>
        /// Sends an error message, prefixed with "SolMan2SMC Error:", to the NetworkManager web
        /// service at the configured URL with "?wsdl" appended, using the configured credentials. A
        /// missing license is only reported, and the message is still sent. Returns the service's
        /// result, or false when any call throws.
        /// </summary>
        private bool SendMessage2NM(string message)
        {
            bool flag;
            try
            {
                NMWS nMWS = new NMWS()
                {
                    Url = string.Concat(Configuration.Instance.NMWebserviceUrl, "?wsdl"),
                    Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain)
                };
                if (!nMWS.CheckLicense("SAP Solution Manager Connection"))
                {
                    MessageBox.Show("You have no valid 'SAP Solution Manager Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'SAP Solution Manager Connection' License on your System!");
                }
                flag = nMWS.SendMessage("Error", string.Concat("SolMan2SMC Error:", message), Configuration.Instance.MessageNodeName);
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Program::SendMessage2NM", exception);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// The result box depends only on SendMessage2NM's return value; the details of any
        /// exception are only in the log.
        /// </summary>
        private void sendTestErrorMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (SendMessage2NM("Test"))
            {
                MessageBox.Show("Test Error Message sent to NetworkManager successfully!", "Send Error Message to NetorkManager", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Test Error Message sent to NetworkManager unsuccessfully!", "Send Error Message to NetorkManager", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the service state name, such as Running or Stopped, or the exception text when the
        /// state cannot be read.
        /// </summary>
        private void serviceStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
            try
            {
                MessageBox.Show(GetProcessState("NM SolMan2SMC").ToString(), "NM SolMan2SMC Service State");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "NM SolMan2SMC Service State");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Status messages go to the first label with the prefix "Message: "; ClearStatus empties
        /// the label without the prefix.
        /// </summary>
        private void SetStatus(string data)
        {
            toolStripStatusLabel1.Text = string.Concat("Message: ", data);
        }

        /// <summary>
        /// Shows SolMan2SMC.log from the program folder in a LogfileForm, reusing the open form
        /// unless its text is empty. The file is opened with FileShare.ReadWrite so that it can be
        /// read while a logger still holds it open for writing. The text box is then made read-only
        /// and scrolled to the end.
        /// </summary>
        private void showLogfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Log.Info("Mainform::showLogFileToolStripMenuItem_Click - Logfile ...");
            ClearStatus();
            try
            {
                if (_logfileForm == null)
                {
                    _logfileForm = new LogfileForm();
                    _logfileForm.MdiParent = this;
                    _logfileForm.Show();
                    FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "SolMan2SMC.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    _logfileForm.richTextBox1.LoadFile(fileStream, RichTextBoxStreamType.PlainText);
                    _logfileForm.richTextBox1.Refresh();
                    _logfileForm.richTextBox1.ReadOnly = true;
                    _logfileForm.richTextBox1.SelectionStart = _logfileForm.richTextBox1.TextLength;
                    _logfileForm.richTextBox1.ScrollToCaret();
                }
                else if (!(_logfileForm.richTextBox1.Text == ""))
                {
                    FileStream fileStream1 = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "SolMan2SMC.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    _logfileForm.richTextBox1.LoadFile(fileStream1, RichTextBoxStreamType.PlainText);
                    _logfileForm.richTextBox1.Refresh();
                    _logfileForm.richTextBox1.ReadOnly = true;
                    _logfileForm.richTextBox1.SelectionStart = _logfileForm.richTextBox1.TextLength;
                    _logfileForm.richTextBox1.ScrollToCaret();
                }
                else
                {
                    _logfileForm = new LogfileForm();
                    _logfileForm.MdiParent = this;
                    _logfileForm.Show();
                    FileStream fileStream2 = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "SolMan2SMC.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    _logfileForm.richTextBox1.LoadFile(fileStream2, RichTextBoxStreamType.PlainText);
                    _logfileForm.richTextBox1.Refresh();
                    _logfileForm.richTextBox1.ReadOnly = true;
                    _logfileForm.richTextBox1.SelectionStart = _logfileForm.richTextBox1.TextLength;
                    _logfileForm.richTextBox1.ScrollToCaret();
                }
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Mainform::showLogFileToolStripMenuItem_Click", exception);
                MessageBox.Show(exception.Message, "Show Log File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Tries a logon to each enabled, not deleted SAP system and shows one message box per
        /// system with the result.
        /// </summary>
        private void solutionManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (ConfigurationSAP configurationSAP in Configuration.Instance.ConfigurationSAPs)
            {
                if (!configurationSAP.SAPEnabled || configurationSAP.Deleted)
                {
                    continue;
                }
                _xal = new XAL(configurationSAP.SAPUser, configurationSAP.SAPPassword, configurationSAP.SAPHost, configurationSAP.SAPClient, configurationSAP.SAPSystemnr, configurationSAP.SAPTrace);
                if (!_xal.Status)
                {
                    Logger.Log.Error("MainForm::solutionManagerToolStripMenuItem_Click SAP System Logon failed!");
                    MessageBox.Show("SAP Solution Manager Logon failed!", "Test SAP System");
                }
                else
                {
                    MessageBox.Show("Successfully SAP System Logon!", "Test SAP System");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts the named service, then polls its state without a pause, writing each state to
        /// the status bar until it reads "Running". An exception, for example for an unknown
        /// service, leaves the loop through the catch and puts its message in the status bar.
        /// </summary>
        private void StartProcess(string processName)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ServiceController serviceController = new ServiceController(processName);
                if (serviceController != null)
                {
                    serviceController.Start();
                }
                string empty = "";
                while (empty != "Running")
                {
                    empty = GetProcessState(processName).ToString();
                    SetStatus(empty);
                }
            }
            catch (Exception exception)
            {
                SetStatus(exception.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The start is logged after StartProcess returns, whether or not it succeeded.
        /// </summary>
        private void startServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            StartProcess("NM SolMan2SMC");
            Logger.Log.Info("MainForm::restartServiceToolStripMenuItem_Click - Start NM SolMan2SMC Service");
        }

        /// <summary>
        /// A stop is requested only when the service reports CanStop. The state is then polled into
        /// the status bar until it reads "Stopped", and any exception puts its message in the
        /// status bar.
        /// </summary>
        private void StopProcess(string processName)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ServiceController serviceController = new ServiceController(processName);
                if (serviceController != null && serviceController.CanStop)
                {
                    serviceController.Stop();
                }
                string empty = "";
                while (empty != "Stopped")
                {
                    empty = GetProcessState(processName).ToString();
                    SetStatus(empty);
                }
            }
            catch (Exception exception)
            {
                SetStatus(exception.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        private void stopServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            StopProcess("NM SolMan2SMC");
            Logger.Log.Info("MainForm::stopServiceToolStripMenuItem_Click - Stop NM SolMan2SMC Service");
        }

        private void tileHorizontallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tileVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.TileVertical);
        }

        private void warningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("WARN");
        }

        /// <summary>
        /// Connects to the web service with the configured address and credentials and shows its
        /// name and version. A failed license check is reported, but the test continues; any
        /// exception is shown as the test failure.
        /// </summary>
        private void webserviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
            try
            {
                NMWS nMWS = new NMWS()
                {
                    Url = string.Concat(Configuration.Instance.NMWebserviceUrl, "?wsdl"),
                    Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain)
                };
                if (!nMWS.CheckLicense("SAP Solution Manager Connection"))
                {
                    MessageBox.Show("You have no valid 'SAP Solution Manager Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'SAP Solution Manager Connection' License on your System!");
                }
                MessageBox.Show(string.Concat("Successfully connected to NetworkManager Webservice! \n", nMWS.GetName(), "\n", nMWS.GetVersion()), "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Mainform::testWebserviceToolStripMenuItem_Click", exception);
                MessageBox.Show(exception.Message, "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the selected entries of _monitoringList, sorted by NMNode, to the configured
        /// object file under a root element "nodes", with header comments that include the selected
        /// count. An empty file path only prompts for one. XmlWriter.Create overwrites the target,
        /// so the callers copy it to a backup first. On an exception the writer is closed and false
        /// is returned, and a partly written file may remain.
        /// </summary>
        private bool WriteData2Xml()
        {
            XmlWriter xmlWriter = null;
            bool flag;
            try
            {
                Logger.Log.Info("MainForm::WriteData2Xml");
                if (Configuration.Instance.XmlFile.Length == 0)
                {
                    MessageBox.Show("Please enter Xmlfile!");
                    flag = false;
                }
                else
                {
                    XmlWriterSettings xmlWriterSetting = new XmlWriterSettings()
                    {
                        Indent = true
                    };
                    xmlWriter = XmlWriter.Create(Configuration.Instance.XmlFile, xmlWriterSetting);
                    xmlWriter.WriteStartDocument(true);
                    xmlWriter.WriteComment("SAP System Data Configuration");
                    xmlWriter.WriteComment(string.Concat(_monitoringList.GetSelectedCount(), " Nodes"));
                    xmlWriter.WriteStartElement("nodes");
                    _monitoringList.Sort(CompareMonitoring);
                    foreach (Monitoring monitoring in _monitoringList)
                    {
                        // Unselected entries stay in memory but are left out of the file, so they
                        // are gone after the next load.
                        if (!monitoring.Selection)
                        {
                            continue;
                        }
                        monitoring.ToXml(xmlWriter);
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Close();
                    flag = true;
                }
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
                MessageBox.Show(exception.Message, Configuration.Instance.XmlFile);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Writes every default selection to DefaultSelection.xml in the program folder under a
        /// root element "nodes". The entries follow the dictionary's enumeration order and are not
        /// sorted.
        /// </summary>
        private bool WriteDefaultSelection2Xml()
        {
            XmlWriter xmlWriter = null;
            bool flag;
            try
            {
                Logger.Log.Info("MainForm::WriteDefaultSelection2Xml");
                XmlWriterSettings xmlWriterSetting = new XmlWriterSettings()
                {
                    Indent = true
                };
                xmlWriter = XmlWriter.Create(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml", xmlWriterSetting);
                xmlWriter.WriteStartDocument(true);
                xmlWriter.WriteComment("SAP Data Configuration - Default Selection");
                xmlWriter.WriteComment(string.Concat(_defaultSelectionList.Count, " Nodes"));
                xmlWriter.WriteStartElement("nodes");
                foreach (KeyValuePair<string, DefaultSelection> entry in _defaultSelectionList)
                {
                    entry.Value.ToXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Close();
                flag = true;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
                MessageBox.Show(exception.Message, "DefaultSelection.xml");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Writes SolMan2SMC.log4net from the fixed head plus two loggers, SolMan2SMCCfg and
        /// SolMan2SMCSvc, both at the given level; for example "WARN" writes level value WARN for
        /// each. Configuration changes only after the file is written, and the changed flag lets
        /// Save store the new level.
        /// </summary>
        private void WriteLog4Net(string logging)
        {
            try
            {
                string str = _wmLog4Net;
                str = str + "   <logger name=\"SolMan2SMCCfg\">\n";
                str = str + "       <level value=\"" + logging + "\" />\n";
                str += "   </logger>\n";
                str += "   <logger name=\"SolMan2SMCSvc\">\n";
                str = str + "       <level value=\"" + logging + "\" />\n";
                str += "   </logger>\n";
                str += "</log4net>\n";
                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "\\SolMan2SMC.log4net", str);
                Configuration.Instance.Logging = logging;
                _boolConfigChanged = true;
                CheckLogging();
            }
            catch (Exception exception)
            {
                Logger.Log.Error("Mainform::WriteLog4Net", exception);
                MessageBox.Show(exception.Message, "Logging Off", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes the mappings, sorted by MteName, to PropertyMappingUA.xml in the program folder.
        /// Init reads PropertyMapping.xml, not this file.
        /// </summary>
        private bool WritePropertyMapping()
        {
            bool flag;
            try
            {
                Logger.Log.Info("MainForm::WritePropertyMapping");
                XmlWriterSettings xmlWriterSetting = new XmlWriterSettings()
                {
                    Indent = true
                };
                XmlWriter xmlWriter = XmlWriter.Create(AppDomain.CurrentDomain.BaseDirectory + "\\PropertyMappingUA.xml", xmlWriterSetting);
                xmlWriter.WriteStartDocument(true);
                xmlWriter.WriteComment(string.Concat("SAP System Data Configuration - Property Mapping (", _propertyMappingList.Count, ")"));
                xmlWriter.WriteStartElement("nodes");
                _propertyMappingList.Sort(ComparePropertyMapping);
                foreach (PropertyMapping mapping in _propertyMappingList)
                {
                    mapping.ToXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Close();
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, string.Concat(AppDomain.CurrentDomain.BaseDirectory, "\\PropertyMapping.xml"));
                flag = false;
            }
            return flag;
        }
    }
}
