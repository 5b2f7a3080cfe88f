using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.Oracle.Configurator
{
    public partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private static string _serviceName = "NMOracle2SMC";
        private static string _logFile = "Oracle2SMC.log";

        private Dictionary<string, DefaultSelection> _defaultSelectionList = new Dictionary<string, DefaultSelection>();
        private bool _bDefaultSelection;
        private bool _boolConfigChanged;
        private ConfigureForm _configureForm;
        private TreeNode _currentNode;
        private MonitoringList _localMonitoringList;
        private LogfileForm _logfileForm;
        private MonitoringList _monitoringList;
        private OracleDataForm _oracleDataForm;
        private string _wmLog4Net;

        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem dataResetToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem1;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem unselectAllToolStripMenuItem;
        private ToolStripMenuItem defaultSelectionToolStripMenuItem;
        private ToolStripMenuItem enabledToolStripMenuItem;
        private ToolStripMenuItem resetToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem configurationToolStripMenuItem;
        private ToolStripMenuItem loggingToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem warningToolStripMenuItem;
        private ToolStripMenuItem errorToolStripMenuItem;
        private ToolStripMenuItem offToolStripMenuItem;
        private ToolStripMenuItem showLogfileToolStripMenuItem;
        private ToolStripMenuItem serviceToolStripMenuItem;
        private ToolStripMenuItem startServiceToolStripMenuItem;
        private ToolStripMenuItem stopServiceToolStripMenuItem;
        private ToolStripMenuItem serviceStatusToolStripMenuItem;
        private ToolStripMenuItem testsToolStripMenuItem;
        private ToolStripMenuItem solutionManagerToolStripMenuItem;
        private ToolStripMenuItem webserviceToolStripMenuItem;
        private ToolStripMenuItem sendErrorMessageToNetworkManagerToolStripMenuItem;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem tileHorizontallyToolStripMenuItem;
        private ToolStripMenuItem tileVerticallyToolStripMenuItem;
        private ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;

        public MainForm()
        {
            _localMonitoringList = new MonitoringList(this);
            _monitoringList = new MonitoringList(this);
            // Head of Oracle2SMC.log4net; WriteLog4Net appends the two loggers and closes <log4net>.
            _wmLog4Net = "";
            _wmLog4Net += "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n";
            _wmLog4Net += "<log4net>\n";
            _wmLog4Net += "  <appender name=\"RollingFileAppender\" type=\"log4net.Appender.RollingFileAppender\">\n";
            _wmLog4Net += "      <file value=\"" + _logFile + "\" />\n";
            _wmLog4Net += "      <appendToFile value=\"true\" />\n";
            _wmLog4Net += "      <lockingModel type=\"log4net.Appender.FileAppender+MinimalLock\" />\n";
            _wmLog4Net += "      <maximumFileSize value=\"1024KB\" />\n";
            _wmLog4Net += "      <maxSizeRollBackups value=\"10\" />\n";
            _wmLog4Net += "      <layout type=\"log4net.Layout.PatternLayout\">\n";
            _wmLog4Net += "          <conversionPattern value=\"%date %-5level %logger - %message%newline%exception\" />\n";
            _wmLog4Net += "      </layout>\n";
            _wmLog4Net += "  </appender>\n";
            _wmLog4Net += "  <root>\n";
            _wmLog4Net += "      <level value=\"WARN\" />\n";
            _wmLog4Net += "      <appender-ref ref=\"RollingFileAppender\" />\n";
            _wmLog4Net += "  </root>\n";
            InitializeComponent();
            if (Init())
            {
                windowToolStripMenuItem.Enabled = false;
                SetEditToolStripMenuItem(false);
                CheckLogging();
                _bDefaultSelection = Configuration.Instance.DefaultSelection.ToLower().Equals("on");
                enabledToolStripMenuItem.Checked = _bDefaultSelection;
                SetStatus(_monitoringList.Count + " Monitored Node Properties read from " + Configuration.Instance.XmlFile);
            }
        }

        #region Properties

        public bool ConfigChanged
        {
            get { return _boolConfigChanged; }
            set { _boolConfigChanged = value; }
        }

        public TreeNode CurrentNode
        {
            get { return _currentNode; }
            set { _currentNode = value; }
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

        public MonitoringList LocalMonitoringList
        {
            get { return _localMonitoringList; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ToolStripMenuItem Item(string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            if (click != null)
                item.Click += click;
            return item;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new MenuStrip();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();

            saveToolStripMenuItem = Item("&Save", saveToolStripMenuItem_Click);
            exitToolStripMenuItem1 = Item("E&xit", exitToolStripMenuItem1_Click);
            fileToolStripMenuItem = Item("&File", null);
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { saveToolStripMenuItem, new ToolStripSeparator(), exitToolStripMenuItem1 });

            dataResetToolStripMenuItem = Item("Reset and load Data from Oracle", dataResetToolStripMenuItem_Click);
            dataToolStripMenuItem = Item("Load Data from Oracle merged with Object File", dataToolStripMenuItem_Click);
            dataToolStripMenuItem1 = Item("Load Data from Object File", dataToolStripMenuItem1_Click);
            loadToolStripMenuItem = Item("&Data", null);
            loadToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { dataResetToolStripMenuItem, dataToolStripMenuItem, dataToolStripMenuItem1 });

            selectAllToolStripMenuItem = Item("Select All", selectAllToolStripMenuItem_Click);
            unselectAllToolStripMenuItem = Item("Unselect All", unselectAllToolStripMenuItem_Click);
            editToolStripMenuItem = Item("&Edit", null);
            editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { selectAllToolStripMenuItem, unselectAllToolStripMenuItem });

            enabledToolStripMenuItem = Item("Enabled", enabledToolStripMenuItem_Click);
            resetToolStripMenuItem = Item("Reset", resetToolStripMenuItem_Click);
            saveToolStripMenuItem1 = Item("Save", saveToolStripMenuItem1_Click);
            defaultSelectionToolStripMenuItem = Item("Default &Selection", null);
            defaultSelectionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { enabledToolStripMenuItem, resetToolStripMenuItem, saveToolStripMenuItem1 });

            configurationToolStripMenuItem = Item("&Configuration", configurationToolStripMenuItem_Click);

            allToolStripMenuItem = Item("All", allToolStripMenuItem_Click);
            infoToolStripMenuItem = Item("Info", infoToolStripMenuItem_Click);
            warningToolStripMenuItem = Item("Warning", warningToolStripMenuItem_Click);
            errorToolStripMenuItem = Item("Error", errorToolStripMenuItem_Click);
            offToolStripMenuItem = Item("Off", offToolStripMenuItem_Click);
            showLogfileToolStripMenuItem = Item("Show Logfile", showLogfileToolStripMenuItem_Click);
            loggingToolStripMenuItem = Item("&Logging", null);
            loggingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { allToolStripMenuItem, infoToolStripMenuItem, warningToolStripMenuItem, errorToolStripMenuItem, offToolStripMenuItem, new ToolStripSeparator(), showLogfileToolStripMenuItem });

            startServiceToolStripMenuItem = Item("Start", startServiceToolStripMenuItem_Click);
            stopServiceToolStripMenuItem = Item("Stop", stopServiceToolStripMenuItem_Click);
            serviceStatusToolStripMenuItem = Item("Status", serviceStatusToolStripMenuItem_Click);
            serviceToolStripMenuItem = Item("Se&rvice", null);
            serviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { startServiceToolStripMenuItem, stopServiceToolStripMenuItem, serviceStatusToolStripMenuItem });

            solutionManagerToolStripMenuItem = Item("Oracle Connections", solutionManagerToolStripMenuItem_Click);
            webserviceToolStripMenuItem = Item("NetworkManager Webservice", webserviceToolStripMenuItem_Click);
            sendErrorMessageToNetworkManagerToolStripMenuItem = Item("Send Error Message to NetworkManager", sendErrorMessageToNetworkManagerToolStripMenuItem_Click);
            testsToolStripMenuItem = Item("&Tests", null);
            testsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { solutionManagerToolStripMenuItem, webserviceToolStripMenuItem, sendErrorMessageToNetworkManagerToolStripMenuItem });

            cascadeToolStripMenuItem = Item("Cascade", cascadeToolStripMenuItem_Click);
            tileHorizontallyToolStripMenuItem = Item("Tile Horizontally", tileHorizontallyToolStripMenuItem_Click);
            tileVerticallyToolStripMenuItem = Item("Tile Vertically", tileVerticallyToolStripMenuItem_Click);
            arrangeIconsToolStripMenuItem = Item("Arrange Icons", arrangeIconsToolStripMenuItem_Click);
            windowToolStripMenuItem = Item("&Window", null);
            windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { cascadeToolStripMenuItem, tileHorizontallyToolStripMenuItem, tileVerticallyToolStripMenuItem, arrangeIconsToolStripMenuItem });

            aboutToolStripMenuItem = Item("&About", aboutToolStripMenuItem_Click);
            helpToolStripMenuItem = Item("&Help", null);
            helpToolStripMenuItem.DropDownItems.Add(aboutToolStripMenuItem);

            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, loadToolStripMenuItem, editToolStripMenuItem, defaultSelectionToolStripMenuItem, configurationToolStripMenuItem,
                loggingToolStripMenuItem, serviceToolStripMenuItem, testsToolStripMenuItem, windowToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.MdiWindowListItem = windowToolStripMenuItem;
            menuStrip1.Name = "menuStrip1";

            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            statusStrip1.Items.Add(toolStripStatusLabel1);
            statusStrip1.Name = "statusStrip1";

            ClientSize = new Size(1000, 700);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Name = "MainForm";
            Text = "Oracle2SMC Configurator";
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            MdiChildActivate += new EventHandler(MdiChildActivate_Click);
        }
    }
}
