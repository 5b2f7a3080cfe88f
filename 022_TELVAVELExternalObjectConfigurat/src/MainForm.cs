/*
 * Hosts an MDI configuration window that loads monitored-property records from an XML object file,
 * fetches live states for one external system at a time and writes the chosen records back. Two
 * MonitoringList instances carry the data: _monitoringList holds the records of every system that
 * are loaded from and saved to the object file, while _localMonitoringList holds only the rows of
 * the system shown in the grid. SetData fills the local list from the web service through
 * ReadJazzey, and ConsolidateData merges the local rows back into the saved list before the grid
 * switches system and before a save. Menu handlers also rewrite the log4net file, start and stop
 * the Windows service, and copy Config.xml, the object file and DefaultSelection.xml to
 * timestamped .bak files before overwriting them.
 */
using log4net;
using TELVAVEL.ExternalObjectConfigurator.JazzeyWebReference;
using TELVAVEL.ExternalObjectConfigurator.NMWebReference;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace TELVAVEL.ExternalObjectConfigurator
{
	public class MainForm : Form
	{
		private const string _logFile = "ExtObj2SMC.log";

		private const string _logFileConfig = "ExtObj2SMC.log4net";

		private const string _serviceName = "NM ExtObj2SMC";

		private int _counter = 1;

		/// <summary>
		/// Mirrors Configuration.Instance.DefaultSelection: the constructor sets it from that
		/// value, and enabledToolStripMenuItem_Click flips both together so they stay in step.
		/// </summary>
		private bool _bDefaultSelection;

		/// <summary>
		/// Keyed by Service + "/" + Agent of each DefaultSelection read from DefaultSelection.xml
		/// in Init. Dictionary.Add throws on a duplicate key, which sends Init to its catch block
		/// and makes it return false. The Reset menu item empties this dictionary, and the Save
		/// item in the same submenu writes all of it back.
		/// </summary>
		private Dictionary<string, DefaultSelection> _defaultSelectionList = new Dictionary<string, DefaultSelection>();

		/// <summary>
		/// Dirty flag for settings. Every handler that changes a setting sets it. Save writes
		/// Config.xml only while it is true, and Exit asks whether to save only while it is true.
		/// </summary>
		private bool _boolConfigChanged;

		private bool _bReset;

		/// <summary>
		/// Reused child window. A new one is created when the field is null or when its
		/// richTextBox1 is empty. Each instance shown here gets "1" in that box, so an empty box
		/// marks a window this form did not set up.
		/// </summary>
		private ConfigureForm _configureForm;

		/// <summary>
		/// Tree node that WriteStatusSelectedProperties updates. It has to be set before that
		/// method runs, because the method dereferences it directly.
		/// </summary>
		private TreeNode _currentNode;

		/// <summary>
		/// Child window with the tree and the grid. Save and the Select All and Unselect All
		/// handlers test it for null, while SetData uses it directly and so needs it to exist
		/// already.
		/// </summary>
		private ExtDataForm _extDataForm;

		/// <summary>
		/// Rows of the one system shown in the grid. SetData binds this list to the grid through a
		/// new BindingSource and refills it on each call.
		/// </summary>
		private MonitoringList _localMonitoringList;

		private LogfileForm _logfileForm;

		/// <summary>
		/// Records of all systems as loaded from and written to Configuration.Instance.XmlFile.
		/// MonitoringExist and MonitoringFind search only this list, never the local one.
		/// </summary>
		private MonitoringList _monitoringList;

		private IContainer components;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem saveConfigurtionToolStripMenuItem;

		private ToolStripMenuItem exitToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem aboutToolStripMenuItem;

		private ToolStripMenuItem testWebserviceToolStripMenuItem;

		private ToolStripMenuItem networkManagerWebserviceToolStripMenuItem;

		private ToolStripMenuItem jazzeyWebserviceToolStripMenuItem;

		private ToolStripMenuItem enableLoggingToolStripMenuItem;

		private ToolStripMenuItem infoToolStripMenuItem;

		private ToolStripMenuItem warningToolStripMenuItem;

		private ToolStripMenuItem errorToolStripMenuItem;

		private ToolStripMenuItem allToolStripMenuItem;

		private ToolStripMenuItem offToolStripMenuItem;

		private ToolStripMenuItem startServiceToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem stopServiceToolStripMenuItem;

		private ToolStripMenuItem serviceStatusToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private StatusStrip statusStrip1;

		private ToolStripMenuItem editToolStripMenuItem;

		private ToolStripMenuItem selectAllToolStripMenuItem;

		private ToolStripMenuItem deselectToolStripMenuItem;

		private ToolStripStatusLabel toolStripStatusLabel2;

		private ToolStripStatusLabel toolStripStatusLabel3;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem dataFromJazzeyWebserviceToolStripMenuItem;

		private ToolStripMenuItem dataFromJazzeyFileToolStripMenuItem;

		private ToolStripMenuItem resetDataToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem configurationToolStripMenuItem;

		private ToolStripMenuItem showLogFileToolStripMenuItem1;

		private ToolStripStatusLabel toolStripStatusLabel4;

		private ToolStripStatusLabel toolStripStatusLabel5;

		private ToolStripStatusLabel toolStripStatusLabel6;

		private ToolStripStatusLabel toolStripStatusLabel7;

		private ToolStripMenuItem sendtestErrorMessageToolStripMenuItem;

		private ToolStripMenuItem windowToolStripMenuItem;

		private ToolStripMenuItem tileHorizontallyToolStripMenuItem;

		private ToolStripMenuItem tileVerticallyToolStripMenuItem;

		private ToolStripMenuItem cascadeToolStripMenuItem;

		private ToolStripMenuItem arrangeIconsToolStripMenuItem;

		private ToolStripMenuItem defaultSelectionToolStripMenuItem;

		private ToolStripMenuItem enabledToolStripMenuItem;

		private ToolStripMenuItem resetToolStripMenuItem;

		private ToolStripMenuItem saveToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator6;

		/// <summary>
		/// Head of the log4net file, built in the constructor: one rolling file appender and a
		/// DEBUG root logger. The closing &lt;/log4net&gt; tag is left off so that WriteLog4Net can
		/// append the two named loggers at the chosen level and close it.
		/// </summary>
		private string _wmLog4Net = "";

		/// <summary>
		/// Same flag as _boolConfigChanged, exposed for code outside this form.
		/// </summary>
		public bool ConfigChanged
		{
			get
			{
				return this._boolConfigChanged;
			}
			set
			{
				this._boolConfigChanged = value;
			}
		}

		public int Counter
		{
			get
			{
				return this._counter;
			}
			set
			{
				this._counter = value;
			}
		}

		public TreeNode CurrentNode
		{
			get
			{
				return this._currentNode;
			}
			set
			{
				this._currentNode = value;
			}
		}

		public bool DefaultSelection
		{
			get
			{
				return this._bDefaultSelection;
			}
			set
			{
				this._bDefaultSelection = value;
			}
		}

		public Dictionary<string, DefaultSelection> DefaultSelectionList
		{
			get
			{
				return this._defaultSelectionList;
			}
			set
			{
				this._defaultSelectionList = value;
			}
		}

		public MonitoringList LocalMonitoringList
		{
			get
			{
				return this._localMonitoringList;
			}
			set
			{
				this._localMonitoringList = value;
			}
		}

		public MainForm()
		{
			// Both lists are created before Init runs, because Init's call to
			// ReadExternalObjectFile appends to _monitoringList.
			this._localMonitoringList = new MonitoringList(this);
			this._monitoringList = new MonitoringList(this);

            // Template text only. Nothing reaches disk until a logging level is picked from the
            // menu and WriteLog4Net runs.
            this._wmLog4Net += "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n";
            this._wmLog4Net += "<log4net>\n";
            this._wmLog4Net += "  <appender name=\"RollingFileAppender\" type=\"log4net.Appender.RollingFileAppender\">\n";
			this._wmLog4Net += "      <file value=\"ExtObj2SMC.log\" />\n";
			this._wmLog4Net += "      <appendToFile value=\"true\" />\n";
			this._wmLog4Net += "      <maximumFileSize value=\"1024KB\" />\n";
			this._wmLog4Net += "      <maxSizeRollBackups value=\"10\" />\n";
			this._wmLog4Net += "\n";
			this._wmLog4Net += "      <layout type=\"log4net.Layout.PatternLayout\">\n";
			this._wmLog4Net += "          <conversionPattern value=\"%date %message %exception %newline\" />\n";
			this._wmLog4Net += "      </layout>\n";
			this._wmLog4Net += "  </appender>\n";
			this._wmLog4Net += "\n";
			this._wmLog4Net += "  <root>\n";
			this._wmLog4Net += "      <level value=\"DEBUG\" />\n";
			this._wmLog4Net += "      <appender-ref ref=\"RollingFileAppender\" />\n";
			this._wmLog4Net += "  </root>\n";
			this._wmLog4Net += "\n";
			// Must come before Init and before the menu items below are touched, because it is
			// what creates those items.
			this.InitializeComponent();
			// When Init returns false (Config.xml or DefaultSelection.xml could not be read), the
			// form still opens, but the menus keep their designer state and the status bar stays
			// empty.
			if (this.Init())
			{
				this.toolStripStatusLabel1.AutoSize = true;
				// The Window menu stays off until an MDI child becomes active; after that,
				// MdiChildActivate_Click switches it on and off.
				this.windowToolStripMenuItem.Enabled = false;
				// Edit stays disabled until some caller passes true to SetEditToolStripMenuItem.
				this.SetEditToolStripMenuItem(false);
				this.CheckLogging();
				// The comparison ignores case, so "On", "ON" and "on" all enable default
				// selection; any other text, "OFF" included, disables it.
				if (Configuration.Instance.DefaultSelection.ToLower().Equals("on"))
				{
					this.enabledToolStripMenuItem.Checked = true;
					this._bDefaultSelection = true;
				}
				else
				{
					this.enabledToolStripMenuItem.Checked = false;
					this._bDefaultSelection = false;
				}
				// An empty message still fills the "Selected Rows" and "Rows" labels, because
				// SetStatus recomputes them on every call.
				this.SetStatus("");
			}
		}

		/// <summary>
		/// Upserts into the saved list. A record matching on SystemId, Node, Path and the service,
		/// agent and resource keys is removed first, so adding the same property twice leaves one
		/// entry.
		/// </summary>
		public void MonitoringAdd(Monitoring monitoring)
		{
			Monitoring existing = this.MonitoringExist(monitoring);
			if (existing != null)
			{
				this._monitoringList.Remove(existing);
			}
			// Appended at the end, which changes the list order. Save and WriteData2Xml both sort
			// by NMNode before writing.
			this._monitoringList.Add(monitoring);
		}

		/// <summary>
		/// Removes the saved record that MonitoringExist matches by key fields. That record can be
		/// a different object from the argument. Nothing happens when no record matches.
		/// </summary>
		public void MonitoringRemove(Monitoring monitoring)
		{
			Monitoring existing = this.MonitoringExist(monitoring);
			if (existing != null)
			{
				this._monitoringList.Remove(existing);
			}
		}

		/// <summary>
		/// Walks from a node up to the root. Each node on the way gets its icon reset unless one of
		/// its children still shows one of image indexes 5 to 8 as either its normal or its
		/// selected image.
		/// </summary>
		public void NodeDeSelect(TreeNode node)
		{
			bool flag = false;
			foreach (TreeNode childNode in node.Nodes)
			{
				if (childNode.Level == node.Level + 1)
				{
					// Either image index in the range is enough to keep the parent marked.
					if (childNode.ImageIndex == 5 || childNode.ImageIndex == 6 || childNode.ImageIndex == 7 || childNode.ImageIndex == 8 || childNode.SelectedImageIndex == 5 || childNode.SelectedImageIndex == 6 || childNode.SelectedImageIndex == 7 || childNode.SelectedImageIndex == 8)
					{
						flag = true;
					}
				}
			}
			// Trace for an unmarked node: it first gets 1. A childless node has both FirstNode and
			// LastNode null, so it goes to 0 and then ends at 3. A node that has children stays at
			// 1.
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
			// Recurses upward, so a parent whose last marked child was just cleared loses its mark
			// too.
			if (node.Parent != null)
			{
				this.NodeDeSelect(node.Parent);
			}
		}

		/// <summary>
		/// Marks the node and all its ancestors. The recursion reaches the root first, then sets
		/// each node on the way back down. A node with children ends at 6. A childless node passes
		/// through 5 and ends at 8, because FirstNode and LastNode are null together.
		/// </summary>
		public void NodeSelect(TreeNode node)
		{
			if (node.Parent != null)
			{
				this.NodeSelect(node.Parent);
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
			foreach (Monitoring monitoring in this._localMonitoringList)
			{
				// Rows with NMPropertyId 0 had no recognised unit in ReadJazzey, so Select All
				// leaves their selection unchanged.
				if (monitoring.NMPropertyId != 0)
				{
					monitoring.Selection = true;
				}
			}
			// Repaints the grid so that the bound Selection check boxes show the new values at
			// once.
			if (this._extDataForm != null)
			{
				this._extDataForm.dataGridView1.Refresh();
			}
			this.SetStatus("Select All");
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Clears every local row, including the rows with property id 0 that Select All skips.
		/// </summary>
		public void unselectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Logger.Log.Info("MainForm::unselectAllToolStripMenuItem_Click");
			foreach (Monitoring monitoring in this._localMonitoringList)
			{
				monitoring.Selection = false;
			}
			if (this._extDataForm != null)
			{
				this._extDataForm.dataGridView1.Refresh();
			}
			this.SetStatus("Unselect All");
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Shows the number of selected local rows in the status bar. When at least one row is
		/// selected, it marks _currentNode and its ancestors through NodeSelect. When none is, it
		/// gives _currentNode image 3 and lets NodeDeSelect re-check its parent chain.
		/// </summary>
		public void WriteStatusSelectedProperties()
		{
			int selectedCount = this._localMonitoringList.GetSelectedCount();
			this.SetStatus(selectedCount.ToString() + " Monitored Node Properties selected!");
			if (selectedCount > 0)
			{
				this.NodeSelect(this._currentNode);
			}
			else
			{
				this._currentNode.SelectedImageIndex = 3;
				this._currentNode.ImageIndex = 3;
				this.NodeDeSelect(this._currentNode.Parent);
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The About dialog is modal, so the main window waits until it is closed.
			this.ClearStatus();
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}

		private void allToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			this.WriteLog4Net("ALL");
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
		/// Ticks the level item that matches Configuration.Instance.Logging and clears the other
		/// four. The tests are exact and case-sensitive, so a value such as "warn" or "DEBUG"
		/// leaves all five ticks as they were.
		/// </summary>
		private void CheckLogging()
		{
			if (Configuration.Instance.Logging.Equals("OFF"))
			{
				this.infoToolStripMenuItem.Checked = false;
				this.allToolStripMenuItem.Checked = false;
				this.warningToolStripMenuItem.Checked = false;
				this.errorToolStripMenuItem.Checked = false;
				this.offToolStripMenuItem.Checked = true;
			}
			if (Configuration.Instance.Logging.Equals("INFO"))
			{
				this.infoToolStripMenuItem.Checked = true;
				this.allToolStripMenuItem.Checked = false;
				this.warningToolStripMenuItem.Checked = false;
				this.errorToolStripMenuItem.Checked = false;
				this.offToolStripMenuItem.Checked = false;
			}
			if (Configuration.Instance.Logging.Equals("ERROR"))
			{
				this.infoToolStripMenuItem.Checked = false;
				this.allToolStripMenuItem.Checked = false;
				this.warningToolStripMenuItem.Checked = false;
				this.errorToolStripMenuItem.Checked = true;
				this.offToolStripMenuItem.Checked = false;
			}
			if (Configuration.Instance.Logging.Equals("WARN"))
			{
				this.infoToolStripMenuItem.Checked = false;
				this.allToolStripMenuItem.Checked = false;
				this.warningToolStripMenuItem.Checked = true;
				this.errorToolStripMenuItem.Checked = false;
				this.offToolStripMenuItem.Checked = false;
			}
			if (Configuration.Instance.Logging.Equals("ALL"))
			{
				this.infoToolStripMenuItem.Checked = false;
				this.allToolStripMenuItem.Checked = true;
				this.warningToolStripMenuItem.Checked = false;
				this.errorToolStripMenuItem.Checked = false;
				this.offToolStripMenuItem.Checked = false;
			}
		}

		private void ClearStatus()
		{
			this.toolStripStatusLabel1.Text = "";
		}

		/// <summary>
		/// Orders states by node display name. Null sorts first, then shorter names before longer
		/// ones, then a culture-aware string comparison for equal lengths. Example: "n2" sorts
		/// before "n10" because its length, 2, is less than 3, so names that differ only in a
		/// trailing number come out in numeric order.
		/// </summary>
		private int CompareCompleteState(CompleteState x, CompleteState y)
		{
			if (x.node.displayName == null)
			{
				if (y.node.displayName == null)
				{
					return 0;
				}
				return -1;
			}
			else
			{
				if (y.node.displayName == null)
				{
					return 1;
				}
				int num = x.node.displayName.Length.CompareTo(y.node.displayName.Length);
				if (num != 0)
				{
					return num;
				}
				return x.node.displayName.CompareTo(y.node.displayName);
			}
		}

		/// <summary>
		/// Same null-first, length-then-text ordering, applied to NMNode. Every sort of both lists
		/// in this form uses it.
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
			else
			{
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
		}

		private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Logger.Log.Info("Mainform::configurationToolStripMenuItem_Click - Configuration ...");
			this.ClearStatus();
			try
			{
				// A fresh window is opened when none exists or when the old one's richTextBox1 is
				// empty. Otherwise the existing one is kept, and only its marker text is set
				// again.
				if (this._configureForm == null)
				{
					this._configureForm = new ConfigureForm(this);
					this._configureForm.MdiParent = this;
					this._configureForm.Show();
					this._configureForm.richTextBox1.Text = "1";
				}
				else if (this._configureForm.richTextBox1.Text == "")
				{
					this._configureForm = new ConfigureForm(this);
					this._configureForm.MdiParent = this;
					this._configureForm.Show();
					this._configureForm.richTextBox1.Text = "1";
				}
				else
				{
					this._configureForm.richTextBox1.Text = "1";
				}
			}
			catch (Exception ex)
			{
				Logger.Log.Error("Mainform::configurationToolStripMenuItem_Click", ex);
				MessageBox.Show(ex.Message, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Merges the grid rows into the saved list. A row that is neither selected nor
		/// default-selected is removed there by key; every other row is upserted through
		/// MonitoringAdd. SetData runs this before it clears the local list, and Save runs it
		/// before writing, so selections made for the shown system carry over.
		/// </summary>
		private void ConsolidateData()
		{
			foreach (Monitoring localMonitoring in this._localMonitoringList)
			{
				if (!localMonitoring.Selection && !localMonitoring.DefaultSelection)
				{
					this.MonitoringRemove(localMonitoring);
				}
				else
				{
					this.MonitoringAdd(localMonitoring);
				}
			}
		}

		/// <summary>
		/// Converts a version 1.0 Config.xml. Its single set of deprecated external-system settings
		/// is moved into one new ConfigurationExt with a fresh GUID as its id, and then the file is
		/// backed up and saved as version 1.1.
		/// </summary>
		private void ConvertConfigFile()
		{
			Logger.Log.Info("MainForm::ConvertConfigFile");
			try
			{
				// The version is raised before Save, so the file written here does not match the
				// "1.0" test in Init on the next start.
				Configuration.Instance.Version = "1.1";
				ConfigurationExt item = new ConfigurationExt();
				item.JazzeyEnabled = true;
				item.JazzeyWebserviceUser = Configuration.Instance.JazzeyWebserviceUserDeprecated;
				// New GUID string for the id. ConvertObjectFile copies the id into every saved
				// record, which is why Init calls this method first.
				item.JazzeyId = Guid.NewGuid().ToString();
				item.JazzeyName = Configuration.Instance.MessageNodeName;
				item.JazzeyWebserviceUrl = Configuration.Instance.JazzeyWebserviceUrlDeprecated;
				item.JazzeyWebservicePassword = Configuration.Instance.JazzeyWebservicePasswordDeprecated;
				item.JazzeyWebserviceDomain = Configuration.Instance.JazzeyWebserviceDomainDeprecated;
				item.JazzeyUser = Configuration.Instance.JazzeyUserDeprecated;
				item.JazzeyPassword = Configuration.Instance.JazzeyPasswordDeprecated;
				item.ThresholdSet = Configuration.Instance.ThresholdSetDeprecated;
				// ConvertObjectFile reads ConfigurationExts[0], so it expects this entry to be the
				// first one in the list.
				Configuration.Instance.ConfigurationExts.Add(item);
                string str = AppDomain.CurrentDomain.BaseDirectory + "Config.xml";
                if (File.Exists(str))
				{
					// Colons, dots, spaces and slashes in the current time are replaced by underscores so
					// the backup name stays a valid file name. Each save keeps its own .bak file.
					File.Copy(str, string.Concat(str, ".", DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_"), ".bak"), true);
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
		/// Stamps every loaded record with the id and name of the first external configuration,
		/// copies the object file to a timestamped .bak, and rewrites it in the new form.
		/// </summary>
		private void ConvertObjectFile()
		{
			Logger.Log.Info("MainForm::ConvertObjectFile");
			try
			{
				foreach (Monitoring monitoring in this._monitoringList)
				{
					monitoring.SystemId = Configuration.Instance.ConfigurationExts[0].JazzeyId;
					monitoring.System = Configuration.Instance.ConfigurationExts[0].JazzeyName;
				}
				if (File.Exists(Configuration.Instance.XmlFile))
				{
					File.Copy(Configuration.Instance.XmlFile, string.Concat(Configuration.Instance.XmlFile, ".", DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_"), ".bak"), true);
				}
				// WriteData2Xml writes only records whose Selection is true.
				// ReadExternalObjectFile sets that flag on every record it loads, so all of them
				// are written.
				if (this.WriteData2Xml())
				{
					this.SetStatus(string.Concat(new object[] { this._monitoringList.Count, " Monitored Node Properties saved to ", Configuration.Instance.XmlFile, "!" }));
				}
			}
			catch (Exception exception)
			{
				Logger.Log.Error("MainForm::ConvertObjectFile", exception);
				MessageBox.Show(exception.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Opens or reuses the data child window and rebuilds its tree with one top-level node per
		/// configuration that is enabled and not deleted.
		/// </summary>
		private void CreateTree(int type)
		{
			Monitoring monitoring;
			bool flag = false;
			try
			{
				if (this._extDataForm == null)
				{
					this._extDataForm = new ExtDataForm(this);
					this._extDataForm.MdiParent = this;
					this._extDataForm.Show();
					this._extDataForm.richTextBox1.Text = "1";
				}
				else if (this._extDataForm.richTextBox1.Text == "")
				{
					this._extDataForm = new ExtDataForm(this);
					this._extDataForm.MdiParent = this;
					this._extDataForm.Show();
					this._extDataForm.richTextBox1.Text = "1";
				}
				else
				{
					this._extDataForm.richTextBox1.Text = "1";
				}
				this._extDataForm.Refresh();
				// Cleared before filling, so calling this again replaces the nodes instead of
				// adding a second set.
				this._extDataForm.treeView1.Nodes.Clear();
				foreach (ConfigurationExt configurationExt in Configuration.Instance.ConfigurationExts)
				{
					if (!configurationExt.JazzeyEnabled || configurationExt.Deleted)
					{
						continue;
					}
					// A node is drawn marked (image 5) when the saved list already holds a record
					// whose System equals the configuration's name; otherwise it gets image 0.
					monitoring = this.MonitoringExist(configurationExt.JazzeyName);
					if (monitoring != null)
					{
						flag = true;
					}
					else
					{
						flag = false;
					}
					TreeNode treeNode = new TreeNode(configurationExt.JazzeyName);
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
					// The tag carries "name;id". SetData splits it on ';' to label the grid and to
					// look up the configuration by id, so the name must not contain ';'.
					treeNode.Tag = string.Concat(configurationExt.JazzeyName, ";", configurationExt.JazzeyId);
					this._extDataForm.treeView1.Nodes.Add(treeNode);
				}
			}
			catch (Exception exception)
			{
				Logger.Log.Error("Mainform::CreateTree", exception);
				MessageBox.Show(exception.Message, "Create Tree", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Reloads the saved list from the object file and rebuilds the tree. The grid's local rows
		/// are left untouched.
		/// </summary>
		private void dataFromJazzeyFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			this.ClearStatus();
			Logger.Log.Info("MainForm::dataFromJazzeyFileToolStripMenuItem_Click");
			// Cleared first, because ReadExternalObjectFile only appends.
			this._monitoringList.Clear();
			this.ReadExternalObjectFile();
			this.CreateTree(2);
			this.SetStatus(string.Concat("Data loaded from External Object File! ", this._monitoringList.Count, " Monitored Node Properties"));
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Does the same reload as the file menu item. Live states are fetched only when SetData
		/// runs for one system.
		/// </summary>
		private void dataFromJazzeyWebserviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			this.ClearStatus();
			Logger.Log.Info("MainForm::dataFromJazzeyWebserviceToolStripMenuItem_Click");
			this._monitoringList.Clear();
			this.ReadExternalObjectFile();
			this.CreateTree(1);
			this.SetStatus(string.Concat(new object[] { "Data loaded from External and merged with External Object File! ", this._monitoringList.Count, " Monitored Node Properties" }));
			Cursor.Current = Cursors.Default;
		}

		private void enabledToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Marks the settings dirty so that Save writes the new "ON" or "OFF" value to
			// Config.xml.
			this._boolConfigChanged = true;
			this._bDefaultSelection = !this._bDefaultSelection;
			if (this._bDefaultSelection)
			{
				this.enabledToolStripMenuItem.Checked = true;
				Configuration.Instance.DefaultSelection = "ON";
				this.SetStatus(string.Concat("Default Selection Data  enabled! (", this._defaultSelectionList.Count, " Default Selections)"));
			}
			else
			{
				this.enabledToolStripMenuItem.Checked = false;
				Configuration.Instance.DefaultSelection = "OFF";
				this.SetStatus("Default Selection Data disabled!");
			}
		}

		private void errorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			this.WriteLog4Net("ERROR");
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			// Environment.Exit ends the process at once. With unsaved settings, only a Yes answer
			// saves first; any other answer quits without saving.
			if (!this._boolConfigChanged)
			{
				Environment.Exit(0);
			}
			else
			{
				ExitForm exitForm = new ExitForm();
				exitForm.ShowDialog();
				if (exitForm.DialogResult != DialogResult.Yes)
				{
					Environment.Exit(0);
				}
				else
				{
					this.Save();
					Environment.Exit(0);
				}
			}
		}

		/// <summary>
		/// Returns the first configuration whose id equals the argument. List.Find returns null
		/// when none matches.
		/// </summary>
		private ConfigurationExt FindConfigurationExt(string jazzeyid)
		{
			return Configuration.Instance.ConfigurationExts.Find((ConfigurationExt obj) => {
				if (obj.JazzeyId.Equals(jazzeyid))
				{
					return true;
				}
				return false;
			});
		}

		/// <summary>
		/// Reverses a 0 to 7 scale into a severity string: 1 gives "6", 2 gives "5", and so on down
		/// to 6 giving "1". Value 7 also gives "1", while 0 and anything out of range give "0". The
		/// int cast truncates the decimal, so 2.9 takes case 2 and returns "5".
		/// </summary>
		private string GetLogFileSeverity(decimal value)
		{
			switch ((int)value)
			{
				case 0:
				{
					return "0";
				}
				case 1:
				{
					return "6";
				}
				case 2:
				{
					return "5";
				}
				case 3:
				{
					return "4";
				}
				case 4:
				{
					return "3";
				}
				case 5:
				{
					return "2";
				}
				case 6:
				{
					return "1";
				}
				case 7:
				{
					return "1";
				}
			}
			return "0";
		}

		/// <summary>
		/// Returns the service's current status. Creating a ServiceController does not check the
		/// name, so an unknown service raises an exception only when Status is read. Every caller
		/// in this form catches that exception.
		/// </summary>
		private ServiceControllerStatus GetProcessState(string processName)
		{
			ServiceController serviceController = new ServiceController(processName);
			if (serviceController == null)
			{
				return ServiceControllerStatus.Stopped;
			}
			else
			{
				return serviceController.Status;
			}
		}

		private void infoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			this.WriteLog4Net("INFO");
		}

		/// <summary>
		/// Loads Config.xml, then DefaultSelection.xml into _defaultSelectionList, then the object
		/// file into _monitoringList, and finally upgrades 1.0 files. It returns false when either
		/// of the first two steps fails. A failed object-file read only shows its own message box,
		/// and Init still returns true.
		/// </summary>
		private bool Init()
		{
			Logger.Log.Info("MainForm::Init");
			try
			{
                Logger.Log.Info("Read Config.xml ...");
                string str = @AppDomain.CurrentDomain.BaseDirectory + "Config.xml";

                // A false result from Configuration.Init ends start-up without any message from
                // this method.
                if (!Configuration.Instance.Init(str))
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
				Logger.Log.Info("Read Default Selection ...");
				this._defaultSelectionList.Clear();
                
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml");
                XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("node");

                foreach (XmlNode xmlNodes in elementsByTagName)
                {
                    DefaultSelection defaultSelection = new DefaultSelection(xmlNodes.ChildNodes);
                    this._defaultSelectionList.Add(string.Concat(defaultSelection.Service, "/", defaultSelection.Agent), defaultSelection);
                }
			}
			catch (Exception exception1)
			{
				Logger.Log.Error("MainForm::Init Read Default Selection", exception1);
				MessageBox.Show(exception1.Message, "Reading data from DefaultSelection.xml File");
				return false;
			}
			this._monitoringList.Clear();
			this.ReadExternalObjectFile();
			// The upgrade needs the records loaded just above, because ConvertObjectFile rewrites
			// them. The configuration is converted first so that the new id exists when the
			// records are stamped.
			if (Configuration.Instance.Version == "1.0")
			{
				this.ConvertConfigFile();
				this.ConvertObjectFile();
				MessageBox.Show("Config.xml and ExternalObject.xml updated to Version 1.1 ", "Update to Version 1.1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return true;
		}

		/// <summary>
		/// Tries a login against every configuration that is enabled and not deleted, and shows one
		/// message box per configuration. An exception for one configuration is logged and shown,
		/// and the loop then goes on to the next.
		/// </summary>
		private void jazzeyWebserviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			foreach (ConfigurationExt configurationExt in Configuration.Instance.ConfigurationExts)
			{
				if (!configurationExt.JazzeyEnabled || configurationExt.Deleted)
				{
					continue;
				}
				try
				{
					JazzeyWebReference.JazzeyWS jazzeyWS = new JazzeyWebReference.JazzeyWS();
					jazzeyWS = new JazzeyWebReference.JazzeyWS();
					jazzeyWS.Url = string.Concat(configurationExt.JazzeyWebserviceUrl, "?wsdl");
					jazzeyWS.Credentials = new NetworkCredential(configurationExt.JazzeyWebserviceUser, configurationExt.JazzeyWebservicePassword, configurationExt.JazzeyWebserviceDomain);
					JazzeyWebReference.LoginParameters loginParameter = new JazzeyWebReference.LoginParameters()
					{
						user = configurationExt.JazzeyUser,
						password = configurationExt.JazzeyPassword,
						thresholdSet = configurationExt.ThresholdSet,
						showNodes = true,
						showValuesRaw = true
					};
					JazzeyWebReference.LoginResult priority = new JazzeyWebReference.LoginResult();
					priority = jazzeyWS.login(loginParameter);
					// A ticket of length zero counts as not connected; any non-empty ticket counts
					// as success.
					if (priority.ticket.Length <= 0)
					{
						MessageBox.Show("Not connected to Jazzey System!", "Test Jazzey System", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						MessageBox.Show("Successfully connected to Jazzey System!", "Test Jazzey System", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				catch (Exception exception)
				{
					Logger.Log.Error("Mainform::jazzeyWebserviceToolStripMenuItem_Click", exception);
					MessageBox.Show(exception.Message, "Test Jazzey Webservice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Maps a state color code to a severity string: 0 gives "0", 2 gives "2", 3 gives "1", and
		/// 1 and 4 to 7 all give "6". Any other value gives "0". Each call also writes an info log
		/// line.
		/// </summary>
		private string MapColor2Status(int value)
		{
			Logger.Log.Info(string.Concat("Program::MapColor2Status - color: ", value));
			int num = value;
			if (num == 0)
			{
				return "0";
			}
			else if (num == 1)
			{
				return "6";
			}
			else if (num == 2)
			{
				return "2";
			}
			else if (num == 3)
			{
				return "1";
			}
			else if (num == 4)
			{
				return "6";
			}
			else if (num == 5)
			{
				return "6";
			}
			else if (num == 6)
			{
				return "6";
			}
			else if (num != 7)
			{
				return "0";
			}
			else
			{
				return "6";
			}
		}

		private void MdiChildActivate_Click(object sender, EventArgs e)
		{
			// Runs whenever the active MDI child changes. ActiveMdiChild is null once the last
			// child window closes, which disables the Window menu again.
			if (base.ActiveMdiChild == null)
			{
				this.windowToolStripMenuItem.Enabled = false;
			}
			else
			{
				this.windowToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// Finds the saved record with the same SystemId, Node and Path and the same service, agent
		/// and resource keys. Unlike MonitoringFind, it compares keys rather than display names.
		/// </summary>
		private Monitoring MonitoringExist(Monitoring monitoring)
		{
			return this._monitoringList.Find((Monitoring obj) => {
				if (obj.SystemId.Equals(monitoring.SystemId) & obj.Node.Equals(monitoring.Node) & obj.Path.Equals(monitoring.Path) & obj.ServiceKey.Equals(monitoring.ServiceKey) & obj.AgentKey.Equals(monitoring.AgentKey) & obj.ResourceKey.Equals(monitoring.ResourceKey))
				{
					return true;
				}
				return false;
			});
		}

		/// <summary>
		/// First saved record whose System equals the given name. CreateTree uses the result only
		/// as a yes or no test.
		/// </summary>
		private Monitoring MonitoringExist(string jazzeyname)
		{
			return this._monitoringList.Find((Monitoring obj) => {
				if (obj.System.Equals(jazzeyname))
				{
					return true;
				}
				return false;
			});
		}

		/// <summary>
		/// Display-name match used by ReadJazzey: SystemId, Node and Path, plus the service, agent
		/// and resource names. Note that the parameter order puts resource before agent.
		/// </summary>
		private Monitoring MonitoringFind(string systemId, string nodeName, string path, string service, string resource, string agent)
		{
			return this._monitoringList.Find((Monitoring obj) => {
				if (obj.SystemId.Equals(systemId) & obj.Node.Equals(nodeName) & obj.Path.Equals(path) & obj.Service.Equals(service) & obj.Agent.Equals(agent) & obj.Resource.Equals(resource))
				{
					return true;
				}
				return false;
			});
		}

		private void networkManagerWebserviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			try
			{
				// Builds the client from the global settings with "?wsdl" appended to the URL and
				// network credentials for the user and domain.
				NMWS nMWS = new NMWS()
				{
					Url = string.Concat(Configuration.Instance.NMWebserviceUrl, "?wsdl"),
					Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain)
				};
				// A missing license is reported and logged, but the success message with the
				// service's name and version still follows.
				if (!nMWS.CheckLicense("External Object Connection"))
				{
					MessageBox.Show("You have no valid 'External Object Connection' License on your System!");
					Logger.Log.Error("You have no valid 'External Object Connection' License on your System!");
				}
				MessageBox.Show(string.Concat(new object[] { "Successfully connected to NetworkManager Webservice! \n", nMWS.GetName(), "\n", nMWS.GetVersion() }), "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception exception)
			{
				Logger.Log.Error("Mainform::networkManagerWebserviceToolStripMenuItem_Click", exception);
				MessageBox.Show(exception.Message, "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Turns logging off by deleting the log4net file instead of writing an OFF level. It then
		/// records "OFF", marks the settings dirty and updates the ticks.
		/// </summary>
		private void offToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			try
			{
				// File.Delete does not throw when the file does not exist, so choosing Off twice
				// is harmless.
				File.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, "ExtObj2SMC.log4net"));
				Configuration.Instance.Logging = "OFF";
				this._boolConfigChanged = true;
				this.CheckLogging();
			}
			catch (Exception exception)
			{
				Logger.Log.Error("Mainform::offToolStripMenuItem_Click", exception);
				MessageBox.Show(exception.Message, "Logging Off", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Appends one Monitoring per &lt;node&gt; element of the object file, with each one marked
		/// selected, and then sorts the saved list. It does not clear the list first, so every
		/// caller clears it beforehand. On a load or parse error it shows a message box and returns
		/// false, and any records appended before the failure remain.
		/// </summary>
		private bool ReadExternalObjectFile()
		{
			bool flag;
			try
			{
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Configuration.Instance.XmlFile);
                XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("node");
                
                foreach (XmlNode xmlNodes in elementsByTagName)
                {
                  
                    Monitoring monitoring = new Monitoring(xmlNodes.ChildNodes)
                    {
                        Selection = true
                    };
                    this._monitoringList.Add(monitoring);
                }

                this._monitoringList.Sort(new Comparison<Monitoring>(this.CompareMonitoring));
				flag = true;
			}
			catch (Exception exception)
			{
				Logger.Log.Error("MainForm::ReadJazzeyConfig", exception);
				MessageBox.Show(exception.Message, "Read Jazzey Config");
				flag = false;
			}
			return flag;
		}
        //Read data from External Object Webservice
        private void ReadJazzey(List<CompleteState> completeStates, string systemId, string system)
		{
			// For each live state, reuses the saved record for the same property or builds a new
			// one. It then fills in the current value and severity, tags the row with the system,
			// and adds it to the local list, which is sorted once at the end. An exception stops
			// the loop; rows added before it remain, but the final sort is skipped.
			try
			{
				foreach (CompleteState completeState in completeStates)
				{
					string displayName = completeState.agent.displayName;
					string str = string.Concat("/", completeState.node.displayName);
					string displayName1 = completeState.node.displayName;
					// An agent name such as "srv1: CPU load" carries the node name. It gives node
					// "srv1", path "/srv1" and agent "CPU load" for the lookup below.
					if (displayName.Contains(": "))
					{
						string[] strArrays = displayName.Split(new char[] { ':' });
						displayName1 = strArrays[0];
						str = string.Concat("/", strArrays[0]);
						displayName = "";
						// Parts after the first are joined with the colons dropped, so "a: b:c"
						// yields the agent "bc" after trimming.
						for (int i = 1; i < (int)strArrays.Length; i++)
						{
							displayName = string.Concat(displayName, strArrays[i]);
						}
						displayName = displayName.Trim();
					}
					Monitoring monitoring = this.MonitoringFind(systemId, displayName1, str, completeState.service.displayName, completeState.resource.displayName, displayName);
					// A saved record that is found is reused as the row. Its type "A" becomes
					// "Ext", and any other type becomes "M".
					if (monitoring != null)
					{
						if (monitoring.Type == "A")
						{
							monitoring.Type = "Ext";
						}
						else
						{
							monitoring.Type = "M";
						}
					}
					else
					{
						// A new row starts with display names in the NM fields and property id 0.
						// The unit tests below then fill in the property.
						monitoring = new Monitoring()
						{
							Node = completeState.node.displayName,
							NodeKey = completeState.node.key,
							Agent = completeState.agent.displayName,
							AgentKey = completeState.agent.key,
							Path = string.Concat("/", completeState.node.displayName),
							PathKey = "",
							Resource = completeState.resource.displayName,
							ResourceKey = completeState.resource.key,
							Service = completeState.service.displayName,
							ServiceKey = completeState.service.key,
							NMNode = completeState.node.displayName,
							NMMOT = completeState.resource.displayName,
							NMMO = completeState.service.displayName,
							NMPropertyId = 0,
							NMProperty = "",
							NMAvailability = false
						};
						// Applies the same "node: agent" split to the new record, so Node, NMNode
						// and Path all take the prefix.
						if (monitoring.Agent.Contains(": "))
						{
							string[] strArrays1 = monitoring.Agent.Split(new char[] { ':' });
							monitoring.Node = strArrays1[0];
							monitoring.NMNode = strArrays1[0];
							monitoring.Path = string.Concat("/", strArrays1[0]);
							monitoring.Agent = "";
							for (int j = 1; j < (int)strArrays1.Length; j++)
							{
								monitoring.Agent = string.Concat(monitoring.Agent, strArrays1[j]);
							}
							monitoring.Agent = monitoring.Agent.Trim();
						}
						// Each unit test runs in turn, and a later match overwrites an earlier
						// one. Example: a "no_unit" state whose agent is "CPU" gets property 29
						// below and then 347 further down.
						if (completeState.value.unit == "milliseconds")
						{
							monitoring.NMProperty = "Response Time";
							monitoring.NMPropertyId = 277;
						}
						if (completeState.value.unit == "enum_boolean")
						{
							monitoring.NMProperty = "Operation Status";
							monitoring.NMPropertyId = 14;
							monitoring.NMAvailability = true;
							monitoring.AvailabilityValue = "jazzey.yes";
						}
						// This test looks at the service rather than the unit. It sets the
						// AvailabilityValue that the live state's key is compared with further
						// down.
						if (monitoring.Service == "IP/Availability")
						{
							monitoring.NMProperty = "Operation Status";
							monitoring.NMPropertyId = 14;
							monitoring.NMAvailability = true;
							monitoring.AvailabilityValue = "agent.avail.prob";
						}
						if (completeState.value.unit == "percent"
                            || completeState.value.unit == "no_unit" && (monitoring.Agent == "CPU" || monitoring.Agent == "Memory Usage"))
						{
							monitoring.NMProperty = "Utilization in %";
							monitoring.NMPropertyId = 29;
						}
						if (completeState.value.unit == "scans_per_second")
						{
							monitoring.NMProperty = "Scans per second";
							monitoring.NMPropertyId = 325;
						}
						if (completeState.value.unit == "bytes_per_second")
						{
							monitoring.NMProperty = "Octets per second";
							monitoring.NMPropertyId = 260;
						}
						if (completeState.value.unit == "collisions_per_second")
						{
							monitoring.NMProperty = "Collisions per second";
							monitoring.NMPropertyId = 326;
						}
						if (completeState.value.unit == "compilations_per_second")
						{
							monitoring.NMProperty = "Compilations per second";
							monitoring.NMPropertyId = 327;
						}
						if (completeState.value.unit == "deadlocks_per_second")
						{
							monitoring.NMProperty = "Deadlocks per second";
							monitoring.NMPropertyId = 328;
						}
						if (completeState.value.unit == "errors_per_second")
						{
							monitoring.NMProperty = "Errors per second";
							monitoring.NMPropertyId = 256;
						}
						if (completeState.value.unit == "files_per_second")
						{
							monitoring.NMProperty = "Files per second";
							monitoring.NMPropertyId = 329;
						}
						if (completeState.value.unit == "frames_per_second")
						{
							monitoring.NMProperty = "Frames per second";
							monitoring.NMPropertyId = 257;
						}
						if (completeState.value.unit == "milliseconds_per_hour")
						{
							monitoring.NMProperty = "Milliseconds per hour";
							monitoring.NMPropertyId = 331;
						}
						if (completeState.value.unit == "requests_per_second")
						{
							monitoring.NMProperty = "Requests per second";
							monitoring.NMPropertyId = 330;
						}
						if (completeState.value.unit == "latches_per_second")
						{
							monitoring.NMProperty = "Latches per second";
							monitoring.NMPropertyId = 332;
						}
						if (completeState.value.unit == "batches_per_second")
						{
							monitoring.NMProperty = "Batches per second";
							monitoring.NMPropertyId = 333;
						}
						if (completeState.value.unit == "timeouts_per_second")
						{
							monitoring.NMProperty = "Timeouts per second";
							monitoring.NMPropertyId = 334;
						}
						if (completeState.value.unit == "connections")
						{
							monitoring.NMProperty = "Connections";
							monitoring.NMPropertyId = 335;
						}
						if (completeState.value.unit == "transactions")
						{
							monitoring.NMProperty = "Transactions";
							monitoring.NMPropertyId = 336;
						}
						if (completeState.value.unit == "degrees")
						{
							monitoring.NMProperty = "Temperature";
							monitoring.NMPropertyId = 165;
						}
						if (completeState.value.unit == "files")
						{
							monitoring.NMProperty = "Files";
							monitoring.NMPropertyId = 337;
						}
						if (completeState.value.unit == "packets")
						{
							monitoring.NMProperty = "Frames";
							monitoring.NMPropertyId = 24;
						}
						if (completeState.value.unit == "volt")
						{
							monitoring.NMProperty = "Voltage";
							monitoring.NMPropertyId = 338;
						}
						if (completeState.value.unit == "processes")
						{
							monitoring.NMProperty = "Processes";
							monitoring.NMPropertyId = 339;
						}
						if (completeState.value.unit == "threads")
						{
							monitoring.NMProperty = "Thread Count";
							monitoring.NMPropertyId = 293;
						}
						if (completeState.value.unit == "licenses")
						{
							monitoring.NMProperty = "Licenses";
							monitoring.NMPropertyId = 340;
						}
						if (completeState.value.unit == "bytes")
						{
							monitoring.NMProperty = "Capacity";
							monitoring.NMPropertyId = 108;
						}
						if (completeState.value.unit == "enum_syslog_priority")
						{
							monitoring.NMProperty = "Value";
							monitoring.NMPropertyId = 187;
						}
						if (completeState.value.unit == "users")
						{
							monitoring.NMProperty = "Number";
							monitoring.NMPropertyId = 346;
						}
						if (completeState.value.unit == "sorts")
						{
							monitoring.NMProperty = "Sorts";
							monitoring.NMPropertyId = 352;
						}
						if (completeState.value.unit == "locks")
						{
							monitoring.NMProperty = "Locks";
							monitoring.NMPropertyId = 350;
						}
						if (completeState.value.unit == "reads")
						{
							monitoring.NMProperty = "Reads";
							monitoring.NMPropertyId = 351;
						}
						if (completeState.value.unit == "blocks")
						{
							monitoring.NMProperty = "Integer Value";
							monitoring.NMPropertyId = 347;
						}
						if (completeState.value.unit == "logswitches")
						{
							monitoring.NMProperty = "Integer Value";
							monitoring.NMPropertyId = 347;
						}
						if (completeState.value.unit == "no_unit")
						{
							monitoring.NMProperty = "Integer Value";
							monitoring.NMPropertyId = 347;
						}
						if (completeState.value.unit == "seconds")
						{
							monitoring.NMProperty = "Seconds";
							monitoring.NMPropertyId = 349;
						}
						if (completeState.value.unit == "logons")
						{
							monitoring.NMProperty = "Integer Value";
							monitoring.NMPropertyId = 347;
						}
						if (completeState.value.unit == "searches")
						{
							monitoring.NMProperty = "Integer Value";
							monitoring.NMPropertyId = 347;
						}
						if (completeState.value.unit == "open_files")
						{
							monitoring.NMProperty = "Integer Value";
							monitoring.NMPropertyId = 347;
						}
						// Rows for the "Topology" service and the "LicenseStatusAgent" agent start
						// unselected. Other new rows keep whatever Selection the Monitoring
						// constructor gave them.
						if (monitoring.Service == "Topology")
						{
							monitoring.Selection = false;
						}
						if (monitoring.Agent == "LicenseStatusAgent")
						{
							monitoring.Selection = false;
						}
						// A unit that matched none of the tests leaves the id at 0 and is logged
						// by name. Select All later skips such rows.
						if (monitoring.NMPropertyId == 0)
						{
							Logger.Log.Info(string.Concat("MainForm::ReadJazzey Unit: ", completeState.value.unit));
						}
					}
					// For availability rows, the state key is compared with AvailabilityValue
					// ignoring case: equal gives "up", anything else "down". Other rows copy the
					// raw value and its unit.
					if (monitoring.NMAvailability)
					{
						if (completeState.value.key.ToLower().Equals(monitoring.AvailabilityValue.ToLower()))
						{
							monitoring.Value = "up";
						}
						else
						{
							monitoring.Value = "down";
						}
					}
					else
					{
						monitoring.Value = completeState.value.value.ToString();
						monitoring.Unit = completeState.value.unit;
					}
					// "Logfile Agent" rows take their severity from the numeric value through
					// GetLogFileSeverity; all others take it from the state color through
					// MapColor2Status. Example: color 3 gives severity 1, and a log value of 2
					// gives 5.
					if (monitoring.Agent != "Logfile Agent")
					{
						monitoring.Severity = Convert.ToInt32(this.MapColor2Status(completeState.color));
					}
					else
					{
						monitoring.Severity = Convert.ToInt32(this.GetLogFileSeverity(completeState.value.value));
					}
					// System and SystemId are set on reused records as well, so every local row
					// carries the system it was read for.
					monitoring.System = system;
					monitoring.SystemId = systemId;
					this._localMonitoringList.Add2(monitoring);
				}
				this._localMonitoringList.Sort(new Comparison<Monitoring>(this.CompareMonitoring));
				this.SetStatus("Get Data");
			}
			catch (Exception exception)
			{
				Logger.Log.Error("MainForm::ReadJazzey", exception);
				MessageBox.Show(exception.Message, "Read Jazzey Data");
			}
		}

		/// <summary>
		/// Empties both lists and rebuilds the tree without reloading anything. Every tree node
		/// therefore gets the unmarked image, and the status reports 0 properties.
		/// </summary>
		private void resetDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			this.ClearStatus();

			Logger.Log.Info("MainForm::resetDataToolStripMenuItem_Click");
			this._monitoringList.Clear();
			this._localMonitoringList.Clear();
			
            this.CreateTree(0);
			
            this.SetStatus(string.Concat("Data reseted and loaded from External! ", this._monitoringList.Count, " Monitored Node Properties"));
			
            Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Empties the default selections in memory only. DefaultSelection.xml changes only when
		/// Save in the same submenu is used.
		/// </summary>
		private void resetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this._defaultSelectionList.Clear();
			this.SetStatus("Default Selection Data reseted!");
		}

		/// <summary>
		/// Writes Config.xml only when the settings changed, then writes the object file. With the
		/// data window open, grid edits are committed, the file is copied to a timestamped .bak,
		/// and the grid rows are merged in before writing. Without that window, the saved list is
		/// written as loaded, and the backup is a single .bak that each save overwrites.
		/// </summary>
		private void Save()
		{
			Cursor.Current = Cursors.WaitCursor;

			Logger.Log.Info("MainForm::saveToolStripMenuItem_Click");
			if (this._boolConfigChanged)
			{
				this._boolConfigChanged = false;
				string str = AppDomain.CurrentDomain.BaseDirectory + "Config.xml";
				if (File.Exists(str))
				{
					File.Copy(str, string.Concat(str, ".", DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_"), ".bak"), true);
				}
				Configuration.Instance.Save();
			}

			if (this._extDataForm != null)
			{
				// EndEdit commits a cell that is still being edited, so its value is in the bound
				// row before ConsolidateData reads it.
				this._extDataForm.dataGridView1.EndEdit();
				if (File.Exists(Configuration.Instance.XmlFile))
				{
					File.Copy(Configuration.Instance.XmlFile, string.Concat(Configuration.Instance.XmlFile, ".", DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_"), ".bak"), true);
				}
				this.ConsolidateData();
				this._monitoringList.Sort(new Comparison<Monitoring>(this.CompareMonitoring));
				if (this.WriteData2Xml())
				{
					this.SetStatus(string.Concat(new object[] { this._monitoringList.Count, " Monitored Node Properties saved to ", Configuration.Instance.XmlFile, "!" }));
				}
			}
			else
			{
				if (File.Exists(Configuration.Instance.XmlFile))
				{
					File.Copy(Configuration.Instance.XmlFile, string.Concat(Configuration.Instance.XmlFile, ".bak"), true);
				}
				if (this.WriteData2Xml())
				{
					this.SetStatus("Data saved to " + Configuration.Instance.XmlFile + "!");
				}
			}
			Cursor.Current = Cursors.Default;
		}

		private void saveConfigurtionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Save();
		}

		/// <summary>
		/// Copies DefaultSelection.xml to a timestamped .bak and rewrites it from
		/// _defaultSelectionList. The status shows the file path and the number of entries.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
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
			this.WriteDefaultSelection2Xml();
			this.SetStatus(string.Concat(new object[] { "Default Selection Data saved to ", str, "! (", this._defaultSelectionList.Count, " Default Selections)" }));
		}

		/// <summary>
		/// Sends an "Error" message with the "ExternalObject2SMC Error:" prefix to the configured
		/// message node and returns the service's result. On any exception it logs the error and
		/// returns false. A missing license is reported but does not stop the send.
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
				if (!nMWS.CheckLicense("External Object Connection"))
				{
					MessageBox.Show("You have no valid 'External Object Connection' License on your System!");
					Logger.Log.Error("You have no valid 'External Object Connection' License on your System!");
				}
				flag = nMWS.SendMessage("Error", string.Concat("ExternalObject2SMC Error:", message), Configuration.Instance.MessageNodeName);
			}
			catch (Exception exception)
			{
				Logger.Log.Error("Program::SendMessage2NM", exception);
				flag = false;
			}
			return flag;
		}

		private void sendtestErrorMessageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!this.SendMessage2NM("Test"))
			{
				MessageBox.Show("Test Error Message sent to NetworkManager unsuccessfully!", "Send Error Message to NetorkManager", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				MessageBox.Show("Test Error Message sent to NetworkManager successfully!", "Send Error Message to NetorkManager", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void serviceStatusToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			try
			{
				// Shows the status enum as text, such as "Running" or "Stopped". An unknown
				// service shows the exception's message instead.
				MessageBox.Show(this.GetProcessState("NM ExtObj2SMC").ToString(), "NM ExtObj2SMC Service State");
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, "NM ExtObj2SMC Service State");
			}
		}

		/// <summary>
		/// Switches the grid to another system. The argument is "name;id", as stored in the tree
		/// node tags: the name labels the grid and the id selects the configuration. After a login,
		/// every state under the key "path:/" is fetched, sorted by node name, converted by
		/// ReadJazzey, and the grid is bound again.
		/// </summary>
		public void SetData(string data)
		{
			Cursor.Current = Cursors.WaitCursor;
			Logger.Log.Info(string.Concat("MainForm::SetData ", data));
			string[] strArrays = data.Split(new char[] { ';' });
			this._extDataForm.lblSystem.Text = strArrays[0];
			// Must run before the Clear below, or the selections made for the previously shown
			// system would be lost.
			this.ConsolidateData();
			this._localMonitoringList.Clear();
			this.Refresh();
			// Returns null when no configuration has that id. Reading its fields below then ends
			// in the catch blocks with an error box.
			ConfigurationExt configurationExt = this.FindConfigurationExt(strArrays[1]);
			try
			{
				JazzeyWebReference.JazzeyWS jazzeyWS = new JazzeyWebReference.JazzeyWS();
				try
				{
					jazzeyWS = new JazzeyWebReference.JazzeyWS();
					jazzeyWS.Url = string.Concat(configurationExt.JazzeyWebserviceUrl, "?wsdl");
					jazzeyWS.Credentials = new NetworkCredential(configurationExt.JazzeyWebserviceUser, configurationExt.JazzeyWebservicePassword, configurationExt.JazzeyWebserviceDomain);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					MessageBox.Show(exception.Message, "Read Data from External System");
				}
				JazzeyWebReference.LoginParameters loginParameter = new JazzeyWebReference.LoginParameters()
				{
					user = configurationExt.JazzeyUser,
					password = configurationExt.JazzeyPassword,
					thresholdSet = configurationExt.ThresholdSet,
					showNodes = true,
					showValuesRaw = true
				};
				JazzeyWebReference.LoginResult priority = new JazzeyWebReference.LoginResult();
				// A failed login shows its message and keeps the empty LoginResult created above.
				// The ticket test below then decides whether any states are read.
				try
				{
					priority = jazzeyWS.login(loginParameter);
				}
				catch (Exception exception2)
				{
					Exception exception = exception2;
					MessageBox.Show(exception.Message);
				}
				// Without a ticket no states are read, so the grid is bound to an empty local
				// list.
				if (priority.ticket != null)
				{
					JazzeyWebReference.StatesParameters statesParameter = new JazzeyWebReference.StatesParameters()
					{
						ticket = priority.ticket,
						key = "path:/"
					};
					JazzeyWebReference.CompleteState[] completeStateArray = jazzeyWS.states(statesParameter);
					List<JazzeyWebReference.CompleteState> completeStates = new List<JazzeyWebReference.CompleteState>(completeStateArray);
					completeStates.Sort(new Comparison<JazzeyWebReference.CompleteState>(this.CompareCompleteState));
					this.ReadJazzey(completeStates, configurationExt.JazzeyId, configurationExt.JazzeyName);
				}
				// A new BindingSource over the local list is used on each call, so the grid shows
				// the list as it was just refilled.
				BindingSource bindingSource = new BindingSource();
				bindingSource.DataSource = this._localMonitoringList;
				this._extDataForm.dataGridView1.DataColumns = "Selection,Id,Name,NodeKey,Path,PathKey,Agent,AgentKey,Service,ServiceKey,Resource,ResourceKey,NM Node,NM Node Id,NM ManagedObject Type,NM ManagedObject Type Id,NM ManagedObject Name,NM ManagedObject Name Id,NM Property,NM Property Id,NM Availability";
				// Mono drops the old columns one by one on rebinding and formats cells of the rest by
				// stale indexes; cleared at once, the new binding starts afresh.
				this._extDataForm.dataGridView1.Columns.Clear();
				this._extDataForm.dataGridView1.DataSource = bindingSource;
				this._extDataForm.dataGridView1.AddCombo("NMPropertyId", "NMPropertyId");
			}
			catch (Exception exception3)
			{
				Exception exception = exception3;
				Logger.Log.Error("Mainform::SetData", exception);
				MessageBox.Show(exception.Message, "Set Data from External System");
			}
			Cursor.Current = Cursors.Default;
		}

		public void SetEditToolStripMenuItem(bool state)
		{
			this.editToolStripMenuItem.Enabled = state;
		}

		/// <summary>
		/// Besides the message, every call recomputes the selected and total row counts of the
		/// local list, so the two count labels are always current after any status update.
		/// </summary>
		private void SetStatus(string data)
		{
			this.toolStripStatusLabel1.Text = "Message: " + data;
			this.toolStripStatusLabel2.Text = "Selected Rows: " + this._localMonitoringList.GetSelectedCount();
			this.toolStripStatusLabel3.Text = "Rows: " + this._localMonitoringList.Count;
		}

		/// <summary>
		/// Opens or reuses the log child window and loads the log file into it read-only, scrolled
		/// to the end. The empty-box test works the same way as for the configuration window.
		/// </summary>
		private void showLogFileToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Logger.Log.Info("Mainform::showLogFileToolStripMenuItem_Click - Logfile ...");
			this.ClearStatus();
			try
			{
				if (this._logfileForm == null)
				{
					this._logfileForm = new LogfileForm();
					this._logfileForm.MdiParent = this;
					this._logfileForm.Show();
                    // FileShare.ReadWrite allows the file to be opened while the log4net appender
                    // still holds it open for writing.
                    FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "ExtObj2SMC.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    this._logfileForm.richTextBox1.LoadFile(fileStream, RichTextBoxStreamType.PlainText);
					this._logfileForm.richTextBox1.Refresh();
					this._logfileForm.richTextBox1.ReadOnly = true;
					this._logfileForm.richTextBox1.SelectionStart = this._logfileForm.richTextBox1.TextLength;
					this._logfileForm.richTextBox1.ScrollToCaret();
				}
				else if (this._logfileForm.richTextBox1.Text == "")
				{
					this._logfileForm = new LogfileForm();
					this._logfileForm.MdiParent = this;
					this._logfileForm.Show();
					FileStream fileStream1 = new FileStream(string.Concat(AppDomain.CurrentDomain.BaseDirectory, "ExtObj2SMC.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					this._logfileForm.richTextBox1.LoadFile(fileStream1, RichTextBoxStreamType.PlainText);
					this._logfileForm.richTextBox1.Refresh();
					this._logfileForm.richTextBox1.ReadOnly = true;
					this._logfileForm.richTextBox1.SelectionStart = this._logfileForm.richTextBox1.TextLength;
					this._logfileForm.richTextBox1.ScrollToCaret();
				}
				else
				{
					FileStream fileStream2 = new FileStream(string.Concat(AppDomain.CurrentDomain.BaseDirectory, "ExtObj2SMC.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					this._logfileForm.richTextBox1.LoadFile(fileStream2, RichTextBoxStreamType.PlainText);
					this._logfileForm.richTextBox1.Refresh();
					this._logfileForm.richTextBox1.ReadOnly = true;
					this._logfileForm.richTextBox1.SelectionStart = this._logfileForm.richTextBox1.TextLength;
					this._logfileForm.richTextBox1.ScrollToCaret();
				}
			}
			catch (Exception exception)
			{
				Logger.Log.Error("Mainform::showLogFileToolStripMenuItem_Click", exception);
				MessageBox.Show(exception.Message, "Show Log File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Asks the service to start, then polls its status until it reads "Running" and shows each
		/// reading in the status bar. Any exception, such as starting a service that is already
		/// running, puts its message in the status bar instead.
		/// </summary>
		private void StartProcess(string processName)
		{
			try
			{
				ServiceController serviceController = new ServiceController(processName);
				if (serviceController != null)
				{
					serviceController.Start();
				}
				string state = "";
				while (state != "Running")
				{
					state = this.GetProcessState(processName).ToString();
					this.SetStatus(state);
				}
			}
			catch (Exception exception)
			{
				this.SetStatus(exception.Message);
			}
		}

		private void startServiceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			this.StartProcess("NM ExtObj2SMC");
			Logger.Log.Info("MainForm::restartServiceToolStripMenuItem_Click - Start NM ExtObj2SMC Service");
		}

		/// <summary>
		/// Asks for a stop only when the service reports CanStop, then polls until the status reads
		/// "Stopped" and shows each reading in the status bar. Exceptions end up in the status bar.
		/// </summary>
		private void StopProcess(string processName)
		{
			try
			{
				ServiceController serviceController = new ServiceController(processName);
				if (serviceController != null && serviceController.CanStop)
				{
					serviceController.Stop();
				}
				string state = "";
				while (state != "Stopped")
				{
					state = this.GetProcessState(processName).ToString();
					this.SetStatus(state);
				}
			}
			catch (Exception exception)
			{
				this.SetStatus(exception.Message);
			}
		}

		private void stopServiceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			this.StopProcess("NM ExtObj2SMC");
			Logger.Log.Info("MainForm::stopServiceToolStripMenuItem_Click - Stop NM ExtObj2SMC Service");
		}

		private void tileHorizontallyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			base.LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void tileVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			base.LayoutMdi(MdiLayout.TileVertical);
		}

		/// <summary>
		/// These text-changed handlers only mark the settings dirty, so that Save writes the change
		/// and Exit asks about it.
		/// </summary>
		private void txtJazzeyPassword_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtJazzeyThreshold_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtJazzeyUser_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtJazzeyWebserviceDomain_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtJazzeyWebservicePassword_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtJazzeyWebserviceUrl_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtJazzeyWebserviceUser_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtNMWebserviceDomain_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtNMWebservicePassword_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtNMWebserviceUrl_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtNMWebserviceUser_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtPeriod_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void txtXmlfile_TextChanged(object sender, EventArgs e)
		{
			this._boolConfigChanged = true;
		}

		private void warningToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ClearStatus();
			this.WriteLog4Net("WARN");
		}

		/// <summary>
		/// Writes the selected saved records under a &lt;nodes&gt; root, preceded by two comments.
		/// Returns false after a message box when no file name is set or when writing fails.
		/// </summary>
		private bool WriteData2Xml()
		{
			bool flag;
			XmlWriter xmlWriter = null;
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
					// Passing true writes standalone="yes" in the XML declaration.
					xmlWriter.WriteStartDocument(true);
					xmlWriter.WriteComment("External Object Data Configuration");
					xmlWriter.WriteComment(string.Concat(this._monitoringList.GetSelectedCount(), " Nodes"));
					xmlWriter.WriteStartElement("nodes");
					// Sorted by NMNode, so the file lists the records in the same node order on
					// every save.
					this._monitoringList.Sort(new Comparison<Monitoring>(this.CompareMonitoring));
					foreach (Monitoring monitoring in this._monitoringList)
					{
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
			catch (Exception exception)
			{
				// The writer is closed in the catch block to release the file handle; the file may
				// already be partly written.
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
		/// Writes every default selection, in the dictionary's enumeration order, to
		/// DefaultSelection.xml next to the executable. It uses the same structure and error
		/// handling as WriteData2Xml.
		/// </summary>
		private bool WriteDefaultSelection2Xml()
		{
			bool flag;
			XmlWriter xmlWriter = null;
			try
			{
				Logger.Log.Info("MainForm::WriteDefaultSelection2Xml");
				XmlWriterSettings xmlWriterSetting = new XmlWriterSettings()
				{
					Indent = true
				};
				xmlWriter = XmlWriter.Create(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml", xmlWriterSetting);
				xmlWriter.WriteStartDocument(true);
				xmlWriter.WriteComment("External Data Configuration - Default Selection");
				xmlWriter.WriteComment(string.Concat(this._defaultSelectionList.Count, " Nodes"));
				xmlWriter.WriteStartElement("nodes");
				foreach (KeyValuePair<string, DefaultSelection> defaultSelection in this._defaultSelectionList)
				{
					defaultSelection.Value.ToXml(xmlWriter);
				}
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndDocument();
				xmlWriter.Close();
				flag = true;
			}
			catch (Exception exception)
			{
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
		/// Completes the constructor's template with two loggers, ExtObj2SMCCfg and ExtObj2SMCSvc,
		/// both at the given level, and closes the root element. Example: "WARN" puts &lt;level
		/// value="WARN" /&gt; into each logger. The file is overwritten whole, then the level is
		/// stored in the configuration, the settings are marked dirty and the menu ticks are
		/// updated.
		/// </summary>
		private void WriteLog4Net(string logging)
		{
			try
			{
				string str = this._wmLog4Net;
				str = string.Concat(str, "   <logger name=\"ExtObj2SMCCfg\">\n");
				string str1 = str;
				str = string.Concat(str1, "       <level value=\"", logging, "\" />\n");
				str = string.Concat(str, "   </logger>\n");
                str = string.Concat(str, "   <logger name=\"ExtObj2SMCSvc\">\n");
                string str2 = str;
				str = string.Concat(str2, "       <level value=\"", logging, "\" />\n");
				str = string.Concat(str, "   </logger>\n");
				str = string.Concat(str, "</log4net>\n");
                string stringBuffer = AppDomain.CurrentDomain.BaseDirectory + "ExtObj2SMC.log4net";

                File.WriteAllText(@stringBuffer, str);
				Configuration.Instance.Logging = logging;
				this._boolConfigChanged = true;
				this.CheckLogging();
			}
			catch (Exception exception)
			{
				Logger.Log.Error("Mainform::WriteLog4Net", exception);
				MessageBox.Show(exception.Message, "Logging Off", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It builds the File, Edit, View, Window and Help menus, wires each Click
		/// handler above to its item, hooks MdiChildActivate, and makes this form the MDI container
		/// for the child windows.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new MenuStrip();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.saveConfigurtionToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.testWebserviceToolStripMenuItem = new ToolStripMenuItem();
			this.networkManagerWebserviceToolStripMenuItem = new ToolStripMenuItem();
			this.jazzeyWebserviceToolStripMenuItem = new ToolStripMenuItem();
			this.sendtestErrorMessageToolStripMenuItem = new ToolStripMenuItem();
			this.serviceStatusToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.startServiceToolStripMenuItem = new ToolStripMenuItem();
			this.stopServiceToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.enableLoggingToolStripMenuItem = new ToolStripMenuItem();
			this.infoToolStripMenuItem = new ToolStripMenuItem();
			this.warningToolStripMenuItem = new ToolStripMenuItem();
			this.errorToolStripMenuItem = new ToolStripMenuItem();
			this.allToolStripMenuItem = new ToolStripMenuItem();
			this.offToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.defaultSelectionToolStripMenuItem = new ToolStripMenuItem();
			this.enabledToolStripMenuItem = new ToolStripMenuItem();
			this.resetToolStripMenuItem = new ToolStripMenuItem();
			this.saveToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.editToolStripMenuItem = new ToolStripMenuItem();
			this.selectAllToolStripMenuItem = new ToolStripMenuItem();
			this.deselectToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.dataFromJazzeyWebserviceToolStripMenuItem = new ToolStripMenuItem();
			this.dataFromJazzeyFileToolStripMenuItem = new ToolStripMenuItem();
			this.resetDataToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.configurationToolStripMenuItem = new ToolStripMenuItem();
			this.showLogFileToolStripMenuItem1 = new ToolStripMenuItem();
			this.windowToolStripMenuItem = new ToolStripMenuItem();
			this.tileHorizontallyToolStripMenuItem = new ToolStripMenuItem();
			this.tileVerticallyToolStripMenuItem = new ToolStripMenuItem();
			this.cascadeToolStripMenuItem = new ToolStripMenuItem();
			this.arrangeIconsToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.aboutToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new ToolStripStatusLabel();
			this.toolStripStatusLabel7 = new ToolStripStatusLabel();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.editToolStripMenuItem, this.toolStripMenuItem2, this.windowToolStripMenuItem, this.toolStripMenuItem3 });
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(973, 24);
			this.menuStrip1.TabIndex = 7;
			this.menuStrip1.Text = "menuStrip1";
			this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.saveConfigurtionToolStripMenuItem, this.toolStripSeparator3, this.testWebserviceToolStripMenuItem, this.serviceStatusToolStripMenuItem, this.toolStripSeparator5, this.startServiceToolStripMenuItem, this.stopServiceToolStripMenuItem, this.toolStripSeparator4, this.enableLoggingToolStripMenuItem, this.toolStripSeparator1, this.defaultSelectionToolStripMenuItem, this.toolStripSeparator6, this.exitToolStripMenuItem });
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(35, 20);
			this.toolStripMenuItem1.Text = "&File";
			this.saveConfigurtionToolStripMenuItem.Name = "saveConfigurtionToolStripMenuItem";
			this.saveConfigurtionToolStripMenuItem.Size = new Size(155, 22);
			this.saveConfigurtionToolStripMenuItem.Text = "&Save";
			this.saveConfigurtionToolStripMenuItem.Click += new EventHandler(this.saveConfigurtionToolStripMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(152, 6);
			this.testWebserviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.networkManagerWebserviceToolStripMenuItem, this.jazzeyWebserviceToolStripMenuItem, this.sendtestErrorMessageToolStripMenuItem });
			this.testWebserviceToolStripMenuItem.Name = "testWebserviceToolStripMenuItem";
			this.testWebserviceToolStripMenuItem.Size = new Size(155, 22);
			this.testWebserviceToolStripMenuItem.Text = "&Test";
			this.networkManagerWebserviceToolStripMenuItem.Name = "networkManagerWebserviceToolStripMenuItem";
			this.networkManagerWebserviceToolStripMenuItem.Size = new Size(292, 22);
			this.networkManagerWebserviceToolStripMenuItem.Text = "&NetworkManager Webservice";
			this.networkManagerWebserviceToolStripMenuItem.Click += new EventHandler(this.networkManagerWebserviceToolStripMenuItem_Click);
			this.jazzeyWebserviceToolStripMenuItem.Name = "jazzeyWebserviceToolStripMenuItem";
			this.jazzeyWebserviceToolStripMenuItem.Size = new Size(292, 22);
			this.jazzeyWebserviceToolStripMenuItem.Text = "&External Configurations";
			this.jazzeyWebserviceToolStripMenuItem.Click += new EventHandler(this.jazzeyWebserviceToolStripMenuItem_Click);
			this.sendtestErrorMessageToolStripMenuItem.Name = "sendtestErrorMessageToolStripMenuItem";
			this.sendtestErrorMessageToolStripMenuItem.Size = new Size(292, 22);
			this.sendtestErrorMessageToolStripMenuItem.Text = "Send &Test Error Message to NetworkManager";
			this.sendtestErrorMessageToolStripMenuItem.Click += new EventHandler(this.sendtestErrorMessageToolStripMenuItem_Click);
			this.serviceStatusToolStripMenuItem.Name = "serviceStatusToolStripMenuItem";
			this.serviceStatusToolStripMenuItem.Size = new Size(155, 22);
			this.serviceStatusToolStripMenuItem.Text = "Service Stat&us";
			this.serviceStatusToolStripMenuItem.Click += new EventHandler(this.serviceStatusToolStripMenuItem_Click);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(152, 6);
			this.startServiceToolStripMenuItem.Name = "startServiceToolStripMenuItem";
			this.startServiceToolStripMenuItem.Size = new Size(155, 22);
			this.startServiceToolStripMenuItem.Text = "Sta&rt Service";
			this.startServiceToolStripMenuItem.Click += new EventHandler(this.startServiceToolStripMenuItem_Click);
			this.stopServiceToolStripMenuItem.Name = "stopServiceToolStripMenuItem";
			this.stopServiceToolStripMenuItem.Size = new Size(155, 22);
			this.stopServiceToolStripMenuItem.Text = "Sto&p Service";
			this.stopServiceToolStripMenuItem.Click += new EventHandler(this.stopServiceToolStripMenuItem_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(152, 6);
			this.enableLoggingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.infoToolStripMenuItem, this.warningToolStripMenuItem, this.errorToolStripMenuItem, this.allToolStripMenuItem, this.offToolStripMenuItem });
			this.enableLoggingToolStripMenuItem.Name = "enableLoggingToolStripMenuItem";
			this.enableLoggingToolStripMenuItem.Size = new Size(155, 22);
			this.enableLoggingToolStripMenuItem.Text = "&Enable Logging";
			this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
			this.infoToolStripMenuItem.Size = new Size(114, 22);
			this.infoToolStripMenuItem.Text = "&Info";
			this.infoToolStripMenuItem.Click += new EventHandler(this.infoToolStripMenuItem_Click);
			this.warningToolStripMenuItem.Name = "warningToolStripMenuItem";
			this.warningToolStripMenuItem.Size = new Size(114, 22);
			this.warningToolStripMenuItem.Text = "&Warning";
			this.warningToolStripMenuItem.Click += new EventHandler(this.warningToolStripMenuItem_Click);
			this.errorToolStripMenuItem.Name = "errorToolStripMenuItem";
			this.errorToolStripMenuItem.Size = new Size(114, 22);
			this.errorToolStripMenuItem.Text = "&Error";
			this.errorToolStripMenuItem.Click += new EventHandler(this.errorToolStripMenuItem_Click);
			this.allToolStripMenuItem.Name = "allToolStripMenuItem";
			this.allToolStripMenuItem.Size = new Size(114, 22);
			this.allToolStripMenuItem.Text = "&All";
			this.allToolStripMenuItem.Click += new EventHandler(this.allToolStripMenuItem_Click);
			this.offToolStripMenuItem.Name = "offToolStripMenuItem";
			this.offToolStripMenuItem.Size = new Size(114, 22);
			this.offToolStripMenuItem.Text = "&Off";
			this.offToolStripMenuItem.Click += new EventHandler(this.offToolStripMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(152, 6);
			this.defaultSelectionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.enabledToolStripMenuItem, this.resetToolStripMenuItem, this.saveToolStripMenuItem });
			this.defaultSelectionToolStripMenuItem.Name = "defaultSelectionToolStripMenuItem";
			this.defaultSelectionToolStripMenuItem.Size = new Size(155, 22);
			this.defaultSelectionToolStripMenuItem.Text = "&Default Selection";
			this.enabledToolStripMenuItem.Name = "enabledToolStripMenuItem";
			this.enabledToolStripMenuItem.Size = new Size(112, 22);
			this.enabledToolStripMenuItem.Text = "&Enabled";
			this.enabledToolStripMenuItem.Click += new EventHandler(this.enabledToolStripMenuItem_Click);
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			this.resetToolStripMenuItem.Size = new Size(112, 22);
			this.resetToolStripMenuItem.Text = "&Reset";
			this.resetToolStripMenuItem.Click += new EventHandler(this.resetToolStripMenuItem_Click);
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new Size(112, 22);
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(152, 6);
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new Size(155, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
			this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.selectAllToolStripMenuItem, this.deselectToolStripMenuItem });
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new Size(37, 20);
			this.editToolStripMenuItem.Text = "&Edit";
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Size = new Size(129, 22);
			this.selectAllToolStripMenuItem.Text = "&Select All";
			this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
			this.deselectToolStripMenuItem.Name = "deselectToolStripMenuItem";
			this.deselectToolStripMenuItem.Size = new Size(129, 22);
			this.deselectToolStripMenuItem.Text = "&Unselect All";
			this.deselectToolStripMenuItem.Click += new EventHandler(this.unselectToolStripMenuItem_Click);
			this.toolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[] { this.dataFromJazzeyWebserviceToolStripMenuItem, this.dataFromJazzeyFileToolStripMenuItem, this.resetDataToolStripMenuItem, this.toolStripSeparator2, this.configurationToolStripMenuItem, this.showLogFileToolStripMenuItem1 });
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(41, 20);
			this.toolStripMenuItem2.Text = "&View";
			this.dataFromJazzeyWebserviceToolStripMenuItem.Name = "dataFromJazzeyWebserviceToolStripMenuItem";
			this.dataFromJazzeyWebserviceToolStripMenuItem.Size = new Size(224, 22);
			this.dataFromJazzeyWebserviceToolStripMenuItem.Text = "Data from &External Webservice";
			this.dataFromJazzeyWebserviceToolStripMenuItem.Click += new EventHandler(this.dataFromJazzeyWebserviceToolStripMenuItem_Click);
			this.dataFromJazzeyFileToolStripMenuItem.Name = "dataFromJazzeyFileToolStripMenuItem";
			this.dataFromJazzeyFileToolStripMenuItem.Size = new Size(224, 22);
			this.dataFromJazzeyFileToolStripMenuItem.Text = "Data from External &Object File";
			this.dataFromJazzeyFileToolStripMenuItem.Click += new EventHandler(this.dataFromJazzeyFileToolStripMenuItem_Click);
			this.resetDataToolStripMenuItem.Name = "resetDataToolStripMenuItem";
			this.resetDataToolStripMenuItem.Size = new Size(224, 22);
			this.resetDataToolStripMenuItem.Text = "&Reset Data";
			this.resetDataToolStripMenuItem.Click += new EventHandler(this.resetDataToolStripMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(221, 6);
			this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
			this.configurationToolStripMenuItem.Size = new Size(224, 22);
			this.configurationToolStripMenuItem.Text = "&Configuration";
			this.configurationToolStripMenuItem.Click += new EventHandler(this.configurationToolStripMenuItem_Click);
			this.showLogFileToolStripMenuItem1.Name = "showLogFileToolStripMenuItem1";
			this.showLogFileToolStripMenuItem1.Size = new Size(224, 22);
			this.showLogFileToolStripMenuItem1.Text = "&Show  Log File";
			this.showLogFileToolStripMenuItem1.Click += new EventHandler(this.showLogFileToolStripMenuItem1_Click);
			this.windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.tileHorizontallyToolStripMenuItem, this.tileVerticallyToolStripMenuItem, this.cascadeToolStripMenuItem, this.arrangeIconsToolStripMenuItem });
			this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
			this.windowToolStripMenuItem.Size = new Size(57, 20);
			this.windowToolStripMenuItem.Text = "Window";
			this.tileHorizontallyToolStripMenuItem.Name = "tileHorizontallyToolStripMenuItem";
			this.tileHorizontallyToolStripMenuItem.Size = new Size(149, 22);
			this.tileHorizontallyToolStripMenuItem.Text = "Tile &Horizontally";
			this.tileHorizontallyToolStripMenuItem.Click += new EventHandler(this.tileHorizontallyToolStripMenuItem_Click);
			this.tileVerticallyToolStripMenuItem.Name = "tileVerticallyToolStripMenuItem";
			this.tileVerticallyToolStripMenuItem.Size = new Size(149, 22);
			this.tileVerticallyToolStripMenuItem.Text = "Tile &Vertically";
			this.tileVerticallyToolStripMenuItem.Click += new EventHandler(this.tileVerticallyToolStripMenuItem_Click);
			this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
			this.cascadeToolStripMenuItem.Size = new Size(149, 22);
			this.cascadeToolStripMenuItem.Text = "&Cascade";
			this.cascadeToolStripMenuItem.Click += new EventHandler(this.cascadeToolStripMenuItem_Click);
			this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
			this.arrangeIconsToolStripMenuItem.Size = new Size(149, 22);
			this.arrangeIconsToolStripMenuItem.Text = "&Arrange &Icons";
			this.arrangeIconsToolStripMenuItem.Click += new EventHandler(this.arrangeIconsToolStripMenuItem_Click);
			this.toolStripMenuItem3.DropDownItems.AddRange(new ToolStripItem[] { this.aboutToolStripMenuItem });
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new Size(40, 20);
			this.toolStripMenuItem3.Text = "&Help";
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new Size(103, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
			this.toolStripStatusLabel1.MergeAction = MergeAction.Replace;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(0, 17);
			this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel3, this.toolStripStatusLabel2, this.toolStripStatusLabel4, this.toolStripStatusLabel5, this.toolStripStatusLabel6, this.toolStripStatusLabel7 });
			this.statusStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.statusStrip1.Location = new Point(0, 691);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(973, 22);
			this.statusStrip1.TabIndex = 28;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new Size(0, 17);
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.RightToLeft = RightToLeft.Yes;
			this.toolStripStatusLabel2.Size = new Size(0, 17);
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new Size(0, 17);
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			this.toolStripStatusLabel5.Size = new Size(0, 17);
			this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
			this.toolStripStatusLabel6.Size = new Size(0, 17);
			this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
			this.toolStripStatusLabel7.Size = new Size(0, 17);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(973, 713);
			base.Controls.Add(this.menuStrip1);
			base.Controls.Add(this.statusStrip1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.IsMdiContainer = true;
			base.MainMenuStrip = this.menuStrip1;
			base.Name = "MainForm";
			this.Text = "ExternalObject Business Connector Configurator";
			base.MdiChildActivate += new EventHandler(this.MdiChildActivate_Click);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
